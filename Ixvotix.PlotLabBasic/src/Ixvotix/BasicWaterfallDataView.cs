/*
 * Declares the native entry points that read and write the Interpolate flag of a waterfall data
 * view. Each one takes the native instance pointer as its first argument.
 */
namespace Ixvotix
{
    namespace PlotLab
    {
        namespace LocalImports
        {
			static internal class BasicWaterfallDataView
			{



				// Interpolate
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern bool SLWaterfall_o_TSLBasicWaterfallDataView_o_GetProperty_o_Interpolate( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern void SLWaterfall_o_TSLBasicWaterfallDataView_o_SetProperty_o_Interpolate( System.IntPtr _Instance, bool _Value );
			
			}
		}
	}
}
