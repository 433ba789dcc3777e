/*
 * Wraps a native display-axis object that is reached through Get_Own_Handle(). Property reads and
 * writes, zoom calls and pixel/value conversions are forwarded to native calls on that handle.
 * While there is no handle, the Color value is kept in a private temporary storage object.
 * VCL_PopulateStorage copies it into that storage, and VCL_PopulateFromStorage pushes it back once
 * a handle exists. The sub-object wrappers (Format, Font, ToolBar, Button, Min, Max, Zooming,
 * AxisLabel) and the ZoomPin are created in _VCL_InitMembers, either fresh or from another axis,
 * and are disposed together in __INT_Disposed. The CustomLabel event is forwarded through a
 * dispatcher bound to the handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.ComponentModel.Design;
using System.Drawing.Design;
using Vcl;
using static Ixvotix.PlotLab.LocalImports.DisplayAxis;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.PlotLab
{
using Imports = Vcl.Imports;
/// <summary>
/// Basic abstract class for visual data axis.</summary>
[ToolboxItem(false)]
[Description("Basic abstract class for visual data axis.")]
public class DisplayAxis : Ixvotix.PlotLab.TrackingOptionalAxis
{
    /// <summary>
    /// These sub-object wrappers are owned by this axis. The constructors create them, the property
    /// setters replace them, VCL_DestroyIntStorage cascades into them, and __INT_Disposed releases
    /// them.
    /// </summary>
    private AxisFormat __m_VCL_Format;
    private VclFont __m_VCL_Font;
    private AxisToolBar __m_VCL_ToolBar;
    private ViewButtonSettings __m_VCL_Button;
    private AxisValue __m_VCL_Min;
    private MaxAxisValue __m_VCL_Max;
    private DisplayAxisZoom __m_VCL_Zooming;
    private DisplayTitleLabel __m_VCL_AxisLabel;

    #region VCL Properties
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(typeof( Color ), "White")]
    [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[Description("Specifies the color for the axis ticks.")]
    public virtual Color Color
    {
        // White is the fallback when neither storage nor a handle supplies a value.
        get { return __VCL_Getter_Color( Color.FromKnownColor( KnownColor.White ) ); }
        set
        {
            // An axis with no native object yet gets storage created on demand, so the value is
            // not lost.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage == null ))
                __VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();

            // While storage exists, writes go there even if a handle is present.
            // VCL_PopulateFromStorage clears the storage before it pushes the value to the native
            // object.
            if( __VCL_TMP_Storage != null )
            {
                __VCL_TMP_Storage.Color.Set( value );
            	return;
            }

            SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Color( Get_Own_Handle(), Imports.GetVCLColor( value ) );
        }
    }

    /// <summary>
    /// The lookup order is: an assigned stored value first, then the native object if a handle
    /// exists, then _default_value_.
    /// </summary>
    protected Color __VCL_Getter_Color( Color _default_value_ )
    {
        if( ( __VCL_TMP_Storage != null ) && __VCL_TMP_Storage.Color.IsAssigned())
            return __VCL_TMP_Storage.Color.Get();

        if( Get_Own_Handle() != IntPtr.Zero )
            return Imports.GetFromColorVCL( SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Color( Get_Own_Handle() ) );

        return _default_value_;
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[Description("Current Max value in the axis.")]
    public virtual double CurrentMax
    {
        // This value is read straight from the native object and has no storage fallback, so it
        // depends on a valid handle.
        get { return SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_CurrentMax( Get_Own_Handle() ); }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	[Description("Current Min value in the axis.")]
    public virtual double CurrentMin
    {
        get { return SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_CurrentMin( Get_Own_Handle() ); }
    }

    /// <summary>
    /// This is the OpenWire state pin for zooming. It is registered on creation and in
    /// _VCL_RegisterPins, unregistered in _VCL_UnRegisterPins, and disposed in __INT_Disposed.
    /// </summary>
    private OpenWire.Proxy.StatePin __m_VCL_ZoomPin;
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
	[Category("OpenWire")]
	[Description("Axis zooming state pin.")]
    public virtual OpenWire.Proxy.StatePin ZoomPin
    {
        get
        {
            return __m_VCL_ZoomPin;
        }

        set
        {
            using( var old = ZoomPin )
            {
                // The current pin is released and a new pin is built from value under the same
                // name and then registered.
                VclProperty.DisposeElement( ref __m_VCL_ZoomPin );
                __m_VCL_ZoomPin = new OpenWire.Proxy.StatePin( this, "ZoomPin", value );
                global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ZoomPin );
            }
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[Description("Specifies the format of the axis labels.")]
    public virtual AxisFormat Format
    {
        get
        {
            return __m_VCL_Format;
        }

        set
        {
      		// Replacement order: keep the old wrapper, detach it as a child, build a new wrapper
      		// from value, dispose the old one, and finally dispose value. After the assignment the
      		// caller's object is disposed and should not be used again.
      		var LPrevValue = __m_VCL_Format;
            Remove_VCL_Child( __m_VCL_Format );
            __m_VCL_Format = new AxisFormat( this, "Format", value );
            VclProperty.DisposeElement( ref LPrevValue );
        
			value.Dispose();
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[Description("Specifies the font for the axis values.")]
    public virtual VclFont Font
    {
        get
        {
            return __m_VCL_Font;
        }

        set
        {
      		// This setter uses the same replace-and-dispose order as Format, so the assigned font
      		// object ends up disposed.
      		var LPrevValue = __m_VCL_Font;
            Remove_VCL_Child( __m_VCL_Font );
            __m_VCL_Font = new VclFont( this, "Font", value );
            VclProperty.DisposeElement( ref LPrevValue );
        
			value.Dispose();
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[Description("Specifies the behavior of the axis toolbar.")]
    public virtual AxisToolBar ToolBar
    {
        get
        {
            return __m_VCL_ToolBar;
        }

        set
        {
      		// This setter uses the same replace-and-dispose order as Format.
      		var LPrevValue = __m_VCL_ToolBar;
            Remove_VCL_Child( __m_VCL_ToolBar );
            __m_VCL_ToolBar = new AxisToolBar( this, "ToolBar", value );
            VclProperty.DisposeElement( ref LPrevValue );
        
			value.Dispose();
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[Description("Specifies the appearance and the behavior of the Axis button.")]
    public virtual ViewButtonSettings Button
    {
        get
        {
            return __m_VCL_Button;
        }

        set
        {
      		// This setter uses the same replace-and-dispose order as Format.
      		var LPrevValue = __m_VCL_Button;
            Remove_VCL_Child( __m_VCL_Button );
            __m_VCL_Button = new ViewButtonSettings( this, "Button", value );
            VclProperty.DisposeElement( ref LPrevValue );
        
			value.Dispose();
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[Description("Specifies the appearance of the axis label.")]
    public virtual DisplayTitleLabel AxisLabel
    {
        get
        {
            return __m_VCL_AxisLabel;
        }

        set
        {
      		// This setter uses the same replace-and-dispose order as Format.
      		var LPrevValue = __m_VCL_AxisLabel;
            Remove_VCL_Child( __m_VCL_AxisLabel );
            __m_VCL_AxisLabel = new DisplayTitleLabel( this, "AxisLabel", value );
            VclProperty.DisposeElement( ref LPrevValue );
        
			value.Dispose();
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[Description("Specifies the Minimal value shown on the axis if the AutoScale is not set to true.")]
    public virtual AxisValue Min
    {
        get
        {
          return __m_VCL_Min;
        }

        set
        {
      		// This setter uses the same replace-and-dispose order as Format, so the assigned
      		// AxisValue is disposed after the new wrapper is built from it.
      		var LPrevValue = __m_VCL_Min;
            Remove_VCL_Child( __m_VCL_Min );
            __m_VCL_Min = new AxisValue( this, "Min", value );
            VclProperty.DisposeElement( ref LPrevValue );
        
			value.Dispose();
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[Description("Specifies the Maximal value shown on the axis if the AutoScale is not set to true.")]
    public virtual MaxAxisValue Max
    {
        get
        {
            return __m_VCL_Max;
        }

        set
        {
      		// This setter uses the same replace-and-dispose order as Format.
      		var LPrevValue = __m_VCL_Max;
            Remove_VCL_Child( __m_VCL_Max );
            __m_VCL_Max = new MaxAxisValue( this, "Max", value );
            VclProperty.DisposeElement( ref LPrevValue );
        
			value.Dispose();
        }
    }

    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
	[Browsable(true)]
	[Description("Specifies the behavior of the axis zooming.")]
    public virtual DisplayAxisZoom Zooming
    {
        get
        {
            return __m_VCL_Zooming;
        }

        set
        {
      		// This setter uses the same replace-and-dispose order as Format.
      		var LPrevValue = __m_VCL_Zooming;
            Remove_VCL_Child( __m_VCL_Zooming );
            __m_VCL_Zooming = new DisplayAxisZoom( this, "Zooming", value );
            VclProperty.DisposeElement( ref LPrevValue );
        
			value.Dispose();
        }
    }
	#endregion VCL Properties

	#region System Properties

    /// <summary>
    /// Value holds the managed delegate chain, and Dispatch links that chain to the native object
    /// through the handle.
    /// </summary>
    private VclEventStorage<CustomAxisLabelEvent,__t_VCL_OnCustomLabel> __m_VCL_OnCustomLabel;
    /// <summary>
    ///Occurs when a label is in about to be painted.</summary>
    [Description("Occurs when a label is in about to be painted.")]
    public event CustomAxisLabelEvent CustomLabel
    {
        add
        {
            // The chain is updated first, so the dispatcher always receives the combined delegate
            // after the change.
            __m_VCL_OnCustomLabel.Value += value;
            __m_VCL_OnCustomLabel.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCustomLabel.Value );
        }
        remove
        {
            // The dispatcher is given the remaining chain, which may be null once the last handler
            // is removed.
            __m_VCL_OnCustomLabel.Value -= value;
            __m_VCL_OnCustomLabel.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCustomLabel.Value );
        }
    }

    /// <summary>
    /// Holds values set while no native object exists. Color stays unassigned until something sets
    /// it, so the getter can tell "not set" apart from a real value.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<Color> Color;
    }

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage;

	#endregion System Properties

	#region VCL inplementation

    public override bool Get_Has_Storage()
    {
        // This is true while values are held in managed storage instead of the native object.
        // _VCL_InitMembers checks it on the container and on the source axis.
        return ( __VCL_TMP_Storage != null );
    }

    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        // Existing storage is kept as it is, so values already stored are not overwritten by a
        // native read.
        if( __VCL_TMP_Storage == null )
        {
            var LStorage = new __T_VCL_TMP_STORAGE__();
            // The current native Color is captured only when a handle exists. Otherwise Color
            // stays unassigned and the getter falls back to White.
            if( Get_Own_Handle() != IntPtr.Zero )
                LStorage.Color.Set( Color );

            __VCL_TMP_Storage = LStorage;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
        var LHandle = Get_Own_Handle();
        // Without a handle nothing is moved and the storage is kept for a later call.
        if( LHandle != IntPtr.Zero )
        {
            if( __VCL_TMP_Storage != null )
            {
                var LStorage = __VCL_TMP_Storage;
                // The storage is cleared before Color is assigned, so the setter takes the native
                // path rather than writing back into the storage.
                __VCL_TMP_Storage = null;
                if( LStorage.Color.IsAssigned())
                    Color = LStorage.Color.Get();
            }

            // Any CustomLabel handlers attached earlier are checked against the now-valid handle.
            __m_VCL_OnCustomLabel.Dispatch.CheckReff( LHandle, __m_VCL_OnCustomLabel.Value );
        }

        base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// Zooms the axis by the provided value.
    /// </summary>
    public void ZoomBy( double AValue )
    {
        // The zoom and conversion methods below all forward straight to the native object through
        // the current handle.
        SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomBy_o_Real( Get_Own_Handle(), AValue );
    }

    /// <summary>
    /// Zooms the axis by the provided value.
    /// </summary>
    public void ZoomBy( double AValue, bool SaveHistory )
    {
        SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomBy_o_Real_o_Boolean( Get_Own_Handle(), AValue, SaveHistory );
    }

    /// <summary>
    /// Sets the Min And Max values of the axis to the provided values.
    /// </summary>
    public void ZoomTo( double AMin, double AMax )
    {
        SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomTo_o_Real_o_Real( Get_Own_Handle(), AMin, AMax );
    }

    /// <summary>
    /// Sets the Min And Max values of the axis to the provided values.
    /// </summary>
    public virtual void ZoomTo( double AMin, double AMax, bool SaveHistory )
    {
        SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomTo_o_Real_o_Real_o_Boolean( Get_Own_Handle(), AMin, AMax, SaveHistory );
    }

    /// <summary>
    /// Scales the axis value Min and Max to the provided value
    /// </summary>
    public void ZoomToData( double AMin, double AMax )
    {
        SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomToData_o_Real_o_Real( Get_Own_Handle(), AMin, AMax );
    }

    /// <summary>
    /// Scales the axis value Min and Max to the provided value
    /// </summary>
    /// <param name="AMin">New Min value</param>
    /// <param name="AMax">New Max value</param>
    /// <param name="SaveHistory">
    /// Specifies whether the change is saved in history.
    /// </param>
    public void ZoomToData( double AMin, double AMax, bool SaveHistory )
    {
        SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomToData_o_Real_o_Real_o_Boolean( Get_Own_Handle(), AMin, AMax, SaveHistory );
    }

    /// <summary>
    /// Returns the actual axis position for a pixel position.
    /// </summary>
    /// <param name="X">Pixel position for the horizontal axes.</param>
    /// <param name="Y">Pixel position for the vertical axes.</param>
    /// <param name="AxisPos">Will contain the actual axis position in data units.</param>
    /// <returns>true if the position could be calculated</returns>
    public bool GetValueAt( int X, int Y, out double AxisPos )
    {
        // The result and AxisPos come from the native call. The return value tells whether AxisPos
        // could be computed.
        return SLDataDisplay_o_TSLDisplayAxis_o_Method_o_GetValueAt_o_Integer_o_Integer_o_Real( Get_Own_Handle(), X, Y, out AxisPos );
    }

    /// <summary>
    /// Calculates the pixel position for a certain axis value
    /// </summary>
    /// <param name="AValue">Axis value</param>
    public int ScaleToPixel( double AValue )
    {
        return SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ScaleToPixel_o_Real( Get_Own_Handle(), AValue );
    }

    /// <summary>
    /// Converts the provided pixel position on the axis to the actual axis value.
    /// </summary>
    /// <param name="APosition">
    /// Pixel position on the axis</param>
    public double PixelToScale( int APosition )
    {
        return SLDataDisplay_o_TSLDisplayAxis_o_Method_o_PixelToScale_o_Integer( Get_Own_Handle(), APosition );
    }

    public override void _VCL_RegisterPins()
	{
	    // The pin is registered here, before the base class registers its own pins.
	    global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ZoomPin );
		base._VCL_RegisterPins();
	}

	public override void _VCL_UnRegisterPins()
	{
	    // The unregistering order mirrors _VCL_RegisterPins: this class's pin first, then the base
	    // class.
	    global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ZoomPin );
		base._VCL_UnRegisterPins();
	}

	public override void VCL_DestroyIntStorage()
	{
		// Dropping the storage discards any Color that has not yet been pushed to a native object.
		// The call then cascades to each owned sub-object and to the base class.
		__VCL_TMP_Storage = null;
		__m_VCL_Format.VCL_DestroyIntStorage();
		__m_VCL_Font.VCL_DestroyIntStorage();
		__m_VCL_ToolBar.VCL_DestroyIntStorage();
		__m_VCL_Button.VCL_DestroyIntStorage();
		__m_VCL_Min.VCL_DestroyIntStorage();
		__m_VCL_Max.VCL_DestroyIntStorage();
		__m_VCL_Zooming.VCL_DestroyIntStorage();
		__m_VCL_AxisLabel.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Shared by all constructors. The event dispatcher is created first so that event add and
	/// remove work at once. Storage is created when the container holds storage. When other is
	/// given, each sub-object and the pin are built from other's counterparts; otherwise they are
	/// built with defaults.
	/// </summary>
	private void _VCL_InitMembers( IVclContainer container, DisplayAxis other )
	{
		__m_VCL_OnCustomLabel.Dispatch = new __t_VCL_OnCustomLabel( this );
		if(( container != null ) && container.Get_Has_Storage())
			__VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			__m_VCL_Format = new AxisFormat( this, "Format", other.Format );
			__m_VCL_Font = new VclFont( this, "Font", other.Font );
			__m_VCL_ToolBar = new AxisToolBar( this, "ToolBar", other.ToolBar );
			__m_VCL_Button = new ViewButtonSettings( this, "Button", other.Button );
			__m_VCL_Min = new AxisValue( this, "Min", other.Min );
			__m_VCL_Max = new MaxAxisValue( this, "Max", other.Max );
			__m_VCL_Zooming = new DisplayAxisZoom( this, "Zooming", other.Zooming );
			__m_VCL_AxisLabel = new DisplayTitleLabel( this, "AxisLabel", other.AxisLabel );
            __m_VCL_ZoomPin = new OpenWire.Proxy.StatePin( this, "ZoomPin", other.ZoomPin );
            global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ZoomPin );

			// Color is copied from other's storage only when it was assigned there. If other has
			// no storage, it is copied when other reports storage or has a handle.
			if( other.__VCL_TMP_Storage != null )
			{
				if( other.__VCL_TMP_Storage.Color.IsAssigned())
				{
					// Assigning through the setter decides the destination: if this axis has no
					// handle and no storage yet, the setter creates storage.
					Color = other.__VCL_TMP_Storage.Color.Get();
					return;
				}
			}
			else
			{
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Color = other.Color;
				
				return;
			}

			}
		}
		else
		{
			__m_VCL_Format = new AxisFormat( this, "Format" );
			__m_VCL_Font = new VclFont( this, "Font" );
			__m_VCL_ToolBar = new AxisToolBar( this, "ToolBar" );
			__m_VCL_Button = new ViewButtonSettings( this, "Button" );
			__m_VCL_Min = new AxisValue( this, "Min" );
			__m_VCL_Max = new MaxAxisValue( this, "Max" );
			__m_VCL_Zooming = new DisplayAxisZoom( this, "Zooming" );
			__m_VCL_AxisLabel = new DisplayTitleLabel( this, "AxisLabel" );
            __m_VCL_ZoomPin = new OpenWire.Proxy.StatePin( this, "ZoomPin" );
            global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ZoomPin );
		}
	}

	public DisplayAxis()
	{
		// A parameterless axis has no container or handle, so it starts with storage ready to hold
		// values.
		__VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public DisplayAxis( IVclContainer container ) : base(container)
	{
		_VCL_InitMembers( container, null );
	}

	public DisplayAxis( IVclContainer container, string property_name ) : base(container, property_name)
	{
		_VCL_InitMembers( container, null );
	}

	public DisplayAxis( IVclContainer container, string property_name, DisplayAxis other ) : base(container, property_name, other)
	{
		_VCL_InitMembers( container, other );
	}

	public DisplayAxis( IVclContainer container, System.IntPtr handle ) : base(container, handle)
	{
		_VCL_InitMembers( container, null );
	}

	public DisplayAxis( IVclContainer container, System.IntPtr handle, DisplayAxis other ) : base(container, handle, other)
	{
		_VCL_InitMembers( container, other );
	}

	public DisplayAxis( System.IntPtr handle ) : base(handle)
	{
		_VCL_InitMembers( null, null );
	}
	
    #region DynamicStringListener

    private void VCL_Int_ReleaseDelegates()
    {
    	var LHandle = Get_Own_Handle();
        
		// The null check lets a second call skip this block, because Dispatch is cleared at the
		// end.
		if( __m_VCL_OnCustomLabel.Dispatch != null )
		{
			// The dispatcher's link to the handle is cleared before the dispatcher itself is
			// disposed.
			__m_VCL_OnCustomLabel.Dispatch.ClearReff( LHandle );
			__m_VCL_OnCustomLabel.Dispatch.Dispose();
			__m_VCL_OnCustomLabel.Dispatch = null;
		}
	}

	~DisplayAxis()
	{
		// The finalizer path passes false, so __INT_Disposed skips releasing the event delegates.
		Dispose( false );
	}
	
    #endregion


    protected override void __INT_Disposed( bool disposing )
    {
        // Delegate release runs only on explicit disposal. The sub-object and pin cleanup below
        // runs on both paths.
        if( disposing )
        {
            VCL_Int_ReleaseDelegates();
        }

		// The pin is handed to OpenWire disposal before the wrappers and the pin field are
		// released, and the base class is disposed last.
		global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ZoomPin );
		VclProperty.DisposeElement( ref __m_VCL_Format );
		VclProperty.DisposeElement( ref __m_VCL_Font );
		VclProperty.DisposeElement( ref __m_VCL_ToolBar );
		VclProperty.DisposeElement( ref __m_VCL_Button );
		VclProperty.DisposeElement( ref __m_VCL_Min );
		VclProperty.DisposeElement( ref __m_VCL_Max );
		VclProperty.DisposeElement( ref __m_VCL_Zooming );
		VclProperty.DisposeElement( ref __m_VCL_AxisLabel );
		VclProperty.DisposeElement( ref __m_VCL_ZoomPin );
        base.__INT_Disposed( disposing );
	}
	#endregion VCL inplementation


    static DisplayAxis()
    {
        // Maps the native class name to this .NET type name when the type is first used.
        TGlobalMap.RegisterVclName( "TSLDisplayAxis", "Ixvotix.PlotLab.DisplayAxis" );
    }

    /// <summary>
    /// This method does nothing, but calling it forces the static constructor to run and perform
    /// the registration.
    /// </summary>
    public static new void ____ForceInit____()
    {
    }

}
}
