/*
 * P/Invoke declarations for the attribute list. Count returns an int, and Items returns the native
 * handle of the item at the given index.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class 	ASFAttributes
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern IntPtr MLASFPlayer_o_TMLASFAttributes_o_GetProperty_o_Items(IntPtr _Instance, int AIndex);

		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
		public static extern int MLASFPlayer_o_TMLASFAttributes_o_GetProperty_o_Count(IntPtr _Instance);

	}
}
