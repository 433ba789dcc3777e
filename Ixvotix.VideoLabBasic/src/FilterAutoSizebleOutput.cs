/*
 * Declares the native entry points that read and write the auto-size mode of a native
 * filter-output object, given its instance pointer; the managed Mode property calls them only when
 * a native handle exists.
 */
namespace Ixvotix {
	namespace VideoLab {
		namespace LocalImports
		{
			class FilterAutoSizebleOutput
			{
				[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
				public static extern Ixvotix.VideoLab.AutoSizebleMode VLCommonFilter_o_TVLFilterAutoSizebleOutput_o_GetProperty_o_Mode( System.IntPtr _Instance );

				[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
				public static extern void VLCommonFilter_o_TVLFilterAutoSizebleOutput_o_SetProperty_o_Mode( System.IntPtr _Instance, Ixvotix.VideoLab.AutoSizebleMode _Value );
			}
		}
	}
}
