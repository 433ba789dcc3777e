/*
 * Single P/Invoke for the string value, which comes back as a native string handle for the wrapper
 * to convert.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class 	ASFStringAttribute
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern IntPtr MLASFPlayer_o_TMLASFStringAttribute_o_GetProperty_o_Value(IntPtr _Instance);

	}
}
