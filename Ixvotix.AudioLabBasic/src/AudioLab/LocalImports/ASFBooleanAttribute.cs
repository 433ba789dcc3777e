/*
 * Single P/Invoke for the boolean value. Its bool return uses the default marshalling, a 4-byte
 * Win32 BOOL.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class 	ASFBooleanAttribute
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern bool MLASFPlayer_o_TMLASFBooleanAttribute_o_GetProperty_o_Value(IntPtr _Instance);

	}
}
