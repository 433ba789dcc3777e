/*
 * Native lookups of a waterfall view's value at a point. One takes integer coordinates and the
 * other real-valued ones, and both take the view's native instance pointer first.
 */
namespace Ixvotix
{
    namespace PlotLab
    {
        namespace LocalImports
        {
			static internal class WaterfallDataView
			{
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLWaterfall_o_TSLWaterfallDataView_o_Method_o_GetValueAt_o_Integer_o_Integer( System.IntPtr _Instance, int X, int Y );
				[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
				public static extern double SLWaterfall_o_TSLWaterfallDataView_o_Method_o_GetValueAtScale_o_Real_o_Real( System.IntPtr _Instance, double X, double Y );
			}
		}
	}
}
