/*
 * Wraps a native waterfall display's data object, X axis, legend view, cursors and cursor
 * collections as .NET classes that forward work to entry points exported by a native package
 * through P/Invoke. Every extern here takes a native instance pointer as its first argument. The
 * public wrapper classes other than BasicDisplayZones each register their VCL class name with
 * TGlobalMap in a static constructor. WaterfallXAxis keeps Samples and Reversed in a private
 * storage object while it has no handle, and writes them to native code in
 * VCL_PopulateFromStorage. WaterfallCursor owns two OpenWire source pins, which it creates in its
 * constructors, rebuilds in VCLUpdate and disposes on teardown.
 */
using Vcl;
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.PlotLab.LocalImports
{
/// <summary>
/// P/Invoke declarations for the base waterfall data object: SampleRate access, AddData and SetData
/// for real or integer buffers, and Clear. SetData takes its index as UInt32, so a negative int
/// index needs an explicit conversion before it can be passed.
/// </summary>
internal class BasicWaterfallData
{
#region Externals

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern double	SLWaterfall_o_TSLBasicWaterfallData_o_GetProperty_o_SampleRate( IntPtr _Instance );

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern void 	SLWaterfall_o_TSLBasicWaterfallData_o_SetProperty_o_SampleRate( IntPtr _Instance, double _Value);

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_ISLRealBuffer( IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer ABuffer );

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_AddData_o_ISLIntegerBuffer( IntPtr _Instance, Ixvotix.Imports.ISLIntegerBuffer ABuffer );

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_ISLRealBuffer( IntPtr _Instance, UInt32 AIndex, Ixvotix.Imports.ISLRealBuffer ABuffer );

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_SetData_o_Cardinal_o_ISLIntegerBuffer( IntPtr _Instance, UInt32 AIndex, Ixvotix.Imports.ISLIntegerBuffer ABuffer );

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern void SLWaterfall_o_TSLBasicWaterfallData_o_Method_o_Clear( IntPtr _Instance );
#endregion

}
}

namespace Ixvotix.PlotLab
{

/// <summary>
/// Managed wrapper for the native TSLWaterfallData; apart from name registration it only overrides
/// Clear.
/// </summary>
[Description("Defines waterfall data class.")]
[ToolboxItem(false)]
public class WaterfallData : BasicWaterfallData
{
	/// <summary>
	/// Runs once before the type is first used and pairs the native class name with this .NET type
	/// name in TGlobalMap.
	/// </summary>
	static WaterfallData()
	{
		TGlobalMap.RegisterVclName("TSLWaterfallData", "Ixvotix.PlotLab.WaterfallData");
	}

    /// <summary>
    /// Has no body; calling it is enough to make the runtime run the static constructor above, so
    /// the name registration happens before any instance exists. The new keyword hides the
    /// inherited method of the same name.
    /// </summary>
    public static new void ____ForceInit____()
    {
    }

    /// <summary>
    /// Reaches the native Clear through Ixvotix.PlotLab.LocalImports.WaterfallData. The full
    /// namespace is needed because this public class has the same simple name as that import class.
    /// The current own handle is passed without a zero check.
    /// </summary>
    public override void Clear()
    {
    	Ixvotix.PlotLab.LocalImports.WaterfallData.SLWaterfall_o_TSLWaterfallData_o_Method_o_Clear( Get_Own_Handle() );
    }

    /// <summary>
    /// Relies on the implicit parameterless base constructor; every other constructor only forwards
    /// its arguments to the matching base constructor.
    /// </summary>
    public WaterfallData()
    {
    }
    
    public WaterfallData( IVclContainer container ) : base( container )
    {

    }

    public WaterfallData( IVclContainer container, string property_name ) : base( container, property_name )
    {
    }

    public WaterfallData( IVclContainer container, string property_name, WaterfallData other ) : base( container, property_name, other )
    {
    }
        
    public WaterfallData( IVclContainer container, nint handle ) : base( container, handle )
    {
    }

    public WaterfallData( IVclContainer container, nint handle, WaterfallData other ) : base( container, handle, other )
    {
    }

    public WaterfallData( nint handle ) : base( handle )
    {
    }
}
}

namespace Ixvotix.PlotLab.LocalImports
{

/// <summary>
/// Import holder for the Clear entry point of TSLWaterfallData, used only by WaterfallData.Clear.
/// </summary>
internal class WaterfallData
{
#region Externals

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern void SLWaterfall_o_TSLWaterfallData_o_Method_o_Clear( IntPtr _Instance );
#endregion

}
}

namespace Ixvotix.PlotLab
{

[Description("Visual X Waterfall axis.")]
[ToolboxItem(false)]
public class WaterfallXAxis : BasicDisplayXAxis
{
	static WaterfallXAxis()
	{
		TGlobalMap.RegisterVclName("TSLWaterfallXAxis", "Ixvotix.PlotLab.WaterfallXAxis");
	}

    public static new void ____ForceInit____()
    {
    }

    /// <summary>
    /// True only while the buffered storage object exists; reading or writing the properties alone
    /// does not change this once a handle is present.
    /// </summary>
    public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
    
    /// <summary>
    /// Called around handle changes. If no storage exists, it creates one, and if a native object
    /// is still attached it copies the current Samples and Reversed values into that storage so
    /// they are kept.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( Get_Own_Handle() != System.IntPtr.Zero )
            {
            	// This goes through the Samples getter. The getter returns a storage slot only
            	// when that slot is assigned, and otherwise reads the native value while the
            	// handle is non-zero.
            	__VCL_TMP_Storage__.Samples.Set( Samples );
            	__VCL_TMP_Storage__.Reversed.Set( Reversed );
            }
        }
        
        // Base storage is populated after this class's own values, whatever InvalidateHandle is.
        base.VCL_PopulateStorage( InvalidateHandle );
    }
    
    /// <summary>
    /// Reverse of VCL_PopulateStorage: once a handle exists, it moves buffered values into the
    /// native object. With no handle it leaves the storage in place and only calls the base method.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
		System.IntPtr iph = Get_Own_Handle();
        if( iph != System.IntPtr.Zero )
        {
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
				// Storage is cleared before the values are assigned, because the setters write to
				// storage whenever it is non-null. Without this step the values would go back into
				// storage instead of reaching native code.
				__VCL_TMP_Storage__ = null;

		        // Only slots that were explicitly set are applied, so native values that were
		        // never overridden stay as they are.
		        if( tmp.Samples.IsAssigned() )
		            Samples = tmp.Samples.Get();
		        
		        if( tmp.Reversed.IsAssigned() )
		            Reversed = tmp.Reversed.Get();
			}
		}
        
        base.VCL_PopulateFromStorage();
    }
        
    [Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
	[DefaultValue( 512 )]
	[Description("Specifies the amount of samples (Buffers) in the Waterfall history.")]
	[Browsable( true )]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public virtual int Samples
    {
		// Lookup order is an assigned storage slot, then the native object, then 512. For example,
		// a value of 1024 set before a handle existed is returned from storage with no native
		// call, and an axis with neither storage nor a handle reports 512.
		get
		{
        	if( __VCL_TMP_Storage__ != null )
            	if( __VCL_TMP_Storage__.Samples.IsAssigned() )
            		return __VCL_TMP_Storage__.Samples.Get();
                
            if( Get_Own_Handle() != System.IntPtr.Zero )
		        return Ixvotix.PlotLab.LocalImports.WaterfallXAxis.SLWaterfall_o_TSLWaterfallXAxis_o_GetProperty_o_Samples( Get_Own_Handle() );
		        
            return 512;
        }
		set
		{
			// With no handle and no storage, a storage object is created so the value is not lost.
			// An axis built from a handle alone therefore sends its writes straight to native
			// code.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            
            // Any existing storage takes the write, even when a handle is present; the value
            // reaches native code only through VCL_PopulateFromStorage.
            if( __VCL_TMP_Storage__ != null )
            {
            	__VCL_TMP_Storage__.Samples.Set(value);
                return;
            }
            
			Ixvotix.PlotLab.LocalImports.WaterfallXAxis.SLWaterfall_o_TSLWaterfallXAxis_o_SetProperty_o_Samples( Get_Own_Handle(), value );
        }
    }

    
    /// <summary>
    /// Same lookup as the Samples getter, but the caller supplies the value returned when there is
    /// neither an assigned slot nor a handle.
    /// </summary>
    protected int __VCL_Getter_Samples( int _default_value_ )
    {
        if (( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Samples.IsAssigned())
            return __VCL_TMP_Storage__.Samples.Get();

        if( Get_Own_Handle() != System.IntPtr.Zero )
	        return Ixvotix.PlotLab.LocalImports.WaterfallXAxis.SLWaterfall_o_TSLWaterfallXAxis_o_GetProperty_o_Samples( Get_Own_Handle() );
	        
        return _default_value_;        
    }
    
    [Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( UITypeEditor ) )]
	[DefaultValue( false )]
	[Description("Specifies reversed Axis.")]
	[Browsable( true )]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public virtual bool Reversed
    {
		// Same lookup as Samples, with false as the final fallback.
		get
		{
        	if( __VCL_TMP_Storage__ != null )
            	if( __VCL_TMP_Storage__.Reversed.IsAssigned() )
            		return __VCL_TMP_Storage__.Reversed.Get();
                
            if( Get_Own_Handle() != System.IntPtr.Zero )
		        return Ixvotix.PlotLab.LocalImports.WaterfallXAxis.SLWaterfall_o_TSLWaterfallXAxis_o_GetProperty_o_Reversed( Get_Own_Handle() );
		        
            return false;
        }
		// Same storage-first rule as the Samples setter.
		set
		{
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            
            if( __VCL_TMP_Storage__ != null )
            {
            	__VCL_TMP_Storage__.Reversed.Set(value);
                return;
            }
            
			Ixvotix.PlotLab.LocalImports.WaterfallXAxis.SLWaterfall_o_TSLWaterfallXAxis_o_SetProperty_o_Reversed( Get_Own_Handle(), value );
        }
    }

    
    /// <summary>
    /// Same as the Reversed getter, except the fallback comes from the caller.
    /// </summary>
    protected bool __VCL_Getter_Reversed( bool _default_value_ )
    {
        if (( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Reversed.IsAssigned())
            return __VCL_TMP_Storage__.Reversed.Get();

        if( Get_Own_Handle() != System.IntPtr.Zero )
	        return Ixvotix.PlotLab.LocalImports.WaterfallXAxis.SLWaterfall_o_TSLWaterfallXAxis_o_GetProperty_o_Reversed( Get_Own_Handle() );
	        
        return _default_value_;        
    }
    

    /// <summary>
    /// Drops buffered values without applying them, then lets the base class discard its own
    /// storage.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
    	__VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }


    /// <summary>
    /// One slot per property; each slot records whether it has been set, so unset properties fall
    /// through to native or default values.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
    	public VclTmpStorage<System.Int32> Samples;
    	public VclTmpStorage<System.Boolean> Reversed;
    }
    /// <summary>
    /// Null means reads and writes go to the native object (when a handle exists); non-null means
    /// writes are buffered.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    /// <summary>
    /// Shared tail of every constructor. It creates storage when the container has storage, then
    /// copies values from other if one is given.
    /// </summary>
    void _VCL_InitMembers( IVclContainer container, WaterfallXAxis other )
    {    	
        // A container that is itself buffering makes this axis buffer as well, so the values set
        // next are kept until the container populates.
        if( ( container != null ) && container.Get_Has_Storage() )
           	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( other!= null )
        {
            // From a buffering source, only assigned slots are copied; unassigned ones keep this
            // axis's current or default values.
            if(other.__VCL_TMP_Storage__ != null)
            {
	            if( other.__VCL_TMP_Storage__.Samples.IsAssigned() )
	                Samples = other.__VCL_TMP_Storage__.Samples.Get();
	            
	            if( other.__VCL_TMP_Storage__.Reversed.IsAssigned() )
	                Reversed = other.__VCL_TMP_Storage__.Reversed.Get();
	        }
            else
            	if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                {
	            	// Reads go through other's getters, so they return other's native values when
	            	// it has a handle. The writes follow this axis's storage-first setter rule.
	            	Samples = other.Samples;
	            	Reversed = other.Reversed;
                }
        }
    }
    
   /// <summary>
   /// A standalone axis has no handle, so storage is created up front and any property set before a
   /// native object exists is kept.
   /// </summary>
   public WaterfallXAxis() : base()
    {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
        _VCL_InitMembers( null, null );
    }
    
    public WaterfallXAxis( IVclContainer container ) : base( container )
    {
        _VCL_InitMembers( container, null );
    }

    public WaterfallXAxis( IVclContainer container, string property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null );
    }

    public WaterfallXAxis( IVclContainer container, string property_name, WaterfallXAxis other ) : base( container, property_name, other )
    {
    	_VCL_InitMembers( container, other );
    }

    public WaterfallXAxis( IVclContainer container, nint handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null );
    }

    public WaterfallXAxis( IVclContainer container, nint handle, WaterfallXAxis other ) : base( container, handle, other )
    {
    	_VCL_InitMembers( container, other );
    }

    /// <summary>
    /// Wraps an existing native axis with no storage, so reads and writes go directly to native
    /// code.
    /// </summary>
    public WaterfallXAxis( nint handle ) : base( handle )
    {
    	_VCL_InitMembers( null, null );
    }
}
}

namespace Ixvotix.PlotLab.LocalImports
{

/// <summary>
/// Import holder for the native Samples and Reversed accessors of TSLWaterfallXAxis.
/// </summary>
internal class WaterfallXAxis
{
#region Externals

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern int 	SLWaterfall_o_TSLWaterfallXAxis_o_GetProperty_o_Samples( IntPtr _Instance );

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern void 	SLWaterfall_o_TSLWaterfallXAxis_o_SetProperty_o_Samples( IntPtr _Instance, int _Value);

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern bool 	SLWaterfall_o_TSLWaterfallXAxis_o_GetProperty_o_Reversed( IntPtr _Instance );

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern void 	SLWaterfall_o_TSLWaterfallXAxis_o_SetProperty_o_Reversed( IntPtr _Instance, bool _Value);
#endregion

}
}

namespace Ixvotix.PlotLab
{
    
[Description("Visual Legend of a display class.")]
[ToolboxItem(false)]
public class WaterfallLegendView : DataDisplayLegendView
{
	static WaterfallLegendView()
	{
		TGlobalMap.RegisterVclName("TSLWaterfallLegendView", "Ixvotix.PlotLab.WaterfallLegendView");
	}

    public static new void ____ForceInit____()
    {
    }

    public WaterfallLegendView()
    {
    }
    
    public WaterfallLegendView( IVclContainer container ) : base( container )
    {

    }

    public WaterfallLegendView( IVclContainer container, string property_name ) : base( container, property_name )
    {
    }

    public WaterfallLegendView( IVclContainer container, string property_name, WaterfallLegendView other ) : base( container, property_name, other )
    {
    }
        
    public WaterfallLegendView( IVclContainer container, nint handle ) : base( container, handle )
    {
    }

    public WaterfallLegendView( IVclContainer container, nint handle, WaterfallLegendView other ) : base( container, handle, other )
    {
    }

    public WaterfallLegendView( nint handle ) : base( handle )
    {
    }
}
}

namespace Ixvotix.PlotLab
{

[Description("Basic waterfall channel cursor.")]
[ToolboxItem(false)]
public class BasicWaterfallCursor : DisplayCursor
{
	static BasicWaterfallCursor()
	{
		TGlobalMap.RegisterVclName("TSLBasicWaterfallCursor", "Ixvotix.PlotLab.BasicWaterfallCursor");
	}

    public static new void ____ForceInit____()
    {
    }

    public BasicWaterfallCursor()
    {
    }
    
    public BasicWaterfallCursor( IVclContainer container ) : base( container )
    {

    }

    public BasicWaterfallCursor( IVclContainer container, string property_name ) : base( container, property_name )
    {
    }

    public BasicWaterfallCursor( IVclContainer container, string property_name, BasicWaterfallCursor other ) : base( container, property_name, other )
    {
    }
        
    public BasicWaterfallCursor( IVclContainer container, nint handle ) : base( container, handle )
    {
    }

    public BasicWaterfallCursor( IVclContainer container, nint handle, BasicWaterfallCursor other ) : base( container, handle, other )
    {
    }

    public BasicWaterfallCursor( nint handle ) : base( handle )
    {
    }
}
}

namespace Ixvotix.PlotLab
{

[Description("Waterfall cursor.")]
[ToolboxItem(false)]
public class WaterfallCursor : BasicWaterfallCursor
{
	static WaterfallCursor()
	{
		TGlobalMap.RegisterVclName("TSLWaterfallCursor", "Ixvotix.PlotLab.WaterfallCursor");
	}

    public static new void ____ForceInit____()
    {
    }

    /// <summary>
    /// Set in every constructor through _VCL_InitMembers, so the getters do not return null after
    /// construction.
    /// </summary>
    private OpenWire.Proxy.SourcePin __m_VCL_XOutputPin;
    private OpenWire.Proxy.SourcePin __m_VCL_YOutputPin;
    
    [Category("OpenWire")]
    [Description("The Real(double) output pin of the cursor for X data.")]
	[Browsable( true )]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public virtual OpenWire.Proxy.SourcePin XOutputPin
	{
		get { return __m_VCL_XOutputPin; }

		set
		{
			// Replaces the current pin with a new pin built from value, registers the new one, and
			// only then disposes the old one, so a registered pin exists at every step.
			OpenWire.Proxy.SourcePin old = XOutputPin;
            __m_VCL_XOutputPin = new OpenWire.Proxy.SourcePin( this, "XOutputPin", value );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_XOutputPin );
			old.Dispose();
		}
	}
    
    [Category("OpenWire")]
    [Description("The Real(double) output pin of the cursor for Y data.")]
	[Browsable( true )]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public virtual OpenWire.Proxy.SourcePin YOutputPin
	{
		get { return __m_VCL_YOutputPin; }

		set
		{
			OpenWire.Proxy.SourcePin old = YOutputPin;
            __m_VCL_YOutputPin = new OpenWire.Proxy.SourcePin( this, "YOutputPin", value );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_YOutputPin );
			old.Dispose();
		}
	}
        
    /// <summary>
    /// Registers this cursor's two pins before calling the base class, which handles the inherited
    /// pins.
    /// </summary>
    public override void _VCL_RegisterPins()
    {

        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_XOutputPin );
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_YOutputPin );
    
    	base._VCL_RegisterPins();
    }
        
    /// <summary>
    /// Reports both pins as deleted before the base unregisters its own pins; the wrappers
    /// themselves are not disposed here.
    /// </summary>
    public override void _VCL_UnRegisterPins()
    {

        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_XOutputPin );
        OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_YOutputPin );

    	base._VCL_UnRegisterPins();
    }

    /// <summary>
    /// With a source cursor, each pin is built from that cursor's matching pin. Without one, fresh
    /// pins are created with only the owner and the name. Either way, both pins are registered at
    /// once.
    /// </summary>
    void _VCL_InitMembers( IVclContainer container, WaterfallCursor other )
    {    	
        if( other != null )
        {
            __m_VCL_XOutputPin = new OpenWire.Proxy.SourcePin( this, "XOutputPin", other.XOutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_XOutputPin );
            __m_VCL_YOutputPin = new OpenWire.Proxy.SourcePin( this, "YOutputPin", other.YOutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_YOutputPin );
        }
        else
        {
            __m_VCL_XOutputPin = new OpenWire.Proxy.SourcePin( this, "XOutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_XOutputPin );
            __m_VCL_YOutputPin = new OpenWire.Proxy.SourcePin( this, "YOutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_YOutputPin );
        }
    }

    /// <summary>
    /// Implicit base call; the pins are still created and registered afterwards.
    /// </summary>
    public WaterfallCursor()
    {
        _VCL_InitMembers( null, null );
    }
    
    public WaterfallCursor( IVclContainer container ) : base( container )
    {
        _VCL_InitMembers( container, null );
    }

    public WaterfallCursor( IVclContainer container, string property_name ) : base( container, property_name )
    {
        _VCL_InitMembers( container, null );
    }

    public WaterfallCursor( IVclContainer container, string property_name, WaterfallCursor other ) : base( container, property_name, other )
    {
    	_VCL_InitMembers( container, other );
    }

    public WaterfallCursor( IVclContainer container, nint handle ) : base( container, handle )
    {
        _VCL_InitMembers( container, null );
    }

    public WaterfallCursor( IVclContainer container, nint handle, WaterfallCursor other ) : base( container, handle, other )
    {
    	_VCL_InitMembers( container, other );
    }

    public WaterfallCursor( nint handle ) : base( handle )
    {
    	_VCL_InitMembers( null, null );
    }

    /// <summary>
    /// When the object is collected without being disposed, this runs the dispose path with false.
    /// </summary>
    ~WaterfallCursor()
    {
        Dispose( false );
    }

    /// <summary>
    /// Releases both pins through OpenWire first and then through VclProperty.DisposeElement,
    /// before the base class tears itself down.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
	    OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_XOutputPin );
	    OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_YOutputPin );
        VclProperty.DisposeElement< OpenWire.Proxy.SourcePin >( ref __m_VCL_XOutputPin );
        VclProperty.DisposeElement< OpenWire.Proxy.SourcePin >( ref __m_VCL_YOutputPin );
        base.__INT_Disposed( disposing );
    }
    
    /// <summary>
    /// After the base update, both pins are replaced by fresh ones built without a source pin, so
    /// no earlier pin state is carried into the new wrappers.
    /// </summary>
    public override void VCLUpdate()
    {
        base.VCLUpdate();
        VclProperty.DisposeElement< OpenWire.Proxy.SourcePin >( ref __m_VCL_XOutputPin );
        __m_VCL_XOutputPin = new OpenWire.Proxy.SourcePin( this, "XOutputPin" );
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_XOutputPin );
        VclProperty.DisposeElement< OpenWire.Proxy.SourcePin >( ref __m_VCL_YOutputPin );
        __m_VCL_YOutputPin = new OpenWire.Proxy.SourcePin( this, "YOutputPin" );
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_YOutputPin );
    }
}
}

namespace Ixvotix.PlotLab.LocalImports
{

/// <summary>
/// Native pin accessors of TSLWaterfallCursor, which exchange pins as raw pointers.
/// </summary>
internal class WaterfallCursor
{
#region Externals

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern IntPtr SLWaterfall_o_TSLWaterfallCursor_o_GetProperty_o_XOutputPin(	IntPtr _Instance );

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern void SLWaterfall_o_TSLWaterfallCursor_o_SetProperty_o_XOutputPin(	IntPtr _Instance, IntPtr _Value);
					

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern IntPtr SLWaterfall_o_TSLWaterfallCursor_o_GetProperty_o_YOutputPin(	IntPtr _Instance );

	[ DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true ) ]
	public static extern void SLWaterfall_o_TSLWaterfallCursor_o_SetProperty_o_YOutputPin(	IntPtr _Instance, IntPtr _Value);
					
#endregion
}
}

namespace Ixvotix.PlotLab
{
	/// <summary>
	/// Typed collection of WaterfallCursor items, forwarding all work to DisplayCursors and adding
	/// casts or typed signatures on top.
	/// </summary>
	[Editor( "WaterfallCursorsCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    public class WaterfallCursors : DisplayCursors< WaterfallCursor >
    {
		static WaterfallCursors()
		{
			TGlobalMap.RegisterVclName("TSLWaterfallCursors", "Ixvotix.PlotLab.WaterfallCursors");
		}

	    public static new void ____ForceInit____()
	    {
	    }

        /// <summary>
        /// The four CreateInstance overrides match the four ways a WaterfallCursor is constructed:
        /// default, from a native collection item pointer, as a copy under a container and property
        /// name, or as a copy under a container and handle.
        /// </summary>
        protected override WaterfallCursor CreateInstance()
        {
            return new WaterfallCursor();
        }

        protected override WaterfallCursor CreateInstance( System.IntPtr CollectionItem )
        {
            return new WaterfallCursor( CollectionItem );
        }
        
        protected override WaterfallCursor CreateInstance( IVclContainer container, string property_name, WaterfallCursor other )
        {
            return new WaterfallCursor( container, property_name, other );
        }

        protected override WaterfallCursor CreateInstance( IVclContainer container, nint handle, WaterfallCursor other  )
        {
            return new WaterfallCursor( container, handle, other );
        }
        /// <summary>
        /// Hides the base indexer with a WaterfallCursor-typed one backed by GetItem and SetItem.
        /// </summary>
        public new WaterfallCursor this[int index]
        {
            get { return GetItem( index ); }
            set { SetItem( index, value ); }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the base ever returns an item of another type;
        /// Add() below uses the same cast.
        /// </summary>
        internal new WaterfallCursor IntAdd()
        {
            return ( WaterfallCursor )base.IntAdd();
        }
        
        public void Insert( int index, WaterfallCursor value )
        {
            base.Insert( index, value );
        }

        public override void Add( int count )
        {
            base.Add( count );
        }

        public new WaterfallCursor Add()
        {
            return ( WaterfallCursor )base.Add();
        }

        public void Add( WaterfallCursor value )
        {
            base.Add( value );
        }

        public void AddRange( WaterfallCursor[] value )
        {
            base.AddRange( value );
        }
        
        public void Remove( WaterfallCursor value )
        {
            base.Remove( value );
        }

        public new void Remove( int index )
        {
            base.Remove( index );
        }
        
        /// <summary>
        /// Searches the base List directly with no extra type checks.
        /// </summary>
        public int IndexOf( WaterfallCursor value )
		{
			return base.List.IndexOf( value );
		}
		
        public WaterfallCursors() : base()
        {
        }
        
        public WaterfallCursors( IVclContainer container ) : base( container )
        {
        }

        public WaterfallCursors( IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        public WaterfallCursors( IVclContainer container, string property_name, WaterfallCursors other ) : base( container, property_name, other )
        {
        }

        public WaterfallCursors( IVclContainer container, nint handle ) : base( container, handle )
        {
        }

        public WaterfallCursors( IVclContainer container, nint handle, WaterfallCursors other ) : base( container, handle, other )
        {
        }

        public WaterfallCursors( nint handle ) : base( handle )
        {
        }
    }    
	/// <summary>
	/// Same typed-wrapper pattern as WaterfallCursors, but the items are plain DisplayCursorLink
	/// objects.
	/// </summary>
	[Editor( "WaterfallCursorLinksCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    public class WaterfallCursorLinks : DisplayCursorLinks< DisplayCursorLink >
    {
		static WaterfallCursorLinks()
		{
			TGlobalMap.RegisterVclName("TSLWaterfallCursorLinks", "Ixvotix.PlotLab.WaterfallCursorLinks");
		}

	    public static new void ____ForceInit____()
	    {
	    }

        protected override DisplayCursorLink CreateInstance()
        {
            return new DisplayCursorLink();
        }

        protected override DisplayCursorLink CreateInstance( System.IntPtr CollectionItem )
        {
            return new DisplayCursorLink( CollectionItem );
        }
        
        protected override DisplayCursorLink CreateInstance( IVclContainer container, string property_name, DisplayCursorLink other )
        {
            return new DisplayCursorLink( container, property_name, other );
        }

        protected override DisplayCursorLink CreateInstance( IVclContainer container, nint handle, DisplayCursorLink other  )
        {
            return new DisplayCursorLink( container, handle, other );
        }
        public new  DisplayCursorLink this[int index]
        {
            get { return GetItem( index ); }
            set { SetItem( index, value ); }
        }
        
        internal new DisplayCursorLink IntAdd()
        {
            return ( DisplayCursorLink )base.IntAdd();
        }
        
        public void Insert( int index, DisplayCursorLink value )
        {
            base.Insert( index, value );
        }

        public override void Add( int count )
        {
            base.Add( count );
        }

        public new DisplayCursorLink Add()
        {
            return ( DisplayCursorLink )base.Add();
        }

        public void Add( DisplayCursorLink value )
        {
            base.Add( value );
        }

        public void AddRange( DisplayCursorLink[] value )
        {
            base.AddRange( value );
        }
        
        public void Remove( DisplayCursorLink value )
        {
            base.Remove( value );
        }

        public new void Remove( int index )
        {
            base.Remove( index );
        }
        
        public int IndexOf( DisplayCursorLink value )
		{
			return base.List.IndexOf( value );
		}
		
        public WaterfallCursorLinks() : base()
        {
        }
        
        public WaterfallCursorLinks( IVclContainer container ) : base( container )
        {
        }

        public WaterfallCursorLinks( IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        public WaterfallCursorLinks( IVclContainer container, string property_name, WaterfallCursorLinks other ) : base( container, property_name, other )
        {
        }

        public WaterfallCursorLinks( IVclContainer container, nint handle ) : base( container, handle )
        {
        }

        public WaterfallCursorLinks( IVclContainer container, nint handle, WaterfallCursorLinks other ) : base( container, handle, other )
        {
        }

        public WaterfallCursorLinks( nint handle ) : base( handle )
        {
        }
    }    
}

namespace Ixvotix.PlotLab
{
    /// <summary>
    /// Generic base for zone collections. The constraint requires a VclCollectionItem with a public
    /// parameterless constructor, and the constructors only forward their arguments to
    /// VclCollectionProperty.
    /// </summary>
    public class BasicDisplayZones< _TMP_TYPE_ > : VclCollectionProperty< _TMP_TYPE_ > where _TMP_TYPE_ : VclCollectionItem, new()
    {
                
        public BasicDisplayZones() : base()
        {
        }
        
        public BasicDisplayZones( IVclContainer container ) : base( container )
        {
        }

        public BasicDisplayZones( IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        public BasicDisplayZones( IVclContainer container, string property_name, BasicDisplayZones<_TMP_TYPE_> other ) : base( container, property_name, other )
        {
        }

        public BasicDisplayZones( IVclContainer container, nint handle ) : base( container, handle )
        {
        }

        public BasicDisplayZones( IVclContainer container, nint handle, BasicDisplayZones<_TMP_TYPE_> other ) : base( container, handle, other )
        {
        }

        public BasicDisplayZones( nint handle ) : base( handle )
        {
        }
    }    
                
}
