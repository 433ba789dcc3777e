/*
 * Wraps native waterfall display objects in managed classes: two typed zone collections and the
 * BasicWaterfall display that owns them. Each class's static constructor registers a native type
 * name with Vcl.TGlobalMap against its managed type name. BasicWaterfall builds nine child objects
 * (axes, legend, collections, labels, highlighting) in _VCL_InitializeDefaults. Its property
 * setters replace a child and consume the value passed in, and __INT_Disposed tears the children
 * down. Vertical is held in a temporary buffer while no native handle exists, then pushed to the
 * native side by VCL_PopulateFromStorage; other native work goes through the
 * LocalImports.BasicWaterfall entry points with the current handle.
 */
using System;

namespace Ixvotix
{
namespace PlotLab
{
//---------------------------------------------------------------------------
[System.ComponentModel.Editor("DataDisplayZonesCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
public class DataDisplayZones : Ixvotix.PlotLab.BasicDisplayZones<Ixvotix.PlotLab.DisplayZone>
{
	/// <summary>
	/// Runs once, before the type is first used, and maps the native name "TSLDataDisplayZones" to
	/// this managed type in the global map.
	/// </summary>
	static DataDisplayZones()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLDataDisplayZones", "Ixvotix.PlotLab.DataDisplayZones" );
	}
	/// <summary>
	/// Has an empty body; calling it from elsewhere forces the static constructor above to run, so
	/// the name mapping exists before any instance is needed.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
		/// <summary>
		/// Overrides the factory hooks that the generic base collection declares; each overload
		/// forwards its arguments unchanged to the matching DisplayZone constructor, so the
		/// collection only ever creates DisplayZone items.
		/// </summary>
		protected override DisplayZone CreateInstance()
		{
			return new DisplayZone();
		}

		protected override DisplayZone CreateInstance(IntPtr CollectionItem)
		{
		    return new DisplayZone( CollectionItem);
		}

		protected override DisplayZone CreateInstance(Vcl.IVclContainer container, string property_name, DisplayZone other)
		{
			return new DisplayZone( container,  property_name, other);
		}

		protected override DisplayZone CreateInstance(Vcl.IVclContainer container, IntPtr handle, DisplayZone other)
		{
			return new DisplayZone( container, handle, other );
		}

	/// <summary>
	/// Hides the base indexer to give a typed result; the `as` cast yields null, rather than
	/// throwing, if the stored item is not a DisplayZone.
	/// </summary>
	public new DisplayZone this[ int index ]
	{
		get
		{
			return GetItem(index) as DisplayZone;
		}
		set
		{
			SetItem( index, value );
		}
	}

	/// <summary>
	/// Internal typed wrapper over the base IntAdd, with the same null-on-mismatch cast as the
	/// indexer.
	/// </summary>
	internal new DisplayZone IntAdd()
	{
    	return base.IntAdd() as DisplayZone;
	}

	public void Insert(int index, DisplayZone value)
	{
    	base.Insert( index, value );
	}

	public override void Add( int count )
	{
		base.Add( count );
	}

	/// <summary>
	/// Adds one item through the base and returns it typed, so callers can configure the new zone
	/// directly.
	/// </summary>
	public new DisplayZone Add()
	{
		return base.Add() as DisplayZone;
	}

	public void Add( DisplayZone value )
	{
		base.Add( value );
	}

	public void AddRange(DisplayZone[] value)
	{
		base.AddRange( value );
	}

	public void Remove( DisplayZone value )
	{
		base.Remove( value );
	}

	public void Remove( int index )
	{
		base.Remove( index );
	}

	/// <summary>
	/// Searches the underlying List directly instead of going through a base wrapper method.
	/// </summary>
	public int IndexOf( DisplayZone value )
	{
		return List.IndexOf( value );
	}

    /// <summary>
    /// These constructors only forward to the base; BasicWaterfall uses the (container,
    /// property_name) form to attach the collection to itself under the name "Zones".
    /// </summary>
    public DataDisplayZones() : base()
    {
    }

    public DataDisplayZones(Vcl.IVclContainer container)
        : base(container)
    {
    }

    public DataDisplayZones(Vcl.IVclContainer container, string property_name)
        : base(container, property_name)
    {
    }

    public DataDisplayZones(Vcl.IVclContainer container, string property_name, DataDisplayZones other)
        : base(container, property_name, other)
    {
    }

    public DataDisplayZones(Vcl.IVclContainer container, IntPtr handle)
        : base(container, handle)
    {
    }

    public DataDisplayZones(Vcl.IVclContainer container, IntPtr handle, DataDisplayZones other)
        : base(container, handle, other)
    {
    }

    public DataDisplayZones(IntPtr handle)
        : base(handle)
    {
    }
}
//---------------------------------------------------------------------------
[System.ComponentModel.Editor("DataDisplayEllipticZonesCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
public class DataDisplayEllipticZones : Ixvotix.PlotLab.BasicDisplayZones<Ixvotix.PlotLab.DisplayEllipticZone>
{
	/// <summary>
	/// Mirrors DataDisplayZones exactly, but for DisplayEllipticZone items and under the native
	/// name "TSLDataDisplayEllipticZones".
	/// </summary>
	static DataDisplayEllipticZones()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLDataDisplayEllipticZones", "Ixvotix.PlotLab.DataDisplayEllipticZones" );
	}
	public static void ____ForceInit____()
	{
	}
		/// <summary>
		/// Factory hooks for the base collection; each overload forwards to the matching
		/// DisplayEllipticZone constructor.
		/// </summary>
		protected override DisplayEllipticZone CreateInstance()
		{
			return new DisplayEllipticZone();
		}

		protected override DisplayEllipticZone CreateInstance(IntPtr CollectionItem)
		{
		    return new DisplayEllipticZone( CollectionItem);
		}

		protected override DisplayEllipticZone CreateInstance(Vcl.IVclContainer container, string property_name, DisplayEllipticZone other)
		{
			return new DisplayEllipticZone( container,  property_name, other);
		}

		protected override DisplayEllipticZone CreateInstance(Vcl.IVclContainer container, IntPtr handle, DisplayEllipticZone other)
		{
			return new DisplayEllipticZone( container, handle, other );
		}

	/// <summary>
	/// Typed indexer; the `as` cast returns null instead of throwing when the stored item has a
	/// different type.
	/// </summary>
	public new DisplayEllipticZone this[ int index ]
	{
		get
		{
			return GetItem(index) as DisplayEllipticZone;
		}
		set
		{
			SetItem( index, value );
		}
	}

	internal new DisplayEllipticZone IntAdd()
	{
    	return base.IntAdd() as DisplayEllipticZone;
	}

	public void Insert(int index, DisplayEllipticZone value)
	{
    	base.Insert( index, value );
	}

	public override void Add( int count )
	{
		base.Add( count );
	}

	/// <summary>
	/// Adds one elliptic zone through the base and returns it typed.
	/// </summary>
	public new DisplayEllipticZone Add()
	{
		return base.Add() as DisplayEllipticZone;
	}

	public void Add( DisplayEllipticZone value )
	{
		base.Add( value );
	}

	public void AddRange(DisplayEllipticZone[] value)
	{
		base.AddRange( value );
	}

	public void Remove( DisplayEllipticZone value )
	{
		base.Remove( value );
	}

	public void Remove( int index )
	{
		base.Remove( index );
	}

	public int IndexOf( DisplayEllipticZone value )
	{
		return List.IndexOf( value );
	}

    /// <summary>
    /// These only forward to the base; BasicWaterfall attaches an instance to itself under the name
    /// "Ellipses".
    /// </summary>
    public DataDisplayEllipticZones() : base()
    {
    }

    public DataDisplayEllipticZones(Vcl.IVclContainer container)
        : base(container)
    {
    }

    public DataDisplayEllipticZones(Vcl.IVclContainer container, string property_name)
        : base(container, property_name)
    {
    }

    public DataDisplayEllipticZones(Vcl.IVclContainer container, string property_name, DataDisplayEllipticZones other)
        : base(container, property_name, other)
    {
    }

    public DataDisplayEllipticZones(Vcl.IVclContainer container, IntPtr handle)
        : base(container, handle)
    {
    }

    public DataDisplayEllipticZones(Vcl.IVclContainer container, IntPtr handle, DataDisplayEllipticZones other)
        : base(container, handle, other)
    {
    }

    public DataDisplayEllipticZones(IntPtr handle)
        : base(handle)
    {
    }
}
//---------------------------------------------------------------------------
[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Basic abstract class for Waterfall type displays.")]
	public class BasicWaterfall: Ixvotix.PlotLab.DataDisplay
	{
		/// <summary>
		/// Buffer for property values set while no native handle exists; VclTmpStorage tracks
		/// through IsAssigned whether Vertical was actually set, so an unset value is never
		/// mistaken for false.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Vertical;
		}
		
		/// <summary>
		/// Null means Vertical reads and writes go to the native object; non-null means they go to
		/// this buffer first.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		
		protected override bool GetIntHasTabStop()
		{
			return true;
		}

		protected override int GetIntColorType()
		{
			return 1;
		}
		/// <summary>
		/// Reports true exactly while the buffer above exists.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}
		
		/// <summary>
		/// Creates a buffer only if none exists, so values already buffered are kept. When a handle
		/// exists, it snapshots the current Vertical, read from native because the new buffer is
		/// not installed yet. Without a handle, the buffer starts empty.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if(__VCL_TMP_Storage__ == null)
			{
				__T_VCL_TMP_STORAGE__ new_tmpstorage = new __T_VCL_TMP_STORAGE__();
				if(Get_Own_Handle() != IntPtr.Zero)
				{
					new_tmpstorage.Vertical.Set(Vertical);
				}
				__VCL_TMP_Storage__ = new_tmpstorage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// Acts only when both a handle and a buffer exist; otherwise the buffer stays for a later
		/// call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
		  IntPtr nativehandle = Get_Own_Handle();
		  if((nativehandle != IntPtr.Zero) & (__VCL_TMP_Storage__ != null))
		  {
		      __T_VCL_TMP_STORAGE__ tmpstorage = __VCL_TMP_Storage__;
		      // The buffer must be detached before Vertical is assigned: with it null and a handle
		      // present, the setter calls the native setter instead of writing the value straight
		      // back into the buffer.
		      __VCL_TMP_Storage__ = null;
				if(tmpstorage.Vertical.IsAssigned()) Vertical = tmpstorage.Vertical.Get();
		      
		  }
			base.VCL_PopulateFromStorage();
		}
		/// <summary>
		/// Replacing XAxis keeps the old child, unlinks it with Remove_VCL_Child, and builds a new
		/// WaterfallXAxis owned by this control under "XAxis" from the given value. It then
		/// disposes the old child and also the passed value, so a caller must not reuse the object
		/// it assigned.
		/// </summary>
		WaterfallXAxis __m_VCL_XAxis;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("The X Axis of the control.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual	WaterfallXAxis XAxis
		{
			get
			{
				return __m_VCL_XAxis;
			}
			set
			{
				System.IDisposable VCL_LocalNewValue = __m_VCL_XAxis;
				Remove_VCL_Child(__m_VCL_XAxis);
				__m_VCL_XAxis = new WaterfallXAxis(this, "XAxis", value );
                Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
				value.Dispose();
			}
		}

		/// <summary>
		/// Same replace-and-dispose pattern as XAxis, under the name "YAxis".
		/// </summary>
		WaterfallYAxis __m_VCL_YAxis;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("The Y Axis of the control.")]
		public virtual	WaterfallYAxis YAxis
		{
			get
			{
				return __m_VCL_YAxis;
			}
			set
			{
				System.IDisposable VCL_LocalNewValue = __m_VCL_YAxis;
				Remove_VCL_Child(__m_VCL_YAxis);
				__m_VCL_YAxis = new WaterfallYAxis(this, "YAxis", value );
                Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
				value.Dispose();
			}
		}

		/// <summary>
		/// Same replace-and-dispose pattern as XAxis, under the name "Legend".
		/// </summary>
		WaterfallLegendView __m_VCL_Legend;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("The legend area of the control.")]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual	WaterfallLegendView Legend
		{
			get
			{
				return __m_VCL_Legend;
			}
			set
			{
				System.IDisposable VCL_LocalNewValue = __m_VCL_Legend;
				Remove_VCL_Child(__m_VCL_Legend);
				__m_VCL_Legend = new WaterfallLegendView(this, "Legend", value );
                Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
				value.Dispose();
			}
		}

		/// <summary>
		/// Content serialization makes the designer write the collection's items rather than a new
		/// collection; the setter still follows the XAxis replace-and-dispose pattern.
		/// </summary>
		WaterfallCursorLinks __m_VCL_CursorLinks;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("Collection of measurement cursor links.")]
		public virtual	WaterfallCursorLinks CursorLinks
		{
			get
			{
				return __m_VCL_CursorLinks;
			}
			set
			{
				System.IDisposable VCL_LocalNewValue = __m_VCL_CursorLinks;
				Remove_VCL_Child(__m_VCL_CursorLinks);
				__m_VCL_CursorLinks = new WaterfallCursorLinks(this, "CursorLinks", value );
                Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
				value.Dispose();
			}
		}

		/// <summary>
		/// Collection property with the same Content serialization and replace-and-dispose setter
		/// as CursorLinks.
		/// </summary>
		WaterfallMarkerGroups __m_VCL_MarkerGroups;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("Collection of marker groups.")]
		public virtual	WaterfallMarkerGroups MarkerGroups
		{
			get
			{
				return __m_VCL_MarkerGroups;
			}
			set
			{
				System.IDisposable VCL_LocalNewValue = __m_VCL_MarkerGroups;
				Remove_VCL_Child(__m_VCL_MarkerGroups);
				__m_VCL_MarkerGroups = new WaterfallMarkerGroups(this, "MarkerGroups", value );
                Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
				value.Dispose();
			}
		}

		/// <summary>
		/// Zone collection owned by this control under "Zones"; assigning one copies it through the
		/// DataDisplayZones constructor and disposes the assigned instance.
		/// </summary>
		DataDisplayZones __m_VCL_Zones;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("Collection of display zones.")]
		public virtual	DataDisplayZones Zones
		{
			get
			{
				return __m_VCL_Zones;
			}
			set
			{
				System.IDisposable VCL_LocalNewValue = __m_VCL_Zones;
				Remove_VCL_Child(__m_VCL_Zones);
				__m_VCL_Zones = new DataDisplayZones(this, "Zones", value );
                Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
				value.Dispose();
			}
		}

		/// <summary>
		/// Elliptic zone collection under "Ellipses", using the same copy-then-dispose setter as
		/// Zones.
		/// </summary>
		DataDisplayEllipticZones __m_VCL_Ellipses;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("Collection of display elliptic zones.")]
		public virtual	DataDisplayEllipticZones Ellipses
		{
			get
			{
				return __m_VCL_Ellipses;
			}
			set
			{
				System.IDisposable VCL_LocalNewValue = __m_VCL_Ellipses;
				Remove_VCL_Child(__m_VCL_Ellipses);
				__m_VCL_Ellipses = new DataDisplayEllipticZones(this, "Ellipses", value );
                Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
				value.Dispose();
			}
		}

		/// <summary>
		/// Same replace-and-dispose pattern, under the name "Labels".
		/// </summary>
		WaterfallTextLabels __m_VCL_Labels;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
		[System.ComponentModel.Description("Specifies the appearance of the Text labels legend group.")]
		public virtual	WaterfallTextLabels Labels
		{
			get
			{
				return __m_VCL_Labels;
			}
			set
			{
				System.IDisposable VCL_LocalNewValue = __m_VCL_Labels;
				Remove_VCL_Child(__m_VCL_Labels);
				__m_VCL_Labels = new WaterfallTextLabels(this, "Labels", value );
                Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
				value.Dispose();
			}
		}

		/// <summary>
		/// Same replace-and-dispose pattern, under the name "Highlighting".
		/// </summary>
		DisplayHighlighting __m_VCL_Highlighting;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Specifies the highlighting options for the Waterfall.")]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual	DisplayHighlighting Highlighting
		{
			get
			{
				return __m_VCL_Highlighting;
			}
			set
			{
				System.IDisposable VCL_LocalNewValue = __m_VCL_Highlighting;
				Remove_VCL_Child(__m_VCL_Highlighting);
				__m_VCL_Highlighting = new DisplayHighlighting(this, "Highlighting", value );
                Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
				value.Dispose();
			}
		}

		/// <summary>
		/// Writes go to the buffer whenever one exists, and one is created on the first write
		/// before a handle exists. For example, setting true before the handle exists buffers true,
		/// reads then return true, and VCL_PopulateFromStorage later sends it to native. With a
		/// handle and no buffer, the write goes straight to native.
		/// </summary>
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Specifies the Waterfall orientation.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual	bool Vertical
		{
			get
			{
				return __VCL_Getter_Vertical(false);
			}
			set
			{
				if((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if(__VCL_TMP_Storage__ != null)
				{
					__VCL_TMP_Storage__.Vertical.Set(value);
				}
				else
				{
					Ixvotix.PlotLab.LocalImports.BasicWaterfall.SLWaterfall_o_TSLBasicWaterfall_o_SetProperty_o_Vertical( Get_Own_Handle(), value );
				}
			}
		}
		
		/// <summary>
		/// Resolution order: an assigned buffered value first, then the supplied default when there
		/// is no handle, otherwise the native value. The Vertical getter passes false, which
		/// matches its DefaultValue attribute.
		/// </summary>
		protected bool __VCL_Getter_Vertical( bool _default_value_ )
		{
			if(__VCL_TMP_Storage__ != null)
			{
				if(__VCL_TMP_Storage__.Vertical.IsAssigned())
				{
					return __VCL_TMP_Storage__.Vertical.Get();
				}
			}
			
			IntPtr nativehandle = Get_Own_Handle();
			if(nativehandle == IntPtr.Zero)
			{
				return _default_value_;
			}
			
			return Ixvotix.PlotLab.LocalImports.BasicWaterfall.SLWaterfall_o_TSLBasicWaterfall_o_GetProperty_o_Vertical( nativehandle );
		}

		
		/// <summary>
		/// Passes the current handle to native as is, without checking for IntPtr.Zero and without
		/// flushing any buffered Vertical; Print and the zoom methods below behave the same way.
		/// </summary>
		public override void RefreshView()
		{
			Ixvotix.PlotLab.LocalImports.BasicWaterfall.SLWaterfall_o_TSLBasicWaterfall_o_Method_o_RefreshView( Get_Own_Handle() );
		}
		
		public override void Print()
		{
			Ixvotix.PlotLab.LocalImports.BasicWaterfall.SLWaterfall_o_TSLBasicWaterfall_o_Method_o_Print( Get_Own_Handle() );
		}
		
		/// <summary>
		/// ZoomTo and ZoomToData take the same arguments but call separate native entry points;
		/// SaveHistory is passed straight through to both.
		/// </summary>
		public override void ZoomTo( double XMin, double XMax, double YMin, double YMax, bool SaveHistory )
		{
			Ixvotix.PlotLab.LocalImports.BasicWaterfall.SLWaterfall_o_TSLBasicWaterfall_o_Method_o_ZoomTo_o_Real_o_Real_o_Real_o_Real_o_Boolean( Get_Own_Handle(), XMin, XMax, YMin, YMax, SaveHistory );
		}
		
		public override void ZoomToData( double XMin, double XMax, double YMin, double YMax, bool SaveHistory )
		{
			Ixvotix.PlotLab.LocalImports.BasicWaterfall.SLWaterfall_o_TSLBasicWaterfall_o_Method_o_ZoomToData_o_Real_o_Real_o_Real_o_Real_o_Boolean( Get_Own_Handle(), XMin, XMax, YMin, YMax, SaveHistory );
		}
		
		/// <summary>
		/// Forwards one zoom factor per axis plus the history flag to native.
		/// </summary>
		public override void ZoomBy( double XValue, double YValue, bool SaveHistory )
		{
			Ixvotix.PlotLab.LocalImports.BasicWaterfall.SLWaterfall_o_TSLBasicWaterfall_o_Method_o_ZoomBy_o_Real_o_Real_o_Boolean( Get_Own_Handle(), XValue, YValue, SaveHistory );
		}
		
		/// <summary>
		/// Drops the buffer without writing it back, so a buffered Vertical is lost. It then clears
		/// each child's storage before the base, which requires the children to exist, meaning
		/// _VCL_InitializeDefaults has already run.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_XAxis.VCL_DestroyIntStorage();
			__m_VCL_YAxis.VCL_DestroyIntStorage();
			__m_VCL_Legend.VCL_DestroyIntStorage();
			__m_VCL_CursorLinks.VCL_DestroyIntStorage();
			__m_VCL_MarkerGroups.VCL_DestroyIntStorage();
			__m_VCL_Zones.VCL_DestroyIntStorage();
			__m_VCL_Ellipses.VCL_DestroyIntStorage();
			__m_VCL_Labels.VCL_DestroyIntStorage();
			__m_VCL_Highlighting.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
	
	#region Generated code
	/// <summary>
	/// Maps the native name "TSLBasicWaterfall" to this type once, before first use.
	/// </summary>
	static BasicWaterfall()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLBasicWaterfall", "Ixvotix.PlotLab.BasicWaterfall" );
	}
	/// <summary>
	/// Empty on purpose; calling it triggers the static registration above.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Chains with from_default true, then builds the default children with FormInitSection false.
	/// </summary>
	public BasicWaterfall() : this( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// Keeps m_InUpdate raised while the defaults are built; FormInitSection is true only when a
	/// root is given.
	/// </summary>
	public BasicWaterfall( System.ComponentModel.IComponent root ) : this( null, root, false )
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
	}

	/// <summary>
	/// Same as the root overload, but FormInitSection is set from whether a container is given.
	/// </summary>
	public BasicWaterfall( System.ComponentModel.IContainer container ) : this( container, null, false )
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate--;
	}

	/// <summary>
	/// Passes the caller's FormInitSection straight through to _VCL_InitializeDefaults.
	/// </summary>
	public BasicWaterfall( bool FormInitSection ) : this( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate around initialization, and derives
	/// FormInitSection from root != null.
	/// </summary>
	public BasicWaterfall( System.ComponentModel.IComponent root, bool FormInitSection ) : this( null, root, false )
	{
		m_InLayerUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate--;
	}

	/// <summary>
	/// Only forwards to the base and creates no children, which is why every public constructor
	/// calls _VCL_InitializeDefaults afterwards.
	/// </summary>
	protected BasicWaterfall(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
	{
	}
	
	/// <summary>
	/// Initializes the base first, passing Opened as true. For each of the nine children it then
	/// keeps the old one, unlinks it, creates a default owned by this control under its property
	/// name, and disposes the old one, so running it again replaces every child cleanly.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
	{
		base._VCL_InitializeDefaults( FormInitSection, true );
		System.IDisposable VCL_LocalNewValue = __m_VCL_XAxis;
		Remove_VCL_Child(__m_VCL_XAxis);
		__m_VCL_XAxis = new WaterfallXAxis(this, "XAxis" );
        Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
		VCL_LocalNewValue = __m_VCL_YAxis;
		Remove_VCL_Child(__m_VCL_YAxis);
		__m_VCL_YAxis = new WaterfallYAxis(this, "YAxis" );
        Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
		VCL_LocalNewValue = __m_VCL_Legend;
		Remove_VCL_Child(__m_VCL_Legend);
		__m_VCL_Legend = new WaterfallLegendView(this, "Legend" );
        Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
		VCL_LocalNewValue = __m_VCL_CursorLinks;
		Remove_VCL_Child(__m_VCL_CursorLinks);
		__m_VCL_CursorLinks = new WaterfallCursorLinks(this, "CursorLinks" );
        Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
		VCL_LocalNewValue = __m_VCL_MarkerGroups;
		Remove_VCL_Child(__m_VCL_MarkerGroups);
		__m_VCL_MarkerGroups = new WaterfallMarkerGroups(this, "MarkerGroups" );
        Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
		VCL_LocalNewValue = __m_VCL_Zones;
		Remove_VCL_Child(__m_VCL_Zones);
		__m_VCL_Zones = new DataDisplayZones(this, "Zones" );
        Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
		VCL_LocalNewValue = __m_VCL_Ellipses;
		Remove_VCL_Child(__m_VCL_Ellipses);
		__m_VCL_Ellipses = new DataDisplayEllipticZones(this, "Ellipses" );
        Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
		VCL_LocalNewValue = __m_VCL_Labels;
		Remove_VCL_Child(__m_VCL_Labels);
		__m_VCL_Labels = new WaterfallTextLabels(this, "Labels" );
        Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
		VCL_LocalNewValue = __m_VCL_Highlighting;
		Remove_VCL_Child(__m_VCL_Highlighting);
		__m_VCL_Highlighting = new DisplayHighlighting(this, "Highlighting" );
        Vcl.VclProperty.DisposeElement(ref VCL_LocalNewValue);
	}
	
	/// <summary>
	/// The finalizer calls Dispose(false) for instances that were never disposed explicitly.
	/// </summary>
	~BasicWaterfall()
	{
		Dispose(false);
	}

	/// <summary>
	/// Disposes the nine children by reference, then lets the base finish its own teardown.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
        Vcl.VclProperty.DisposeElement( ref __m_VCL_XAxis );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_YAxis );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Legend );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_CursorLinks );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_MarkerGroups );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Zones );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Ellipses );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Labels );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Highlighting );
		base.__INT_Disposed( disposing );
	}
	#endregion Generated code
}
//---------------------------------------------------------------------------
}
}
