/*
 * Declares the P/Invoke entry points behind the OggLogger component: accessors for the file name
 * and the enabled flag, plus Close and Flush. Each takes the native instance handle first. The
 * file name setter takes a managed string, but its getter returns an IntPtr that the wrapper
 * converts with a Vcl helper.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class OggLogger
	{
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern IntPtr ALOggLogger_o_TALOggLogger_o_GetProperty_o_FileName( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern void ALOggLogger_o_TALOggLogger_o_SetProperty_o_FileName( IntPtr _Instance, string _Value );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern bool ALOggLogger_o_TALOggLogger_o_GetProperty_o_Enabled( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern void ALOggLogger_o_TALOggLogger_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern void ALOggLogger_o_TALOggLogger_o_Method_o_Close( IntPtr _Instance );
		[DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true) ]
		public static extern void ALOggLogger_o_TALOggLogger_o_Method_o_Flush( IntPtr _Instance );
	}
}
