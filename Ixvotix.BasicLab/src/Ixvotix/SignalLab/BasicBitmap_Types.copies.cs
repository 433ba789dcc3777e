// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.Windows.Forms;
using Ixvotix;

namespace Ixvotix.SignalLab
{
	public struct ImageRect
	{
		public Int32 X, Y, Width, Height;
	}
}
