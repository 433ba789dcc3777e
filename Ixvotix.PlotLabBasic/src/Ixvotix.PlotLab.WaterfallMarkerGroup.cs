/*
 * Wraps a native waterfall marker group: it owns managed wrappers for its Markers and Line
 * children and exposes a Mode value kept either in temporary storage or in the native instance.
 * While storage exists, Mode reads and writes use it. VCL_PopulateStorage fills it from the native
 * side, and VCL_PopulateFromStorage detaches it and pushes any held value through the native
 * setter once a handle exists. GetEnumsData and SetEnumsData carry Mode first in a flat integer
 * array, ahead of the base class's values. Child wrappers are replaced and disposed together in
 * the setters, VCLUpdate and disposal.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing.Design;

namespace Ixvotix.PlotLab
{
	[ToolboxItem(false)]
	[Description("Waterfall marker group class.")]
	public class WaterfallMarkerGroup : DisplayMarkerGroup
	{
		/// <summary>
		/// Non-null while Mode changes are being held back; when null and a handle exists, Mode is
		/// read and written on the native object.
		/// </summary>
		private WaterfallMarkerGroup.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private WaterfallMarkers __m_VCL_Markers;
		private WaterfallMarkerGroupLine __m_VCL_Line;

		class __T_VCL_TMP_STORAGE__
		{
		    /// <summary>
		    /// Its IsAssigned state tells whether Mode was ever set here, so an unset slot falls
		    /// through to the native or default value.
		    /// </summary>
		    public Vcl.VclTmpStorage<WaterfallMarkerMode> Mode;
		}
		/// <summary>
		/// Registers the native class name against this managed type name the first time the type
		/// is touched.
		/// </summary>
		static WaterfallMarkerGroup() { Vcl.TGlobalMap.RegisterVclName( "TSLWaterfallMarkerGroup", "Ixvotix.PlotLab.WaterfallMarkerGroup" ); }
		/// <summary>
		/// Calling this empty method forces the static constructor, and so the name registration,
		/// to run.
		/// </summary>
		public static void ____ForceInit____() {}
		public override bool Get_Has_Storage()
		{
		    return ( this.__VCL_TMP_Storage__ != null );
		}
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
		    if( this.__VCL_TMP_Storage__ == null )
		    {
		        WaterfallMarkerGroup.__T_VCL_TMP_STORAGE__  lStorage = new WaterfallMarkerGroup.__T_VCL_TMP_STORAGE__ ();
		        // Only with a live handle is the current Mode copied in; the getter still reads
		        // the native value here because the new storage is not yet attached.
		        if( this.Get_Own_Handle() != IntPtr.Zero )
		        {
		            lStorage.Mode.Set( this.Mode );
		        }
		        this.__VCL_TMP_Storage__ = lStorage;
		    }
		    // The base is called even when storage already existed, so base classes populate their
		    // own storage too.
		    base.VCL_PopulateStorage( InvalidateHandle );
		}
		public override void VCL_PopulateFromStorage() {
		    IntPtr lHandle = this.Get_Own_Handle();
		    // Without a handle, held values stay in storage for a later call.
		    if( lHandle != IntPtr.Zero )
		    {
		        if( null != ( this.__VCL_TMP_Storage__ ) )
		        {
		            WaterfallMarkerGroup.__T_VCL_TMP_STORAGE__  lStorage = this.__VCL_TMP_Storage__;
		            // Storage is detached before Mode is assigned; otherwise the setter would
		            // write the value back into storage instead of to the native object.
		            this.__VCL_TMP_Storage__ = null;
		            if( lStorage.Mode.IsAssigned() ) Mode = lStorage.Mode.Get();
		        }
		    }
		    base.VCL_PopulateFromStorage();
		}
		[Browsable(true)]
		[Description("Collection of the markers that belong to the Marker Group.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		public virtual WaterfallMarkers Markers
		{
			get { return __m_VCL_Markers; }
			// The new wrapper copies its content from value, then both the old wrapper and the
			// passed value are disposed, so callers must pass a non-null object and not use it
			// afterwards.
			set
			{
				System.IDisposable oldValue = __m_VCL_Markers;
				Remove_VCL_Child( __m_VCL_Markers );
				__m_VCL_Markers = new WaterfallMarkers( this, "Markers", value );
				Vcl.VclProperty.DisposeElement( ref oldValue );
				value.Dispose();
			}
		}
		[Browsable(true)]
		[Description("Specifies how the lines connecting the markers will be drawn.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		public virtual WaterfallMarkerGroupLine Line
		{
			get { return __m_VCL_Line; }
			// Same replace, copy and dispose sequence as Markers.
			set
			{
				System.IDisposable oldValue = __m_VCL_Line;
				Remove_VCL_Child( __m_VCL_Line );
				__m_VCL_Line = new WaterfallMarkerGroupLine( this, "Line", value );
				Vcl.VclProperty.DisposeElement( ref oldValue );
				value.Dispose();
			}
		}
		[Browsable(true)]
		[Description("Specifies the markers mode.")]
		[DefaultValue(WaterfallMarkerMode.Relative)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
		public virtual WaterfallMarkerMode Mode
		{
			// Relative is returned only when storage holds no assigned value and there is no
			// handle.
			get { return __VCL_Getter_Mode( WaterfallMarkerMode.Relative ); }
			set { 
				// With no handle yet, storage is created on demand so the value is kept for later.
				if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( this.__VCL_TMP_Storage__ == null ) ) this.__VCL_TMP_Storage__ = new WaterfallMarkerGroup.__T_VCL_TMP_STORAGE__ ();
				// Existing storage takes the write even when a handle exists, until
				// VCL_PopulateFromStorage clears it.
				if( this.__VCL_TMP_Storage__ != null ) { this.__VCL_TMP_Storage__.Mode.Set( value ); return; }
				LocalImports.WaterfallMarkerGroup.SLWaterfall_o_TSLWaterfallMarkerGroup_o_SetProperty_o_Mode( this.Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Lookup order is the assigned storage value, then the native property, then the caller's
		/// default.
		/// </summary>
		protected WaterfallMarkerMode __VCL_Getter_Mode( WaterfallMarkerMode _default_value_)
		{
		    if( ( this.__VCL_TMP_Storage__ != null ) && this.__VCL_TMP_Storage__.Mode.IsAssigned() ) return this.__VCL_TMP_Storage__.Mode.Get();
		    if( this.Get_Own_Handle() != IntPtr.Zero ) return LocalImports.WaterfallMarkerGroup.SLWaterfall_o_TSLWaterfallMarkerGroup_o_GetProperty_o_Mode( this.Get_Own_Handle() );
		    return _default_value_;
		}
		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData; }
			set { base.__VCL_SetBinaryDataProperty( value ); }
		}
		/// <summary>
		/// Mode goes in slot 0 and the parent's values follow; for example, a parent result of {3,
		/// 1} gives {Mode, 3, 1}.
		/// </summary>
		public override int[] GetEnumsData()
		{
		    int[] ParentEnums   = base.GetEnumsData();
		    int Count = 1;
		    if( ParentEnums != null ) Count += ParentEnums.Length;
		    int[] Enums = new int[ Count ];
		    bool AllDefault = true;
		    Enums[ 0 ] = (int)Mode;
		    if( (int)Mode != 0 ) AllDefault = false;
		    if( ParentEnums == null )
		    {
		        // With no parent values and Mode at 0, null is returned instead of a one-element
		        // array; when parent values exist, the array is returned whatever Mode is.
		        if( AllDefault ) return null;
		    }else
		    {
		        for( int i = 0; i < ParentEnums.Length; ++i )
		        { 
		            Enums[ i + 1 ] = ParentEnums[ i ];
		        }
		    }
		    return Enums;
		}
		/// <summary>
		/// Consumes enums[start_index] as Mode and passes start_index + 1 on, mirroring the
		/// GetEnumsData layout; enums must be non-null.
		/// </summary>
		public override void SetEnumsData( int[] enums, int start_index )
		{
		    // An index at or past the end leaves Mode and all base values unchanged.
		    if( start_index >= enums.Length ) return;
		
		    Mode = (Ixvotix.PlotLab.WaterfallMarkerMode)enums[ start_index ];
		
		    base.SetEnumsData( enums, start_index + 1 );
		}

		/// <summary>
		/// Drops any held Mode without applying it and passes the same call to both child wrappers
		/// before the base.
		/// </summary>
		public override void  VCL_DestroyIntStorage()
		{
		    __VCL_TMP_Storage__ = null;
		    __m_VCL_Markers.VCL_DestroyIntStorage();
		    __m_VCL_Line.VCL_DestroyIntStorage();
		    base.VCL_DestroyIntStorage();
		}

		private void  _VCL_InitMembers( Vcl.IVclContainer container, WaterfallMarkerGroup other)
		{
			// A child of a container that is holding values holds its own too, so early Mode
			// writes are deferred.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
			{
			    __VCL_TMP_Storage__ = new WaterfallMarkerGroup.__T_VCL_TMP_STORAGE__ ();
			}
		    if( other != null )
			{
				// Children are copied from other's wrappers through their copy constructors.
				__m_VCL_Markers = new WaterfallMarkers( this, "Markers", other.Markers); 
				__m_VCL_Line = new WaterfallMarkerGroupLine( this, "Line", other.Line); 
			    // Mode comes from other's storage only if assigned there; otherwise it is read
			    // live when other reports storage or a handle, and left at its default if neither.
			    if( other.__VCL_TMP_Storage__ != null )
			    {
			        if( other.__VCL_TMP_Storage__.Mode.IsAssigned() ) Mode = other.__VCL_TMP_Storage__.Mode.Get();
			    }else
			    if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) ) Mode = other.Mode;
		    }else
			{
				// Without a source, new child wrappers are bound to this object with nothing to
				// copy.
				__m_VCL_Markers = new WaterfallMarkers( this, "Markers" ); 
				__m_VCL_Line = new WaterfallMarkerGroupLine( this, "Line" ); 
			}

		}
		public WaterfallMarkerGroup () : base()
		{
		    // Created before _VCL_InitMembers, so a parameterless instance starts out holding Mode
		    // in storage.
		    __VCL_TMP_Storage__ = new WaterfallMarkerGroup.__T_VCL_TMP_STORAGE__ ();
			_VCL_InitMembers( null, null );
		}
		public WaterfallMarkerGroup ( Vcl.IVclContainer container ) : base( container )
		{
			 _VCL_InitMembers( container, null );
		} 
		public WaterfallMarkerGroup ( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			 _VCL_InitMembers( container, null );
		} 
		public WaterfallMarkerGroup ( Vcl.IVclContainer container, string property_name, WaterfallMarkerGroup other ) : base( container, property_name, other )
		{
			 _VCL_InitMembers( container, other );
		} 
		public WaterfallMarkerGroup ( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			 _VCL_InitMembers( container, null );
		}
		public WaterfallMarkerGroup ( Vcl.IVclContainer container, IntPtr handle, WaterfallMarkerGroup other ) : base( container, handle, other )
		{
			 _VCL_InitMembers( container, other );
		}
		/// <summary>
		/// With a non-zero handle and no container, no storage is created, so Mode goes straight to
		/// the native object.
		/// </summary>
		public WaterfallMarkerGroup ( IntPtr handle ) : base( handle )
		{
			 _VCL_InitMembers( null, null );
		}
		~WaterfallMarkerGroup()
		{
			Dispose( false );
		}
		/// <summary>
		/// Both children are disposed whether or not disposing is true, before the base runs.
		/// </summary>
		protected override void  __INT_Disposed( bool disposing )
		{ 
		    Vcl.VclProperty.DisposeElement( ref __m_VCL_Markers );
		    Vcl.VclProperty.DisposeElement( ref __m_VCL_Line );
			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// After the base update, each child wrapper is replaced by a new one bound to this object,
		/// and the old one is disposed only after its replacement exists.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate(); 
			System.IDisposable oldValue;
			oldValue = __m_VCL_Markers;
			Remove_VCL_Child( __m_VCL_Markers );
			{ __m_VCL_Markers = new WaterfallMarkers( this, "Markers" ); }
			Vcl.VclProperty.DisposeElement( ref oldValue );
			oldValue = __m_VCL_Line;
			Remove_VCL_Child( __m_VCL_Line );
			{ __m_VCL_Line = new WaterfallMarkerGroupLine( this, "Line" ); }
			Vcl.VclProperty.DisposeElement( ref oldValue );
		}
	}

}
namespace Ixvotix.PlotLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;
	
	 /// <summary>
	 /// P/Invoke entry points into the native package; each takes the native instance handle, with
	 /// Mode crossing as the enum value and Markers and Line as raw handles.
	 /// </summary>
	 class WaterfallMarkerGroup
	{

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern  IntPtr SLWaterfall_o_TSLWaterfallMarkerGroup_o_GetProperty_o_Markers(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern  void SLWaterfall_o_TSLWaterfallMarkerGroup_o_SetProperty_o_Markers(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern  IntPtr SLWaterfall_o_TSLWaterfallMarkerGroup_o_GetProperty_o_Line(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern  void SLWaterfall_o_TSLWaterfallMarkerGroup_o_SetProperty_o_Line(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern  WaterfallMarkerMode SLWaterfall_o_TSLWaterfallMarkerGroup_o_GetProperty_o_Mode(IntPtr _Instance);

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern  void SLWaterfall_o_TSLWaterfallMarkerGroup_o_SetProperty_o_Mode(IntPtr _Instance, WaterfallMarkerMode _Value);
	}
}
