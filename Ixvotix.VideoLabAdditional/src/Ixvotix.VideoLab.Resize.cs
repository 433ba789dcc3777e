/*
 * Wraps a native resize filter object behind a .NET component. The static constructor maps the
 * native class name to this type, and _VCL_InitializeDefaults loads the package, opens the native
 * object and rebuilds the OutputRegion child. SizeMode, Width and Height share one pattern: while
 * no native handle exists, setters write into a private temporary storage object. Getters read
 * that storage first, then the native getter, then a fixed default. VCL_PopulateStorage and
 * VCL_PopulateFromStorage move these three values between the native object and the storage, and
 * GetEnumsData/SetEnumsData place SizeMode ahead of the base class's enum values.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using Vcl;
using System.Runtime.InteropServices;

using OpenWire;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	/// <summary>
	/// P/Invoke entry points into the native package, one getter and one setter per property; each
	/// takes the native instance handle as its first argument.
	/// </summary>
	class Resize
	{
#pragma warning disable 1591
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLResize_o_TVLResize_o_GetProperty_o_OutputRegion( IntPtr _Instance );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLResize_o_TVLResize_o_SetProperty_o_OutputRegion( IntPtr _Instance, IntPtr _Value );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern ResizeMode VLResize_o_TVLResize_o_GetProperty_o_SizeMode( IntPtr _Instance );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLResize_o_TVLResize_o_SetProperty_o_SizeMode( IntPtr _Instance, ResizeMode _Value );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern UInt32 VLResize_o_TVLResize_o_GetProperty_o_Width( IntPtr _Instance );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLResize_o_TVLResize_o_SetProperty_o_Width( IntPtr _Instance, UInt32 _Value );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern UInt32 VLResize_o_TVLResize_o_GetProperty_o_Height( IntPtr _Instance );
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLResize_o_TVLResize_o_SetProperty_o_Height( IntPtr _Instance, UInt32 _Value );
#pragma warning restore 1591
	}
}

[ToolboxItem(true)]
[Description( "Resizes the image." )]
[TypeConverter(typeof(VCLCopmonentConverter))]
[Designer("Ixvotix.Design.VideoLabAdditional.LocalComponentDesigner, Ixvotix.VideoLabAdditional.Design")]
[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLabAdditional.Resize.bmp" )]
public class Resize : CommonROISizeFilter
{
	/// <summary>
	/// Registers the native class name against this type's full name; as a static constructor it
	/// runs once, before the type is first used.
	/// </summary>
	static Resize()
	{
		TGlobalMap.RegisterVclName( "TVLResize", "Ixvotix.VideoLab.Resize" );
	}
	/// <summary>
	/// Its body is empty, but by the C# rule that the first static member access runs the static
	/// constructor, calling it makes the name registration happen.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Holds property values while they cannot go to the native object; each VclTmpStorage records
	/// whether it was assigned, so unassigned fields fall through to the native value or the
	/// default in the getters.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public 	VclTmpStorage<ResizeMode>  SizeMode;
		public 	VclTmpStorage<UInt32>  Width;
		public 	VclTmpStorage<UInt32>  Height;
	}

	/// <summary>
	/// Null means property reads and writes go straight to the native object; non-null means writes
	/// are buffered here until VCL_PopulateFromStorage applies them.
	/// </summary>
	private 	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
	private OutputRegion __m_VCL_OutputRegion;

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	/// <summary>
	/// Storage is created only once. If a native handle is present, the current native values are
	/// copied in first, so the snapshot holds live state. Storage that already exists is kept as
	/// is, including values buffered earlier. The base is called afterwards in every case.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				Storage.SizeMode.Set(SizeMode);
				Storage.Width.Set(Width);
				Storage.Height.Set(Height);
			}

			__VCL_TMP_Storage__ = Storage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr _Handle = this.Get_Own_Handle();

		if( _Handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
		{
			__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
			// The field is cleared before the values are applied, so the property setters below
			// see null storage and forward to the native object instead of buffering the values
			// again.
			__VCL_TMP_Storage__ = null;

			// Only assigned values are pushed; a property that was never buffered keeps whatever
			// the native object already holds.
			if( Storage.SizeMode.IsAssigned() )
                SizeMode = Storage.SizeMode.Get();

			if( Storage.Width.IsAssigned() )
                Width = Storage.Width.Get();

			if( Storage.Height.IsAssigned() )
                Height = Storage.Height.Get();

		}

		base.VCL_PopulateFromStorage();
	}

	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Browsable(true)]
	[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[Description("Specifies the way size of the output will be calculated.")]
	public virtual OutputRegion OutputRegion
	{
		get
		{
			return __m_VCL_OutputRegion;
		}

		// Replaces the child wrapper in this order: the old child is held, removed from the child
		// list, replaced by one built from value, and then disposed. The passed-in value is
		// disposed as well, so the caller must not use that object afterwards.
		set
		{
			IDisposable ToDestroy = __m_VCL_OutputRegion;
			Remove_VCL_Child( __m_VCL_OutputRegion );
			__m_VCL_OutputRegion = new OutputRegion(this, "OutputRegion", value);
			VclProperty.DisposeElement( ref ToDestroy );
			value.Dispose();
		}
	}

	[Browsable(true)]
	[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DefaultValue( ResizeMode.Custom )]
	[Description( "Specifies the desired input video frame size mode." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	public virtual ResizeMode SizeMode
	{
		get
		{
			// Custom matches the DefaultValue attribute, so the designer sees an unset property as
			// default.
			return __VCL_Getter_SizeMode(ResizeMode.Custom);
		}

		set
		{
			// With no handle and no storage, storage is created so the value is buffered. Once
			// storage exists, every write goes there, even if a handle now exists, until
			// VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.SizeMode.Set( value );
				return;
			}

			LocalImports.Resize.VLResize_o_TVLResize_o_SetProperty_o_SizeMode( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order: an assigned buffered value, then the native property if a handle exists, then
	/// the caller's default. Example: no handle and never set returns _default_value_; set while
	/// there was no handle returns the buffered value.
	/// </summary>
	protected ResizeMode __VCL_Getter_SizeMode(ResizeMode _default_value_)
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.SizeMode.IsAssigned() )
			return __VCL_TMP_Storage__.SizeMode.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.Resize.VLResize_o_TVLResize_o_GetProperty_o_SizeMode( Get_Own_Handle() );

		return _default_value_;
	}

	[Browsable(true)]
	[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DefaultValue( 240 )]
	[Description( "Desired Width of the resulting image." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public virtual UInt32 Width
	{
		get
		{
			// 240 matches DefaultValue(240) and is returned only when neither storage nor a native
			// handle supplies a value.
			return __VCL_Getter_Width(240);
		}

		set
		{
			// Same buffering rule as SizeMode: writes go to storage whenever storage exists or no
			// handle is open.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Width.Set( value );
				return;
			}

			LocalImports.Resize.VLResize_o_TVLResize_o_SetProperty_o_Width( Get_Own_Handle(), value );
		}
	}

	protected UInt32 __VCL_Getter_Width(UInt32 _default_value_)
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Width.IsAssigned() )
			return __VCL_TMP_Storage__.Width.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.Resize.VLResize_o_TVLResize_o_GetProperty_o_Width( Get_Own_Handle() );

		return _default_value_;
	}

	[Browsable(true)]
	[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[DefaultValue( 180 )]
	[Description( "Desired Height of the resulting image." )]
	public virtual UInt32 Height
	{
		get
		{
			// 180 matches DefaultValue(180), with the same fallback order as Width.
			return __VCL_Getter_Height(180);
		}

		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Height.Set( value );
				return;
			}

			LocalImports.Resize.VLResize_o_TVLResize_o_SetProperty_o_Height( Get_Own_Handle(), value );
		}
	}

	protected UInt32 __VCL_Getter_Height(UInt32 _default_value_)
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Height.IsAssigned() )
			return __VCL_TMP_Storage__.Height.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.Resize.VLResize_o_TVLResize_o_GetProperty_o_Height( Get_Own_Handle() );

		return _default_value_;
	}

	[DefaultValue( null )]
	[Browsable(false)]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	public override VclBinaryData InternalData
	{
		get
		{
			return base.InternalData;
		}

		set
		{
			this.__VCL_SetBinaryDataProperty(value);
		}
	}

	/// <summary>
	/// Builds the array [SizeMode, inherited values...]. Null is returned only when the base
	/// returns null and SizeMode's integer value is 0. Examples: base null and SizeMode 0 gives
	/// null; base null and SizeMode 2 gives [2]; base [1,3] and SizeMode 2 gives [2,1,3].
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] InheritedData = base.GetEnumsData();
		int InheritedDataCount = 0;
		if( InheritedData != null )
			InheritedDataCount = InheritedData.Length;

		int[] ResultData = new int[ 1 + InheritedDataCount ];
		bool AllZero = true;
		ResultData[ 0 ] = (int)SizeMode;
		if( (int)SizeMode != 0 )
			AllZero = false;
		if( InheritedData == null )
		{
			if( AllZero )
				return null;
		}
		else
			for( int i = 0; i < InheritedData.Length; ++i )
				ResultData[ i + 1 ] = InheritedData[ i ];

		return ResultData;
	}

	/// <summary>
	/// Mirrors the layout of GetEnumsData: one element at start_index goes to SizeMode, and the
	/// base reads from the next index. An index at or past the end leaves SizeMode and the base
	/// untouched.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		if( start_index >= enums.Length )
			return;

		SizeMode = (ResizeMode)enums[ start_index ];
		base.SetEnumsData( enums, start_index + 1 );
	}

	/// <summary>
	/// Drops buffered values without applying them, then clears the OutputRegion child's own
	/// storage before the base's.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_OutputRegion.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Does nothing while m_InUpdate is nonzero. Otherwise it reopens through
	/// _VCL_InitializeDefaults and, unless called from an add-range path, discards the buffered
	/// values.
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

	/// <summary>
	/// Passes from_default true to the base and opens the native object at once.
	/// </summary>
	public Resize() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// m_InUpdate is raised around initialization, so OpenVcl receives false as its third argument
	/// unless m_FromDesignMode is set.
	/// </summary>
	public Resize( System.ComponentModel.IComponent root )
              : base( null, root, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public Resize( System.ComponentModel.IContainer container )
              : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public Resize( bool FormInitSection )
              : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument still depends on
	/// the current m_InUpdate value.
	/// </summary>
	public Resize( System.ComponentModel.IComponent root, bool FormInitSection )
              : base( null, root, false )
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}


	/// <summary>
	/// Performs no initialization of its own.
	/// </summary>
	protected Resize( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
              : base( container, root, from_default )
	{
	}

	static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabAdditional.Package.Get_Package();
	}

	/// <summary>
	/// Loads the package, then opens the native object unless Opened is true. The base is called
	/// with Opened true so base classes do not open it again. The OutputRegion child is recreated
	/// only after the native object is open.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();

		if( ! Opened )
			OpenVcl( "TVLResize", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );

		// The old child is removed from the child list before the new one is created, and is
		// disposed only after the replacement is in place.
		IDisposable ToDestroy = __m_VCL_OutputRegion;
		Remove_VCL_Child( __m_VCL_OutputRegion );
		__m_VCL_OutputRegion = new OutputRegion(this, "OutputRegion");
		VclProperty.DisposeElement( ref ToDestroy );
	}

	~Resize()
	{
		this.Dispose(false);
	}

	/// <summary>
	/// Disposes the OutputRegion child before the base tears down the component.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement( ref __m_VCL_OutputRegion );
		base.__INT_Disposed( disposing );
	}
}
}
