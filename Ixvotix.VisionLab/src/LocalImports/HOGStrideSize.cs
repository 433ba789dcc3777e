/*
 * Declares the native entry points that read and write the width and height of a stride-size
 * object in the native VisionLab package, each addressed by an IntPtr handle to that object. Both
 * dimensions cross the boundary as UInt16, so only 0 through 65535 can be sent or returned.
 */
namespace Ixvotix.VisionLab.LocalImports
{
	class HOGStrideSize
	{
		/// <summary>
		/// SetLastError = true makes the runtime save the native error code after the call, so
		/// Marshal.GetLastWin32Error can read it.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGStrideSize_o_GetProperty_o_Width", SetLastError = true)]
		public extern static System.UInt16 VLHOGDetectObjects_o_TVLHOGStrideSize_o_GetProperty_o_Width( System.IntPtr _Instance );

		[global::System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGStrideSize_o_SetProperty_o_Width", SetLastError = true)]
		public extern static void VLHOGDetectObjects_o_TVLHOGStrideSize_o_SetProperty_o_Width( System.IntPtr _Instance, System.UInt16 _Value );

		[global::System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGStrideSize_o_GetProperty_o_Height", SetLastError = true)]
		public extern static System.UInt16 VLHOGDetectObjects_o_TVLHOGStrideSize_o_GetProperty_o_Height( System.IntPtr _Instance );

		[global::System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", EntryPoint = "VLHOGDetectObjects_o_TVLHOGStrideSize_o_SetProperty_o_Height", SetLastError = true)]
		public extern static void VLHOGDetectObjects_o_TVLHOGStrideSize_o_SetProperty_o_Height( System.IntPtr _Instance, System.UInt16 _Value );


	}
}
