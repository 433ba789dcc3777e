/*
 * Holds four public integers, X, Y, Width and Height, with no behavior.
 */
using System;
using System.Drawing;

namespace Ixvotix.SignalLab
{


    public struct ImageRect
    {
        public int X;
        public int Y;
        public int Width;
        public int Height;
    }

}
