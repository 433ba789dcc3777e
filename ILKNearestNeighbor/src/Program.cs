/*
 * Enables visual styles, then runs Form1 on the STA thread until its window closes.
 */
using System;
using System.Windows.Forms;

namespace ILKNearestNeighbor
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new Form1());
        }
    }
}
