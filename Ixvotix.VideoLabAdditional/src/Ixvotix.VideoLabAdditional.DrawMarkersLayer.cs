/*
 * Wraps a native layer that draws a collection of markers. CoordinateMode sits in a temporary
 * storage until a native handle exists, and VCL_PopulateStorage and VCL_PopulateFromStorage move
 * it across. Its getter and setter pick the storage, a native call or the default. CoordinateMode
 * is also packed into the integer array from GetEnumsData and read back by SetEnumsData, with this
 * class's slot ahead of the base class's. The Markers collection wrapper is recreated on
 * initialization and disposed with the layer.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using Ixvotix.BasicLab;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
[Description("Layer drawing markers.")]
[ToolboxBitmap( typeof(LPResFinder), "Ixvotix.VideoLabAdditional.DrawMarkersLayer.bmp")]
[ToolboxItem( false )]
[TypeConverter( typeof( Vcl.VCLCopmonentConverter ) )]
public class DrawMarkersLayer : DrawBasicMarkersLayer
{
	static DrawMarkersLayer()
	{
		// Maps the native class name to this managed type; it runs before the first use of any
		// member.
		TGlobalMap.RegisterVclName( "TVLDrawMarkersLayer", "Ixvotix.VideoLab.DrawMarkersLayer" );
	}

	/// <summary>
	/// Calling this empty method forces the static constructor, and so the registration.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<CoordinateMode> CoordinateMode = new VclTmpStorage<CoordinateMode>();
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	public override Boolean Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Only builds storage if none exists. It captures the mode from the native side when a handle
	/// is live; otherwise the slot stays unassigned and reads give ToLeft.
	/// </summary>
	public override void VCL_PopulateStorage( Boolean InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ LFlags = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
				LFlags.CoordinateMode.Set( CoordinateMode );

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
				// Storage is nulled first so the setter sends the value to the native instance
				// instead of storing it again.
				__T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( AStorage.CoordinateMode.IsAssigned() ) CoordinateMode = AStorage.CoordinateMode.Get();
			}
				
		base.VCL_PopulateFromStorage();
	}

	[Description("Collection of markers to be drawn on the layer.")]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
	public virtual DrawMarkers Markers
	{
		get { return __m_VCL_Markers; }
		set
		{
			// The old collection wrapper is detached and disposed after the new one is built, and
			// the assigned collection is disposed too.
			IDisposable LObject = __m_VCL_Markers;
			Remove_VCL_Child( __m_VCL_Markers );
			__m_VCL_Markers = new DrawMarkers( this, "Markers", value );

			VclProperty.DisposeElement<IDisposable>( ref LObject );
			(value as VclCollectionBase).Dispose();
		}
	}

	/// <summary>
	/// Hidden from designer serialization as a property of its own; its value is included in the
	/// array built by GetEnumsData.
	/// </summary>
	[DefaultValue(CoordinateMode.ToLeft)]
	[Description("Specifies the coordinate mode.")]
	[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor))]
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual CoordinateMode CoordinateMode
	{
		get { return __VCL_Getter_CoordinateMode( Ixvotix.BasicLab.CoordinateMode.ToLeft ); }

		set
		{
			// The first write without a handle creates storage. While storage exists, writes go
			// there rather than to the native side.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( __VCL_TMP_Storage__ != null )
			{								
				__VCL_TMP_Storage__.CoordinateMode.Set( value );
				return;
			}

			Ixvotix.VideoLab.LocalImports.DrawMarkersLayer.VLBasicDrawLayers_o_TVLDrawMarkersLayer_o_SetProperty_o_CoordinateMode( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Returns an assigned stored value first, then the native value if a handle exists, else the
	/// caller's default.
	/// </summary>
	protected CoordinateMode __VCL_Getter_CoordinateMode( CoordinateMode _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.CoordinateMode.IsAssigned() ) )
			return __VCL_TMP_Storage__.CoordinateMode.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return Ixvotix.VideoLab.LocalImports.DrawMarkersLayer.VLBasicDrawLayers_o_TVLDrawMarkersLayer_o_GetProperty_o_CoordinateMode( Get_Own_Handle() );

		return _default_value_;
	}

	/// <summary>
	/// Reads come straight from the base; writes go through __VCL_SetBinaryDataProperty.
	/// </summary>
	[Browsable(false)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[DefaultValue(null)]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}
		set
		{
			__VCL_SetBinaryDataProperty( value );
		}
	}

	/// <summary>
	/// Puts this layer's CoordinateMode at index 0, followed by the base class's values. If the
	/// base returns [a, b], the result is [mode, a, b] whatever the mode. If the base returns null,
	/// the result is null when the mode is ToLeft and a one-element array otherwise, so an
	/// all-default layer yields nothing.
	/// </summary>
	public override Int32[] GetEnumsData()
	{
		Int32[] LArray = base.GetEnumsData();
		Int32 LLength = 1;
		if( LArray != null )
			LLength += LArray.Length;
		
		Int32[] LResult = new Int32[ LLength];

		Boolean AllDefault = true;
		LResult[ 0 ] = (int)CoordinateMode;
		if( CoordinateMode != Ixvotix.BasicLab.CoordinateMode.ToLeft ) AllDefault = false;

		if( LArray == null )
		{
			if( AllDefault )
				return null;
		}

		else
		{
			for( Int32 i = 0; i < LArray.Length; ++i )
				LResult[ i + 1 ] = LArray[ i ];		
		}

		return LResult;
	}

	/// <summary>
	/// Reads the slot at start_index and hands the rest to the base from start_index + 1, matching
	/// the order GetEnumsData writes. If start_index is past the end, neither this class nor the
	/// base changes anything.
	/// </summary>
	public override void SetEnumsData( Int32[] enums, Int32 start_index )
	{
		if( start_index >= enums.Length )
			return;

		CoordinateMode = (Ixvotix.BasicLab.CoordinateMode)enums[ start_index ];

		base.SetEnumsData( enums, start_index + 1 );
	}

	/// <summary>
	/// Discards the pending mode without applying it, clears the Markers collection's storage, then
	/// lets the base clear its own.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;

		(__m_VCL_Markers as VclCollectionBase).VCL_DestroyIntStorage();

		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Skipped while m_InUpdate is nonzero. Storage survives when the call comes from AddRange.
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

	public DrawMarkersLayer() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public DrawMarkersLayer( IComponent root ) : base( null, root, false )
	{
		// Keeps the OpenVcl flag m_FromDesignMode || m_InUpdate == 0 false during construction
		// unless already in design mode.
		++m_InUpdate;

		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public DrawMarkersLayer( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public DrawMarkersLayer( IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Raises m_InLayerUpdate instead, and passes root != null as the init-section flag.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	protected DrawMarkersLayer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabAdditional.Package.Get_Package();
	}

	/// <summary>
	/// Opens the native instance unless Opened is set, and calls the base with Opened true so it is
	/// not opened twice. It then replaces the Markers wrapper, disposing the previous one after
	/// detaching it.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		IntPtr LPackage = _LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TVLDrawMarkersLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
			
		base._VCL_InitializeDefaults( FormInitSection, true );

		IDisposable LObject = __m_VCL_Markers;
		Remove_VCL_Child( __m_VCL_Markers );
		__m_VCL_Markers = new DrawMarkers( this, "Markers" );

		VclProperty.DisposeElement<IDisposable>( ref LObject );
	}


	~DrawMarkersLayer()
	{
		Dispose( false );
	}

	/// <summary>
	/// Markers is released before the base class's teardown.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement<DrawMarkers>( ref __m_VCL_Markers );

		base.__INT_Disposed( disposing );
	}

	private DrawMarkers __m_VCL_Markers;
}
}

namespace Ixvotix.VideoLab.LocalImports
{
/// <summary>
/// Native entry points keyed by instance handle; CoordinateMode is marshalled directly as the enum.
/// </summary>
class DrawMarkersLayer
{
    [System.Runtime.InteropServices.DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true )]
    public static extern IntPtr VLBasicDrawLayers_o_TVLDrawMarkersLayer_o_GetProperty_o_Markers(IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true )]
    public static extern void VLBasicDrawLayers_o_TVLDrawMarkersLayer_o_SetProperty_o_Markers(IntPtr _Instance, IntPtr _Value);

    [System.Runtime.InteropServices.DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true )]
    public static extern CoordinateMode VLBasicDrawLayers_o_TVLDrawMarkersLayer_o_GetProperty_o_CoordinateMode(IntPtr _Instance);
    [System.Runtime.InteropServices.DllImport( "VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true )]
    public static extern void VLBasicDrawLayers_o_TVLDrawMarkersLayer_o_SetProperty_o_CoordinateMode(IntPtr _Instance, CoordinateMode _Value);
}
}
