/*
 * Wraps a native TVLShear geometric filter as a .NET component, exposing its SmoothEdge flag and
 * its XShear and YShear amounts through P/Invoke getters and setters. Until a native handle
 * exists, property writes land in a private temporary storage object. Reads take a stored value
 * first, then the native property, then the default (true, 0, 0). VCL_PopulateStorage snapshots
 * native values into storage, and VCL_PopulateFromStorage replays the assigned ones onto the
 * handle and clears storage. MakeVCLInstance opens the native object and then drops storage unless
 * it is called from an add-range.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
/// <summary>
/// Raw entry points into the package library; each one takes the native instance handle as its
/// first argument.
/// </summary>
internal class
	Shear
{
	[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLShear_o_TVLShear_o_GetProperty_o_SmoothEdge", SetLastError=true )]
	public extern static bool
		VLShear_o_TVLShear_o_GetProperty_o_SmoothEdge( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLShear_o_TVLShear_o_SetProperty_o_SmoothEdge", SetLastError=true )]
	public extern static void
		VLShear_o_TVLShear_o_SetProperty_o_SmoothEdge( IntPtr _Instance, bool _Value );

	[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLShear_o_TVLShear_o_GetProperty_o_XShear", SetLastError=true )]
	public extern static int
		VLShear_o_TVLShear_o_GetProperty_o_XShear( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLShear_o_TVLShear_o_SetProperty_o_XShear", SetLastError=true )]
	public extern static void
		VLShear_o_TVLShear_o_SetProperty_o_XShear( IntPtr _Instance, int _Value );

	[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLShear_o_TVLShear_o_GetProperty_o_YShear", SetLastError=true )]
	public extern static int
		VLShear_o_TVLShear_o_GetProperty_o_YShear( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLShear_o_TVLShear_o_SetProperty_o_YShear", SetLastError=true )]
	public extern static void
		VLShear_o_TVLShear_o_SetProperty_o_YShear( IntPtr _Instance, int _Value );

}
}
}

namespace  Ixvotix.VideoLab
{
[ System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) ) ]
[
	System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.VideoLab.Shear.bmp" ), // For Component Toolbox Icon
	System.ComponentModel.Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" ),
	System.ComponentModel.ToolboxItem( true ),
	System.ComponentModel.Description( "Shears the image." )
]
public class
	Shear : GeometricTransfromFilter
{
	/// <summary>
	/// Non-null while values are held outside the native object; while it is non-null, setters
	/// write here instead of calling the native setter.
	/// </summary>
	private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;

	static
		Shear()
	{
		// Registers the native class name against this type once, before the type is first used.
		Vcl.TGlobalMap.RegisterVclName( "TVLShear", "Ixvotix.VideoLab.Shear" );
	}

	/// <summary>
	/// Calling this empty method forces the static constructor and its registration to run.
	/// </summary>
	public
		static void ____ForceInit____() {}

	public override bool
		Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void
		VCL_PopulateStorage(
		bool	InvalidateHandle )
	{
		// An existing storage object is kept, so values written before a handle existed survive.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ TempValue = new __T_VCL_TMP_STORAGE__();

			// Without a handle the storage is created empty, so later reads fall back to the
			// defaults.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				TempValue.SmoothEdge.Set( SmoothEdge );
				TempValue.XShear.Set( XShear );
				TempValue.YShear.Set( YShear );
			}

			__VCL_TMP_Storage__ = TempValue;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void
		VCL_PopulateFromStorage()
	{
		IntPtr	ThisHandle = Get_Own_Handle();
		// Nothing is replayed unless there is both a handle and storage, but the base step runs in
		// every case.
		if( ThisHandle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
			// Clearing storage first makes the setters below write through to the native object
			// rather than back into storage.
			__VCL_TMP_Storage__ = null;

			// Only assigned values are replayed; if only XShear = 5 was set, only the native
			// XShear changes.
			if( TempStorage.SmoothEdge.IsAssigned() )
				SmoothEdge = TempStorage.SmoothEdge.Get();

			if( TempStorage.XShear.IsAssigned() )
				XShear = TempStorage.XShear.Get();

			if( TempStorage.YShear.IsAssigned() )
				YShear = TempStorage.YShear.Get();
		}

		base.VCL_PopulateFromStorage();
	}

	[
		System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design" , typeof( System.Drawing.Design.UITypeEditor ) ), // For Editor
		System.ComponentModel.DefaultValue( true ),
		System.ComponentModel.Description( "Smooths the edges." ),
		System.ComponentModel.Browsable( true ),
		System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )
	]
	/// <summary>
	/// Smooths the edges.
	/// </summary>

	public virtual bool SmoothEdge
	{
		get
		{
			return __VCL_Getter_SmoothEdge( true );
		}

		set
		{
			// The first write with no handle creates storage; setting SmoothEdge = false is held
			// there and reads back as false until it is replayed.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			// Storage takes the write even when a handle exists, as between VCL_PopulateStorage
			// and VCL_PopulateFromStorage.
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.SmoothEdge.Set( value );
				return;
			}

			LocalImports.Shear.VLShear_o_TVLShear_o_SetProperty_o_SmoothEdge( Get_Own_Handle(), value );
		}
	}

	protected bool
		__VCL_Getter_SmoothEdge( bool	_default_value_ )
	{
		// Reads check an assigned storage value first, then the native property, then the default
		// passed in, which is true here.
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.SmoothEdge.IsAssigned() )
				return __VCL_TMP_Storage__.SmoothEdge.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.Shear.VLShear_o_TVLShear_o_GetProperty_o_SmoothEdge( Get_Own_Handle() );

		return _default_value_;
	}


	[
		System.ComponentModel.DefaultValue( 0 ),
		System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design" , typeof( System.Drawing.Design.UITypeEditor ) ), // For Editor
		System.ComponentModel.Description( "X offset Shear." ),
		System.ComponentModel.Browsable( true ),
		System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )
	]
	/// <summary>
	/// X offset Shear.
	/// </summary>

	public virtual Int32 XShear
	{
		get
		{
			return __VCL_Getter_XShear( 0 );
		}

		set
		{
			// Routing matches SmoothEdge: XShear = 12 set with no handle reads back as 12, while
			// an unassigned XShear with no handle reads as 0.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.XShear.Set( value );
				return;
			}

			LocalImports.Shear.VLShear_o_TVLShear_o_SetProperty_o_XShear( Get_Own_Handle(), value );
		}
	}

	protected Int32
		__VCL_Getter_XShear( Int32	_default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.XShear.IsAssigned() )
				return __VCL_TMP_Storage__.XShear.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.Shear.VLShear_o_TVLShear_o_GetProperty_o_XShear( Get_Own_Handle() );

		return _default_value_;
	}


	[
		System.ComponentModel.DefaultValue( 0 ),
		System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design" , typeof( System.Drawing.Design.UITypeEditor ) ), // For Editor
		System.ComponentModel.Description( "Y offset Shear." ),
		System.ComponentModel.Browsable( true ),
		System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )
	]
	/// <summary>
	/// Y offset Shear.
	/// </summary>

	public virtual Int32 YShear
	{
		get
		{
			return __VCL_Getter_YShear( 0 );
		}

		set
		{
			// YShear has its own storage slot, so setting it leaves a stored XShear untouched.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.YShear.Set( value );
				return;
			}

			LocalImports.Shear.VLShear_o_TVLShear_o_SetProperty_o_YShear( Get_Own_Handle(), value );
		}
	}

	protected Int32
		__VCL_Getter_YShear( Int32	_default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.YShear.IsAssigned() )
				return __VCL_TMP_Storage__.YShear.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.Shear.VLShear_o_TVLShear_o_GetProperty_o_YShear( Get_Own_Handle() );

		return _default_value_;
	}


	public override void
		VCL_DestroyIntStorage()
	{
		// Discards pending values without applying them, then lets the base release its own
		// storage.
		__VCL_TMP_Storage__ = null;

		base.VCL_DestroyIntStorage();
	}

	public override void
		MakeVCLInstance(
		bool	FromAddRange )
	{
		// Does nothing while m_InUpdate is non-zero, as it is inside the constructors that raise
		// it.
		if( m_InUpdate != 0 )
			return;

		_VCL_InitializeDefaults( false, false );

		// An add-range call keeps storage for a later replay. Otherwise stored values are dropped
		// after the native object is opened.
		if( FromAddRange )
			return;

		VCL_DestroyIntStorage();
	}

	public
		Shear() : base( null, null, true  )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public
		Shear( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate makes OpenVcl's flag false unless m_FromDesignMode is set; the
		// counter is restored afterwards.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public
		Shear( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public
		Shear( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public
		Shear( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's flag follows m_InUpdate's
		// current value.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	protected
		Shear(
		System.ComponentModel.IContainer container,
		System.ComponentModel.IComponent root,
		bool 					from_default
	 ) : base( container, root, from_default )
	{}

	static private IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		IntPtr	LibraryHandle = _LoadVCLLibrary_();

		// Opened true skips OpenVcl. The base call is always passed true, so it does not open the
		// native object a second time.
		if( !Opened )
			base.OpenVcl( "TVLShear", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );
	}

	/// <summary>
	/// The VclTmpStorage fields track whether each value was assigned, which lets reads and the
	/// replay skip unset ones.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool>	SmoothEdge;
		public Vcl.VclTmpStorage<Int32>	XShear;
		public Vcl.VclTmpStorage<Int32>	YShear;
	}
}
}
