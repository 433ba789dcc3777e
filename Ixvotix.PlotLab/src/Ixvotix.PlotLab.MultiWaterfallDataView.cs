/*
 * A data view type for the multi-waterfall display that adds nothing to BasicWaterfallDataView
 * beyond registering its VCL name. Each constructor form (container, property name, native handle,
 * copy source) forwards unchanged to the base.
 */
using System;
using System.ComponentModel;

using System.Drawing.Design;

using OpenWire;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	[ToolboxItem(false)]
	[Description("Visual channel data view area of the TPLMultiWaterfall display.")]
    public class MultiWaterfallDataView : Ixvotix.PlotLab.BasicWaterfallDataView
    {

    static MultiWaterfallDataView()
    {
		Vcl.TGlobalMap.RegisterVclName( "TPLMultiWaterfallDataView", "Ixvotix.PlotLab.MultiWaterfallDataView" );
    }

    /// <summary>
    /// Reflection calls this in ModuleInitializer.Run so that the static constructor runs.
    /// </summary>
    public static void ____ForceInit____() {}
    
    public MultiWaterfallDataView() 
    	: base()
    {
    }
    
    public MultiWaterfallDataView( Vcl.IVclContainer container )
    : base( container )
    {
    }

    public MultiWaterfallDataView( Vcl.IVclContainer container, string property_name )
    : base( container, property_name )
    {
    }

    public MultiWaterfallDataView( Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.MultiWaterfallDataView other )
    : base( container, property_name, other )
    {
    }
    
    public MultiWaterfallDataView( Vcl.IVclContainer container, nint handle ) 
    	: base( container, handle )
    {
    }
    
    public MultiWaterfallDataView( Vcl.IVclContainer container, nint handle, Ixvotix.PlotLab.MultiWaterfallDataView other ) 
    	: base( container, handle, other )
    {
    }
	
    public MultiWaterfallDataView( nint handle ) 
    	: base( handle )
    {
    }
	
    } // Class Ixvotix.PlotLab.MultiWaterfallDataView

} // Namespace Ixvotix.PlotLab
