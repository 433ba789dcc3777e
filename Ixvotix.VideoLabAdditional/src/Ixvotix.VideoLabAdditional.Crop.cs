/*
 * Wraps a native video crop filter as a designer component. While no native instance handle
 * exists, property values are held in a private temporary storage. VCL_PopulateStorage snapshots
 * them before the handle goes away, and VCL_PopulateFromStorage pushes them to the native side
 * once it is back. Each getter and setter chooses between the storage, a native call and a
 * default. The Region property is a child wrapper that is rebuilt during initialization and
 * disposed with the component.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
[Description("Crops the video.")]
[ToolboxBitmap( typeof(LPResFinder), "Ixvotix.VideoLabAdditional.Crop.bmp")]
[ToolboxItem( true )]
[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
[Designer("Ixvotix.Design.VideoLabAdditional.LocalComponentDesigner, Ixvotix.VideoLabAdditional.Design")]
public class Crop : CommonFilter
{
	/// <summary>
	/// Maps the native class name to this managed type name. Because the class has an explicit
	/// static constructor, this runs before the first use of any member.
	/// </summary>
	static Crop()
	{
		TGlobalMap.RegisterVclName( "TVLCrop", "Ixvotix.VideoLab.Crop" );
	}

	/// <summary>
	/// The empty body is enough: calling it forces the static constructor and so the name
	/// registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Holds property values while there is no native instance. Each slot records whether it was
	/// assigned, so an unassigned one falls back to the native value or the default.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<System.Drawing.Color> BackgroundColor = new VclTmpStorage<System.Drawing.Color>();
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	public override Boolean Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Does nothing if storage already exists, so pending values are never overwritten. With a live
	/// handle the current color is read from the native side. Without one the storage stays empty
	/// and the getter later returns the default.
	/// </summary>
	public override void VCL_PopulateStorage( Boolean InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ LFlags = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
				LFlags.BackgroundColor.Set( BackgroundColor );

			__VCL_TMP_Storage__ = LFlags;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr LInstance = Get_Own_Handle();
		if( LInstance != IntPtr.Zero )
			if( __VCL_TMP_Storage__ != null )
			{
				// The field is cleared before the property is assigned; otherwise the setter would
				// see the storage and write the value back into it instead of to the native
				// instance.
				__T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( AStorage.BackgroundColor.IsAssigned() ) BackgroundColor = AStorage.BackgroundColor.Get();
			}
				
		base.VCL_PopulateFromStorage();
	}

	[Description("Crop region size and location.")]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	public virtual CropRectRegion Region
	{
		get { return __m_VCL_Region; }
		set
		{
			// The old wrapper is detached and disposed after the new one is built. The assigned
			// value itself is disposed as well.
			IDisposable LObject = __m_VCL_Region;
			Remove_VCL_Child( __m_VCL_Region );
			__m_VCL_Region = new CropRectRegion( this, "Region", value );

			VclProperty.DisposeElement<IDisposable>( ref LObject );
			(value as VclProperty).Dispose();
		}
	}

	[Description("Specifies the background color.")]
	[Browsable( true )]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	[DefaultValue(KnownColor.Black)]
	public virtual System.Drawing.Color BackgroundColor
	{
		get { return __VCL_Getter_BackgroundColor( System.Drawing.Color.Black ); }

		set
		{
			// With no handle, the first write creates the storage. While storage exists, writes
			// land there even if a handle has appeared, until VCL_PopulateFromStorage drains it.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
			{								
				__VCL_TMP_Storage__.BackgroundColor.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.Crop.VLCrop_o_TVLCrop_o_SetProperty_o_BackgroundColor( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
		}
	}

	/// <summary>
	/// Lookup order is an assigned stored value, then the native instance, then the caller's
	/// default (Black from the property getter).
	/// </summary>
	protected System.Drawing.Color __VCL_Getter_BackgroundColor( System.Drawing.Color _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.BackgroundColor.IsAssigned() ) )
			return __VCL_TMP_Storage__.BackgroundColor.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return Vcl.Imports.GetFromColorVCL( Ixvotix.VideoLab.LocalImports.Crop.VLCrop_o_TVLCrop_o_GetProperty_o_BackgroundColor( Get_Own_Handle() ) );

		return _default_value_;
	}

	/// <summary>
	/// Drops pending values without applying them and clears the Region wrapper's storage before
	/// the base class does the same.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;

		(__m_VCL_Region as VclProperty).VCL_DestroyIntStorage();

		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Does nothing while m_InUpdate is nonzero, as inside the root and container constructors.
	/// Storage is kept when the call comes from AddRange.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( ! FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

	public Crop() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public Crop( IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate makes the OpenVcl argument m_FromDesignMode || m_InUpdate == 0 false
		// unless already in design mode.
		++m_InUpdate;

		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public Crop( IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;

		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public Crop( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public Crop( IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Raises m_InLayerUpdate rather than m_InUpdate, and passes root != null as the
		// init-section flag.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	protected Crop( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabAdditional.Package.Get_Package();
	}

	/// <summary>
	/// Opens the native instance unless Opened says it is already open. It then calls the base with
	/// Opened true so the base does not open it again, and finally installs a fresh Region wrapper.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		IntPtr LPackage = _LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TVLCrop", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			
		base._VCL_InitializeDefaults( FormInitSection, true );

		IDisposable LObject = __m_VCL_Region;
		Remove_VCL_Child( __m_VCL_Region );
		__m_VCL_Region = new CropRectRegion( this, "Region" );

		VclProperty.DisposeElement<IDisposable>( ref LObject );
	}


	~Crop()
	{
		Dispose( false );
	}

	/// <summary>
	/// Region is released before the base class tears down the rest.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement<CropRectRegion>( ref __m_VCL_Region );

		base.__INT_Disposed( disposing );
	}

	private CropRectRegion __m_VCL_Region;
}
}

namespace Ixvotix.VideoLab.LocalImports
{
/// <summary>
/// Native entry points. Each takes the instance handle first, and colors cross as integers via
/// GetVCLColor and GetFromColorVCL.
/// </summary>
class Crop
{
    [System.Runtime.InteropServices.DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true )]
    public static extern IntPtr VLCrop_o_TVLCrop_o_GetProperty_o_Region(IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true )]
    public static extern void VLCrop_o_TVLCrop_o_SetProperty_o_Region(IntPtr _Instance, IntPtr _Value);

    [System.Runtime.InteropServices.DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true )]
    public static extern System.Int32 VLCrop_o_TVLCrop_o_GetProperty_o_BackgroundColor(IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true )]
    public static extern void VLCrop_o_TVLCrop_o_SetProperty_o_BackgroundColor(IntPtr _Instance, System.Int32 _Value);
}
}
