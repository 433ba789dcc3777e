/*
 * Declares the native getter and setter for the TALAudioToReal Normalize flag, which
 * AudioToReal.Normalize calls only when a native handle exists and no temporary storage is
 * present.
 */
using System;
using System.Runtime.InteropServices;
using _FM = OpenWire;
using _MVCL = Vcl;
using _MBL = Ixvotix.BasicLab;
using _MSL = Ixvotix.SignalLab;

namespace Ixvotix.AudioLab.LocalImports
{
	class AudioToReal
	{
		[DllImport("VSAudioLabBasicPkg260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
		public static extern bool ALAudioToReal_o_TALAudioToReal_o_GetProperty_o_Normalize( IntPtr _Instance);

		[DllImport("VSAudioLabBasicPkg260.bpl", CharSet = CharSet.Unicode, SetLastError=true)]
		public static extern void ALAudioToReal_o_TALAudioToReal_o_SetProperty_o_Normalize( IntPtr _Instance, bool _Value );

	}
}
