/*
 * Eight native getters, one for each field of a real-ranges object: the X and Y minimum and
 * maximum, plus an Old variant of each. Each one takes the instance pointer of a single native
 * item and returns a double. RealRanges.MakeArray calls all eight, in declaration order, for every
 * item of a list proxy to fill one managed struct.
 */
namespace Ixvotix
{
    namespace PlotLab
    {
        namespace LocalImports
        {
			static class RealRanges
			{
				/// <summary>
				/// Every function here is bound with SetLastError, so the runtime saves the native
				/// error code after each call, where Marshal.GetLastWin32Error can read it.
				/// </summary>
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_XOldMin( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_YOldMin( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_XOldMax( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_YOldMax( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_XMin( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_YMin( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_XMax( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLBasicDataDisplay_o_TSLRealRanges_o_GetField_o_YMax( System.IntPtr _Instance );
			}
		}
	}
}
