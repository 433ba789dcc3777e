using System;

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Entry points for the repack filter; AudioFormat is passed as a raw native pointer rather
	/// than marshalled as an object.
	/// </summary>
	class Repack
	{
		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern IntPtr ALRepack_o_TALRepack_o_GetProperty_o_AudioFormat(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALRepack_o_TALRepack_o_SetProperty_o_AudioFormat(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// BufferSize crosses as a 32-bit int; the managed property passes values unchecked, so
		/// range rules are the native side's.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern bool ALRepack_o_TALRepack_o_GetProperty_o_AutoSizeBuffer(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALRepack_o_TALRepack_o_SetProperty_o_AutoSizeBuffer(IntPtr _Instance, bool _Value);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern int ALRepack_o_TALRepack_o_GetProperty_o_BufferSize(IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
		public static extern void ALRepack_o_TALRepack_o_SetProperty_o_BufferSize(IntPtr _Instance, int _Value);

	}

}
