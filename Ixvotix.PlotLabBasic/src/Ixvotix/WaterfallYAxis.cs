/*
 * Native getter and setter for a waterfall Y axis's ticks mode. The managed DisplayAxisTicksMode
 * enum crosses the boundary as its underlying integer, with the instance pointer passed first.
 */
namespace Ixvotix
{
    namespace PlotLab
    {
        namespace LocalImports
        {
			static internal class WaterfallYAxis
			{
				// TicksMode
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern Ixvotix.PlotLab.DisplayAxisTicksMode SLWaterfall_o_TSLWaterfallYAxis_o_GetProperty_o_TicksMode( System.IntPtr _Instance );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern void SLWaterfall_o_TSLWaterfallYAxis_o_SetProperty_o_TicksMode( System.IntPtr _Instance, Ixvotix.PlotLab.DisplayAxisTicksMode _Value );
			
			}
		}
	}
}
