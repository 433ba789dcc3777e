/*
 * Single P/Invoke that returns the 64-bit value as a long. SetLastError lets callers read the
 * native error with Marshal.GetLastWin32Error.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class 	ASFInt64Attribute
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern long MLASFPlayer_o_TMLASFInt64Attribute_o_GetProperty_o_Value(IntPtr _Instance);

	}
}
