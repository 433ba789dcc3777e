/*
 * Turns on visual styles and runs Form1's message loop until the form closes.
 */
using System;
using System.Windows.Forms;

namespace ILNaiveBayesDemo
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
