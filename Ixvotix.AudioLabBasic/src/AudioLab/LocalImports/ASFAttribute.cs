/*
 * P/Invoke declarations for the native attribute getters. The name and text getters return a
 * native string handle as an IntPtr for the managed wrapper to convert. Channel returns an int
 * directly.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class 	ASFAttribute
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern IntPtr MLASFPlayer_o_TMLASFAttribute_o_GetProperty_o_ValueAsText(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern int MLASFPlayer_o_TMLASFAttribute_o_GetProperty_o_Channel(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern IntPtr MLASFPlayer_o_TMLASFAttribute_o_GetProperty_o_Name(IntPtr _Instance);

	}
}
