/*
 * Declares the native getters and setters for the interpolation type and background colour of a
 * native ROI size filter, each taking the instance pointer. The managed CommonROISizeFilter reads
 * and writes these settings and buffers them in temporary storage while no handle exists.
 */
namespace Ixvotix.VideoLab {
	namespace LocalImports
	{
		class CommonROISizeFilter
		{
			[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
			public static extern Ixvotix.VideoLab.InterpolationType VLCommonFilter_o_TVLCommonROISizeFilter_o_GetProperty_o_InterpolationType( System.IntPtr _Instance );

			[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
			public static extern void VLCommonFilter_o_TVLCommonROISizeFilter_o_SetProperty_o_InterpolationType( System.IntPtr _Instance, Ixvotix.VideoLab.InterpolationType _Value );

			/// <summary>
			/// The background colour crosses the native boundary as a 32-bit int rather than
			/// System.Drawing.Color, so the managed side must convert it.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
			public static extern int VLCommonFilter_o_TVLCommonROISizeFilter_o_GetProperty_o_BackgroundColor( System.IntPtr _Instance );

			[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
			public static extern void VLCommonFilter_o_TVLCommonROISizeFilter_o_SetProperty_o_BackgroundColor( System.IntPtr _Instance, int _Value );
		}
	}
}
