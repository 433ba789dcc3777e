/*
 * Declares entry points into a native library that read and set a boolean override property on a
 * native time-stamps object, addressed by its instance pointer.
 */
namespace Ixvotix.VideoLab.LocalImports
{
    class DSTimeStamps
    {
        /// <summary>
        /// SetLastError keeps the native error code readable through Marshal.GetLastWin32Error
        /// after each call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		public static extern bool VLDSVideoPlayer_o_TMLDSTimeStamps_o_GetProperty_o_Override( System.IntPtr _Instance );
	[System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLDSVideoPlayer_o_TMLDSTimeStamps_o_SetProperty_o_Override( System.IntPtr _Instance, bool _Value );

    }
}
