/*
 * Channel data for the multi-waterfall, adding a native Clear and a VCL name registration to
 * BasicWaterfallData. Clear passes this object's own handle to the imported clear entry point.
 * Every constructor form forwards unchanged to the base.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

using System.Drawing.Design;

using OpenWire;
using Ixvotix.PlotLab.LocalImports;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab.LocalImports
{
	internal class MultiWaterfallChannelData
	{
  
    [DllImport("VSPlotLabPkg260.bpl", EntryPoint="PLMultiWaterfall_o_TSLMultiWaterfallChannelData_o_Method_o_Clear", SetLastError=true)]
    public static extern void PLMultiWaterfall_o_TSLMultiWaterfallChannelData_o_Method_o_Clear(nint _Instance);

	}
}

namespace Ixvotix.PlotLab
{
	[ToolboxItem(false)]
	[Description("Channel data class.")]
    public class MultiWaterfallChannelData : Ixvotix.PlotLab.BasicWaterfallData
    {

    static MultiWaterfallChannelData()
    {
		Vcl.TGlobalMap.RegisterVclName( "TSLMultiWaterfallChannelData", "Ixvotix.PlotLab.MultiWaterfallChannelData" );
    }

    public static void ____ForceInit____() {}

	/// <summary>
	/// Clearing happens entirely on the native side for the handle this object wraps; no managed
	/// state changes here.
	/// </summary>
	public override void Clear()
	{
	  LocalImports.MultiWaterfallChannelData.PLMultiWaterfall_o_TSLMultiWaterfallChannelData_o_Method_o_Clear( Get_Own_Handle() );
	  }
    
    public MultiWaterfallChannelData() 
    	: base()
    {
    }
    
    public MultiWaterfallChannelData( Vcl.IVclContainer container )
    : base( container )
    {
    }

    public MultiWaterfallChannelData( Vcl.IVclContainer container, string property_name )
    : base( container, property_name )
    {
    }

    public MultiWaterfallChannelData( Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.MultiWaterfallChannelData other )
    : base( container, property_name, other )
    {
    }
    
    public MultiWaterfallChannelData( Vcl.IVclContainer container, nint handle ) 
    	: base( container, handle )
    {
    }
    
    public MultiWaterfallChannelData( Vcl.IVclContainer container, nint handle, Ixvotix.PlotLab.MultiWaterfallChannelData other ) 
    	: base( container, handle, other )
    {
    }
	
    public MultiWaterfallChannelData( nint handle ) 
    	: base( handle )
    {
    }
	
    } // Class Ixvotix.PlotLab.MultiWaterfallChannelData

} // Namespace Ixvotix.PlotLab
