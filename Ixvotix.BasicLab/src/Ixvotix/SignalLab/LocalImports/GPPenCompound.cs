/*
 * Declares the single native entry point that appends one float value to a pen compound array,
 * given its instance handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using Ixvotix.SignalLab;

namespace Ixvotix.SignalLab.LocalImports
{
	class GPPenCompound
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPPenCompound_o_Method_o_Add_o_Single(IntPtr _Instance, float AValue);
	}
}
