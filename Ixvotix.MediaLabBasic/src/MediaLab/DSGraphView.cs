/*
 * Wraps two native components from a loaded package as .NET designer objects: DSGraphView is a
 * toolbox control, and DSFilterView is a nested property object holding a caption, pins, a border
 * and a color. Each keeps .NET wrappers for its sub-objects and rebuilds them whenever a property
 * is assigned, copying the given value and then disposing both the old wrapper and the argument.
 * DSFilterView holds Color in a private temporary storage while it has no native handle, and
 * VCL_PopulateFromStorage sends that value across once a handle exists. The LocalImports classes
 * declare the native entry points, and color passes through them as a packed 32-bit ARGB value.
 */
namespace Ixvotix.MediaLab
{
[System.ComponentModel.ToolboxItem(false)]
public class DSFilterView : Vcl.VclProperty
{
	/// <summary>
	/// Holds property values while they cannot go to the native object; a non-null value means
	/// writes are kept here, and Get_Has_Storage reports exactly that.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	private DSFilterText __m_VCL_Caption;
	private DSFilterPins __m_VCL_Pins;
	private DSFilterBorder __m_VCL_Border;
	static DSFilterView()
	{
		// Maps the native class name to this .NET type in the global name map, once per type load.
		Vcl.TGlobalMap.RegisterVclName("TMLDSFilterView", "Ixvotix.MediaLab.DSFilterView");
	}
	public new static void ____ForceInit____()
	{
	}
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	/// <summary>
	/// Takes a snapshot into a new storage before the base work runs: Color is read from the native
	/// side only when a handle exists, otherwise the storage starts with Color unassigned. An
	/// existing storage is kept as it is.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if(__VCL_TMP_Storage__ == null)
		{
			__T_VCL_TMP_STORAGE__ vcl_storage_populate = new __T_VCL_TMP_STORAGE__();

			if(Get_Own_Handle() != System.IntPtr.Zero)
			{
				vcl_storage_populate.Color.Set(Color);
			}

			__VCL_TMP_Storage__ = vcl_storage_populate;
		}

		base.VCL_PopulateStorage(InvalidateHandle);
	}
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr vcl_handle = Get_Own_Handle();

		if(vcl_handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null)
		{
			__T_VCL_TMP_STORAGE__ vcl_storage_populate = __VCL_TMP_Storage__;
			// Storage is cleared before Color is assigned, so the Color setter sees a null storage
			// and a live handle and sends the value to the native object; with storage still set,
			// the setter would only write it back into the storage.
			__VCL_TMP_Storage__ = null;
			// An unassigned Color leaves the native value untouched.
			if(vcl_storage_populate.Color.IsAssigned())
				Color = vcl_storage_populate.Color.Get();
		}

		base.VCL_PopulateFromStorage();
	}
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.MediaLabBasic.LocalPropertyEditor, Ixvotix.MediaLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual DSFilterText Caption
    {
      get
      {
		return __m_VCL_Caption;
      }
      set
      {
	  	// Setter pattern shared by the sub-object properties: the old wrapper is detached from the
	  	// child list, a new wrapper is built as a copy of value, the old wrapper is disposed, and
	  	// value itself is disposed last, so the caller's object must not be used after the
	  	// assignment.
	  	System.IDisposable prev_value = __m_VCL_Caption;
	  	Remove_VCL_Child(__m_VCL_Caption);
	                __m_VCL_Caption = new DSFilterText(this, "Caption", value);
	                Vcl.VclProperty.DisposeElement(ref prev_value);
        value.Dispose();
      }
    }
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Editor("Ixvotix.Design.MediaLabBasic.LocalPropertyEditor, Ixvotix.MediaLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual DSFilterPins Pins
    {
      get
      {
		return __m_VCL_Pins;
      }
      set
      {
	  	// Same detach, copy and dispose sequence as Caption; the assigned value is consumed.
	  	System.IDisposable prev_value = __m_VCL_Pins;
	  	Remove_VCL_Child(__m_VCL_Pins);
	                __m_VCL_Pins = new DSFilterPins(this, "Pins", value);
	                Vcl.VclProperty.DisposeElement(ref prev_value);
        value.Dispose();
      }
    }
    [System.ComponentModel.Editor("Ixvotix.Design.MediaLabBasic.LocalPropertyEditor, Ixvotix.MediaLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Browsable(true)]
    public virtual DSFilterBorder Border
    {
      get
      {
		return __m_VCL_Border;
      }
      set
      {
	  	// value must not be null, since it is copied and then disposed unconditionally.
	  	System.IDisposable prev_value = __m_VCL_Border;
	  	Remove_VCL_Child(__m_VCL_Border);
	                __m_VCL_Border = new DSFilterBorder(this, "Border", value);
	                Vcl.VclProperty.DisposeElement(ref prev_value);
        value.Dispose();
      }
    }
    [System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.DefaultValue(System.Drawing.KnownColor.LightGray)]
    public virtual System.Drawing.Color Color
    {
       // LightGray, which matches the DefaultValue attribute, is returned only when neither the
       // storage nor a native handle supplies a value.
       get { return __VCL_Getter_Color( System.Drawing.Color.LightGray ); }
       set
       {
			// Without a handle the value has nowhere to go, so storage is created on demand;
			// whenever storage exists, even alongside a handle, the write is kept there and the
			// native call is skipped.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				{ __VCL_TMP_Storage__.Color.Set( value ); return; }



	        // Packs the color as A<<24 | R<<16 | G<<8 | B; for example A=255, R=10, G=20, B=30
	        // gives 0xFF0A141E, which is 4278850590.
	        LocalImports.DSFilterView.MLDSGraphView_o_TMLDSFilterView_o_SetProperty_o_Color(Get_Own_Handle(), value.B + ((uint)value.G << 8) + ((uint)value.R << 16) + ((uint)value.A << 24));
		}
    }
    protected System.Drawing.Color __VCL_Getter_Color(System.Drawing.Color _default_value_) 
    { 
		// Precedence is an assigned stored value, then the live native value, then the caller's
		// default. Storage that exists but has no Color falls through to the native read.
		if(__VCL_TMP_Storage__ != null)
			if( __VCL_TMP_Storage__.Color.IsAssigned() )
				return __VCL_TMP_Storage__.Color.Get();

	        if( Get_Own_Handle() != System.IntPtr.Zero )
            	return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.DSFilterView.MLDSGraphView_o_TMLDSFilterView_o_GetProperty_o_Color(Get_Own_Handle()));

        return _default_value_;
    }
	public override void VCL_DestroyIntStorage()
	{
		// Discards stored values without sending them to the native side, then cascades to the
		// three sub-objects before the base class.
		__VCL_TMP_Storage__ = null;
		__m_VCL_Caption.VCL_DestroyIntStorage();
		__m_VCL_Pins.VCL_DestroyIntStorage();
		__m_VCL_Border.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	void _VCL_InitMembers ( Vcl.IVclContainer container, DSFilterView other )
	{

		// Every constructor calls this after its base call. Storage is created only when the
		// container is itself storing values, so a child of a handle-backed container writes
		// straight through.
		if(container != null)
		    if(container.Get_Has_Storage())
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if(other != null)
		{
          // Copy construction: each sub-object is copied from other. Color comes from other's
          // stored value when other has storage, and otherwise from its Color property when it
          // reports storage or a handle. The assignment goes through the setter, so it lands in
          // this object's storage or native handle.
          __m_VCL_Caption = new DSFilterText(this, "Caption", other.Caption);
          __m_VCL_Pins = new DSFilterPins(this, "Pins", other.Pins);
          __m_VCL_Border = new DSFilterBorder(this, "Border", other.Border);
          if(other.__VCL_TMP_Storage__ != null)
          {
			if(other.__VCL_TMP_Storage__.Color.IsAssigned())
				Color = other.__VCL_TMP_Storage__.Color.Get();

          }
          else if(other.Get_Has_Storage() || other.Get_Own_Handle() != System.IntPtr.Zero)
				Color = other.Color;
		  }
		  else
		  {
            __m_VCL_Caption = new DSFilterText(this, "Caption");
            __m_VCL_Pins = new DSFilterPins(this, "Pins");
            __m_VCL_Border = new DSFilterBorder(this, "Border");
		  }
	}

    public DSFilterView () 
    { 
		// The parameterless form has no container or handle, so it always starts with storage.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
    public DSFilterView ( Vcl.IVclContainer container ) : base( container ) 
    { 
		_VCL_InitMembers( container, null );
	}
    public DSFilterView ( Vcl.IVclContainer container, string property_name ) : base(container, property_name) 
    { 
		_VCL_InitMembers( container, null );
	}
    public DSFilterView ( Vcl.IVclContainer container, string property_name, DSFilterView other ) : base( container, property_name, other) 
    { 
		_VCL_InitMembers( container, other );
	}
    public DSFilterView ( Vcl.IVclContainer container, System.IntPtr handle ) :  base( container, handle )
	{ 
		_VCL_InitMembers( container, null );
	}
    public DSFilterView ( Vcl.IVclContainer container, System.IntPtr handle, DSFilterView other ) :  base( container, handle, other )
	{ 
		_VCL_InitMembers( container, other );
	}
    public DSFilterView ( System.IntPtr handle ) :  base( handle )
	{ 
		_VCL_InitMembers( null, null );
	}
    ~DSFilterView()
    {
      Dispose(false);
    }
    /// <summary>
    /// Releases the three sub-object wrappers before the base class runs its own disposal.
    /// </summary>
    protected override void __INT_Disposed(bool disposing)
    {
	  	Vcl.VclProperty.DisposeElement(ref __m_VCL_Caption);
	  	Vcl.VclProperty.DisposeElement(ref __m_VCL_Pins);
	  	Vcl.VclProperty.DisposeElement(ref __m_VCL_Border);
      base.__INT_Disposed(disposing);
    }
	/// <summary>
	/// Per-instance store; each VclTmpStorage field tracks whether a value was set, so an unset
	/// Color is told apart from one set to its default.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<System.Drawing.Color> Color;

		// for internal use
		public __T_VCL_TMP_STORAGE__() {}
	}
}
}
namespace Ixvotix.MediaLab.LocalImports
{
/// <summary>
/// P/Invoke declarations for the native package; each takes the native instance handle, and
/// SetLastError lets callers read the Win32 error after a call.
/// </summary>
internal class DSFilterView
{

    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr MLDSGraphView_o_TMLDSFilterView_o_GetProperty_o_Caption(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern void MLDSGraphView_o_TMLDSFilterView_o_SetProperty_o_Caption(System.IntPtr _Instance, System.IntPtr _Value);


    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr MLDSGraphView_o_TMLDSFilterView_o_GetProperty_o_Pins(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern void MLDSGraphView_o_TMLDSFilterView_o_SetProperty_o_Pins(System.IntPtr _Instance, System.IntPtr _Value);


    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr MLDSGraphView_o_TMLDSFilterView_o_GetProperty_o_Border(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern void MLDSGraphView_o_TMLDSFilterView_o_SetProperty_o_Border(System.IntPtr _Instance, System.IntPtr _Value);


    /// <summary>
    /// Returns the packed color that the wrapper's getter converts back with GetFromAlphaColorVCL.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern uint MLDSGraphView_o_TMLDSFilterView_o_GetProperty_o_Color(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern void MLDSGraphView_o_TMLDSFilterView_o_SetProperty_o_Color(System.IntPtr _Instance, uint _Value);

}
}
namespace Ixvotix.MediaLab
{
/// <summary>
/// Toolbox control wrapping the native graph view; it owns an OpenWire sink pin and three
/// sub-object wrappers, and all four are rebuilt with defaults each time _VCL_InitializeDefaults
/// runs.
/// </summary>
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.Designer("Ixvotix.Design.MediaLabBasic.LocalControlDesigner, Ixvotix.MediaLabBasic.Design")]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.MediaLabBasic.DSGraphView.bmp")]
public class DSGraphView : Ixvotix.BasicLab.CustomControl
{
	/// <summary>
	/// Sink pin registered with OpenWire when it is created and in _VCL_RegisterPins, and deleted
	/// in _VCL_UnRegisterPins.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_GraphPin;
	private DSFilterBorder __m_VCL_Border;
	private DSFilterView __m_VCL_Filters;
	private DSFilterConnections __m_VCL_Connections;
	static DSGraphView()
	{
		Vcl.TGlobalMap.RegisterVclName("TMLDSGraphView", "Ixvotix.MediaLab.DSGraphView");
	}

	public new static void ____ForceInit____()
	{
	}
	protected override int GetIntColorType()
	{
		return 1;
	}
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Category("OpenWire")]
    public virtual OpenWire.Proxy.SinkPin GraphPin
    {
      get
      {
		return __m_VCL_GraphPin;
      }
      set
      {
		// The previous pin is captured before the field is replaced. It is disposed once at the
		// end through this reference.
		var prev_value = GraphPin;
		
	    // The new pin copies value and is registered at once, before the old pin is disposed.
	    __m_VCL_GraphPin = new OpenWire.Proxy.SinkPin(this, "GraphPin", value);
	    OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_GraphPin);
		prev_value.Dispose();
      }
    }
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor("Ixvotix.Design.MediaLabBasic.LocalPropertyEditor, Ixvotix.MediaLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Browsable(true)]
    public virtual DSFilterBorder Border
    {
      get
      {
		return __m_VCL_Border;
      }
      set
      {
	  	System.IDisposable prev_value = __m_VCL_Border;
	  	Remove_VCL_Child(__m_VCL_Border);
	                __m_VCL_Border = new DSFilterBorder(this, "Border", value);
	                Vcl.VclProperty.DisposeElement(ref prev_value);
        // value is consumed by this setter, so callers must not reuse it.
        value.Dispose();
      }
    }
    [System.ComponentModel.Editor("Ixvotix.Design.MediaLabBasic.LocalPropertyEditor, Ixvotix.MediaLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public virtual DSFilterView Filters
    {
      get
      {
		return __m_VCL_Filters;
      }
      set
      {
	  	System.IDisposable prev_value = __m_VCL_Filters;
	  	Remove_VCL_Child(__m_VCL_Filters);
	                // The DSFilterView copy constructor takes Color from value's storage or
	                // handle, so a stored color carries over into the new wrapper.
	                __m_VCL_Filters = new DSFilterView(this, "Filters", value);
	                Vcl.VclProperty.DisposeElement(ref prev_value);
        value.Dispose();
      }
    }
    [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    [System.ComponentModel.Editor("Ixvotix.Design.MediaLabBasic.LocalPropertyEditor, Ixvotix.MediaLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [System.ComponentModel.Browsable(true)]
    public virtual DSFilterConnections Connections
    {
      get
      {
		return __m_VCL_Connections;
      }
      set
      {
	  	System.IDisposable prev_value = __m_VCL_Connections;
	  	Remove_VCL_Child(__m_VCL_Connections);
	                __m_VCL_Connections = new DSFilterConnections(this, "Connections", value);
	                Vcl.VclProperty.DisposeElement(ref prev_value);
        value.Dispose();
      }
    }
    public void CopyToBitmap( System.Drawing.Bitmap ABitmap )
    {
		// GetHbitmap creates a GDI bitmap that this method owns. The native side may replace it
		// through the ref parameter, and whichever handle comes back is drawn into ABitmap and then
		// deleted, so no GDI object is leaked.
		var AHBITMAP = ABitmap.GetHbitmap();
		LocalImports.DSGraphView.MLDSGraphView_o_TMLDSGraphView_o_Method_o_CopyToBitmap_o_TBitmap(this.Get_Own_Handle(), ref AHBITMAP);
		try
		{
			using( var drawn = System.Drawing.Image.FromHbitmap( AHBITMAP ) )
			using( var g = System.Drawing.Graphics.FromImage( ABitmap ) )
			{
				// SourceCopy makes the drawn pixels, alpha included, replace ABitmap's contents
				// instead of blending over them.
				g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
				// The image is drawn at its own size from the origin; any part of ABitmap outside
				// that area keeps its old pixels.
				g.DrawImage( drawn, 0, 0, drawn.Width, drawn.Height );
			}
		}
		finally
		{
			Vcl.Imports.DeleteObject(AHBITMAP);
		}
	}
	public override void _VCL_RegisterPins()
	{
		// Registers the pin again when the control's pins are registered, before the base class
		// registers its own.
		OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_GraphPin);
		base._VCL_RegisterPins();
	}
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_GraphPin);
		base._VCL_UnRegisterPins();
	}
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_Border.VCL_DestroyIntStorage();
		__m_VCL_Filters.VCL_DestroyIntStorage();
		__m_VCL_Connections.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	public override void MakeVCLInstance(bool FromAddRange)
	{
	    // Acts only when m_InUpdate is zero; two constructors raise it around their default
	    // initialization. Outside AddRange, the temporary storage of the sub-objects is dropped
	    // after defaults are applied.
	    if(m_InUpdate == 0)
	    {
		    _VCL_InitializeDefaults(false, false);
		    if(!FromAddRange)
			    VCL_DestroyIntStorage();
		}
	}
    public DSGraphView() : base( null, null, true ) 
    { 
	    _VCL_InitializeDefaults(false, false); 
    }
    public DSGraphView( System.ComponentModel.IComponent root ) : base(null, root, false) 
    { 
		// The increment makes the OpenVcl argument m_FromDesignMode || m_InUpdate == 0 reduce to
		// m_FromDesignMode for this call; a non-null root is passed on as FormInitSection.
		m_InUpdate ++;

		_VCL_InitializeDefaults(root != null, false);

		m_InUpdate --;
	}
    public DSGraphView( System.ComponentModel.IContainer container ) : base(container, null, false) 
    { 
		m_InUpdate ++;

		_VCL_InitializeDefaults(container != null, false);

		m_InUpdate --;
	}
    public DSGraphView( bool FormInitSection ) : base( null, null, false) 
    { 
	    _VCL_InitializeDefaults(FormInitSection, false); 
    }
    public DSGraphView( System.ComponentModel.IComponent root, bool FormInitSection ) : base(null, root, false) 
    { 
		// This form brackets m_InLayerUpdate rather than m_InUpdate, so the OpenVcl flag still
		// depends on m_InUpdate, and it passes root != null as FormInitSection.
		m_InLayerUpdate ++;

		_VCL_InitializeDefaults(root != null, false);

		m_InLayerUpdate --;
	}
    protected DSGraphView( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base(container, root, from_default)
	{
	}
    private static System.IntPtr _LoadVCLLibrary_()
    {
		return MediaLabBasic.Package.Get_Package();
    }
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
		// Makes sure the native package is loaded before any native call; the returned handle is
		// not used here.
		_LoadVCLLibrary_();

		// Opened true means the native object already exists, so only the base defaults and the
		// wrapper rebuild run.
		if(!Opened)
			    OpenVcl("TMLDSGraphView", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false);

		base._VCL_InitializeDefaults(FormInitSection, true);

	    if(Get_VCL_Handle() != System.IntPtr.Zero)
	    {
			// fInInit is saved and restored so that setting BackColor and Size here leaves the
			// init flag as it was.
			bool old_in_init = fInInit;
			int color = Vcl.Imports.VCL_GetIntegerProperty(Get_VCL_Handle(), "Color");
			// BackColor mirrors the native Color property, converted from its integer form; the
			// size is then set to 100 by 40.
			BackColor= Vcl.Imports.GetFromColorVCL(color);

			Size = new System.Drawing.Size(100, 40);

			fInInit = old_in_init;
	    }

	  	// The previous pin wrapper is disposed before a fresh one is created and registered, so
	  	// repeated initialization replaces the wrapper rather than adding another.
	  	Vcl.VclProperty.DisposeElement( ref __m_VCL_GraphPin );
	    __m_VCL_GraphPin = new OpenWire.Proxy.SinkPin(this, "GraphPin");
	    OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_GraphPin);
	  	// Each sub-object is reset to a default wrapper in the same detach, create, dispose order
	  	// the property setters use, but with no source to copy.
	  	System.IDisposable prev_value = __m_VCL_Border;
	  	Remove_VCL_Child(__m_VCL_Border);
	                __m_VCL_Border = new DSFilterBorder(this, "Border");
	                Vcl.VclProperty.DisposeElement(ref prev_value);
      	System.IDisposable prev_value1 = __m_VCL_Filters;
      	Remove_VCL_Child(__m_VCL_Filters);
	                __m_VCL_Filters = new DSFilterView(this, "Filters");
	                Vcl.VclProperty.DisposeElement(ref prev_value1);
      	System.IDisposable prev_value2 = __m_VCL_Connections;
      	Remove_VCL_Child(__m_VCL_Connections);
	                __m_VCL_Connections = new DSFilterConnections(this, "Connections");
	                Vcl.VclProperty.DisposeElement(ref prev_value2);
	}
    ~DSGraphView()
    {
      Dispose(false);
    }
    protected override void __INT_Disposed(bool disposing)
    {
	    // The pin is disposed on the OpenWire side before its wrapper is released through
	    // DisposeElement.
	    OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_GraphPin);

	    Vcl.VclProperty.DisposeElement(ref __m_VCL_GraphPin);

	  	Vcl.VclProperty.DisposeElement(ref __m_VCL_Border);
	  	Vcl.VclProperty.DisposeElement(ref __m_VCL_Filters);
	  	Vcl.VclProperty.DisposeElement(ref __m_VCL_Connections);
      base.__INT_Disposed(disposing);
    }
}
}
namespace Ixvotix.MediaLab.LocalImports
{
internal class DSGraphView
{

    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr MLDSGraphView_o_TMLDSGraphView_o_GetProperty_o_GraphPin(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern void MLDSGraphView_o_TMLDSGraphView_o_SetProperty_o_GraphPin(System.IntPtr _Instance, System.IntPtr _Value);


    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr MLDSGraphView_o_TMLDSGraphView_o_GetProperty_o_Border(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern void MLDSGraphView_o_TMLDSGraphView_o_SetProperty_o_Border(System.IntPtr _Instance, System.IntPtr _Value);


    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr MLDSGraphView_o_TMLDSGraphView_o_GetProperty_o_Filters(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern void MLDSGraphView_o_TMLDSGraphView_o_SetProperty_o_Filters(System.IntPtr _Instance, System.IntPtr _Value);


    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern System.IntPtr MLDSGraphView_o_TMLDSGraphView_o_GetProperty_o_Connections(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern void MLDSGraphView_o_TMLDSGraphView_o_SetProperty_o_Connections(System.IntPtr _Instance, System.IntPtr _Value);


    /// <summary>
    /// ABitmap is an HBITMAP passed by reference, so the native side can both read it and replace
    /// it; the caller deletes whichever handle comes back.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSMediaLabBasicPkg260.bpl", SetLastError = true)]
    public static extern void MLDSGraphView_o_TMLDSGraphView_o_Method_o_CopyToBitmap_o_TBitmap(System.IntPtr _Instance, ref System.IntPtr ABitmap);

}
}
