/*
 * Declares the two native entry points used to read and write the zoom object's mouse-wheel flag,
 * each taking the native instance pointer as its first argument.
 */
namespace Ixvotix.PlotLab.LocalImports
{
	internal class BasicDisplayZoom
	{
		/// <summary>
		/// SetLastError lets the native error code be read with Marshal.GetLastWin32Error after the
		/// call.
		/// </summary>
		[System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLBasicDisplayZoom_o_GetProperty_o_MouseWheelEnabled", SetLastError = true)]
		public static extern bool SLBasicDataDisplay_o_TSLBasicDisplayZoom_o_GetProperty_o_MouseWheelEnabled( System.IntPtr _Instance );


		[System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLBasicDisplayZoom_o_SetProperty_o_MouseWheelEnabled", SetLastError = true)]
		public static extern void SLBasicDataDisplay_o_TSLBasicDisplayZoom_o_SetProperty_o_MouseWheelEnabled( System.IntPtr _Instance , bool _Value );

	}
}
