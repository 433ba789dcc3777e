/*
 * Native getters that read the X and Y doubles of a point object through its instance pointer.
 * RealPoint.MakeArray calls them once for each list item.
 */
namespace Ixvotix
{
    namespace PlotLab
    {
        namespace LocalImports
        {
			static class RealPoint
			{
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLBasicDataDisplay_o_TSLRealPoint_o_GetField_o_X( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLBasicDataDisplay_o_TSLRealPoint_o_GetField_o_Y( System.IntPtr _Instance );
			}
		}
	}
}
