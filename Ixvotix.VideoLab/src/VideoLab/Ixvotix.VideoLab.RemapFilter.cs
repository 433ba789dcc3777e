/*
 * Wraps two native remap-filter settings objects, addressed through an IntPtr handle, as
 * designer-visible .NET properties: the radius settings (Mode, CustomRadius) and the circle
 * background settings (Preserve, Stretch). Each property setter and getter chooses between a
 * private temporary storage object and the native getter/setter imports declared in LocalImports.
 * Values set while no handle exists are buffered in that storage. VCL_PopulateFromStorage later
 * pushes the buffered values to the native object once a handle is present, and
 * VCL_PopulateStorage pulls native values back into a fresh buffer. The import classes map each
 * property to a native entry point whose first argument is the instance handle.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;



using Vcl;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// P/Invoke entry points for the radius settings object; each takes the native instance handle as
/// its first argument.
/// </summary>
class RemapRadius
{
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern RemapRadiusMode VLBaseRemapFilter_o_TVLRemapRadius_o_GetProperty_o_Mode(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBaseRemapFilter_o_TVLRemapRadius_o_SetProperty_o_Mode(System.IntPtr _Instance, RemapRadiusMode _Value);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.Int32 VLBaseRemapFilter_o_TVLRemapRadius_o_GetProperty_o_CustomRadius(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBaseRemapFilter_o_TVLRemapRadius_o_SetProperty_o_CustomRadius(System.IntPtr _Instance, System.Int32 _Value);
}
}
/// <summary>
/// Exposes the radius mode and custom radius. Reads and writes go either to the buffer or to the
/// native object, depending on whether storage or a handle is present.
/// </summary>
[ToolboxItem(false), Description( "Remapping filter radius settings property class." )]
public class RemapRadius : VclProperty
{
	#region Static methods

	/// <summary>
	/// Maps the native class name to this .NET type, so the surrounding framework can resolve one
	/// from the other.
	/// </summary>
	static RemapRadius()
	{
		TGlobalMap.RegisterVclName("TVLRemapRadius", "Ixvotix.VideoLab.RemapRadius");
	}

	/// <summary>
	/// Has an empty body. Any call to this static method makes the runtime run the static
	/// constructor first, which performs the name registration.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}
	#endregion Static methods

	/// <summary>
	/// Holds buffered property values. Null means that reads and writes go straight to the native
	/// object through the handle.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	public override bool Get_Has_Storage()
	{
		return !( __VCL_TMP_Storage__ == null );
	}

	/// <summary>
	/// Creates the buffer only if none exists, so a buffer that is already filled is never
	/// overwritten.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null)
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// Snapshots the current native values through the property getters before they are
			// routed elsewhere. Without a handle, the new buffer stays empty and the getters fall
			// back to their defaults.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				__VCL_TMP_Storage__.Mode.Set( Mode );
				__VCL_TMP_Storage__.CustomRadius.Set( CustomRadius );
			}
		}

	   // The base call comes after this class has captured its own values.
	   base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Flushes buffered values into the native object, but only when both a handle and a buffer
	/// exist; otherwise it just calls the base.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr AHandle = Get_Own_Handle();
		if(( AHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
		{
			// Keeps a local reference and detaches the field. With the field null, the setters
			// below take their native branch instead of writing back into the buffer.
			__T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;   // To avoid infinitive Loop!

			// Only slots that were set are flushed; unset slots keep whatever the native object
			// already holds.
			if( TmpStorage.Mode.IsAssigned() )
				Mode = TmpStorage.Mode.Get();

			if( TmpStorage.CustomRadius.IsAssigned() )
				CustomRadius = TmpStorage.CustomRadius.Get();

		}

	  base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Per-property buffer slots that record both a value and whether it was ever assigned.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Ixvotix.VideoLab.RemapRadiusMode> Mode;
		public VclTmpStorage<System.Int32> CustomRadius;
	}

	/// <summary>
	/// Mode is hidden from designer code serialization; its value is carried in the integer array
	/// built by GetEnumsData.
	/// </summary>
	[Description( "Specifies the radius mode of the region." )]
	[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Hidden )]
	[Browsable( true )]
	[DefaultValue(RemapRadiusMode.InputMin)]
	public virtual RemapRadiusMode Mode
	{
		get
		{
			return __VCL_Getter_Mode( RemapRadiusMode.InputMin );
		}
		set
		{
			// Creates a buffer on demand when there is no handle. If a buffer exists, the write
			// goes there even when a handle exists, and it reaches the native object only on the
			// next VCL_PopulateFromStorage.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Mode.Set( value );

			else
				LocalImports.RemapRadius.VLBaseRemapFilter_o_TVLRemapRadius_o_SetProperty_o_Mode( Get_Own_Handle(), value );
		}

	}

    /// <summary>
    /// Lookup order: an assigned buffer slot, then the supplied default if there is no handle, then
    /// the native getter. An unassigned slot with a live handle therefore reads the native value.
    /// </summary>
    protected RemapRadiusMode __VCL_Getter_Mode( RemapRadiusMode _default_value_ )
    {
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Mode.IsAssigned() )
				return __VCL_TMP_Storage__.Mode.Get();
		}

		if( Get_Own_Handle() == IntPtr.Zero )
			return _default_value_;

		return LocalImports.RemapRadius.VLBaseRemapFilter_o_TVLRemapRadius_o_GetProperty_o_Mode( Get_Own_Handle() );

    }

	/// <summary>
	/// Same buffering pattern as Mode; the default of 50 is returned only when nothing is buffered
	/// and there is no handle.
	/// </summary>
	[Description( "Specifies the custom radius of the region." )]
	[Browsable( true )]
	[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible )]
	[DefaultValue(50)]
	public virtual int CustomRadius
	{
		get
		{
			return __VCL_Getter_CustomRadius( 50 );
		}
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.CustomRadius.Set( value );

			else
				LocalImports.RemapRadius.VLBaseRemapFilter_o_TVLRemapRadius_o_SetProperty_o_CustomRadius( Get_Own_Handle(), value );
		}

	}

    protected int __VCL_Getter_CustomRadius( int _default_value_ )
    {
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.CustomRadius.IsAssigned() )
				return __VCL_TMP_Storage__.CustomRadius.Get();
		}

		if( Get_Own_Handle() == IntPtr.Zero )
			return _default_value_;

		return LocalImports.RemapRadius.VLBaseRemapFilter_o_TVLRemapRadius_o_GetProperty_o_CustomRadius( Get_Own_Handle() );

    }

	/// <summary>
	/// Reads come from the base. Writes go through __VCL_SetBinaryDataProperty rather than the base
	/// setter.
	/// </summary>
	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible )]
	[DefaultValue(null)]
	[Browsable(false)]
    public override VclBinaryData InternalData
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
	/// Prepends Mode to the base class's enum array. Example: base returns {3, 4} and Mode casts to
	/// 2, giving {2, 3, 4}. If the base returns null and Mode casts to 0, the result is null rather
	/// than {0}.
	/// </summary>
	public override int[] GetEnumsData()
	{
		int[] FromBase = base.GetEnumsData();
		int NewLength = 1;
		if( FromBase != null )
			NewLength += FromBase.Length;

		int[] Enums = new int[ NewLength ];
		bool Is_Enums_Default = true;
		Enums[ 0 ] = (int)Mode;
		// Only the Mode slot affects the all-default check; base entries are never inspected.
		if( (int)Mode != 0 )
			Is_Enums_Default = false;

		if( FromBase != null )
		{
			for( int i = 0; i < FromBase.Length; ++i )
				Enums[ i + 1 ] = FromBase[ i ];
		}

		else 
		{
			if( Is_Enums_Default )
				return null;
		}

		return Enums;
	}

	/// <summary>
	/// Consumes one slot for Mode at start_index and hands the next index to the base. This mirrors
	/// the order GetEnumsData writes them in.
	/// </summary>
	public override void SetEnumsData( int[] enums, int start_index )
	{
		// A short array stops here, so neither Mode nor the base class is assigned anything.
		if(start_index >= enums.Length)
			return;

		Mode = (RemapRadiusMode)enums[ start_index ];

		base.SetEnumsData( enums, start_index + 1 );
	}

	/// <summary>
	/// Drops the buffer without flushing it; any buffered values are discarded.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Shared by every constructor except the parameterless one. It buffers when the container
	/// buffers, and optionally copies values from another instance.
	/// </summary>
	private void _VCL_InitMembers( IVclContainer container, RemapRadius other )
	{
		// Without this, a child created under a buffering container would write straight to a
		// handle that the container may not yet back.
		if((( container != null ) && ( container.Get_Has_Storage() )))
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			// Prefers the other instance's buffered slots, copying only those that were assigned,
			// so unset slots keep this instance's defaults.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
					Mode = other.__VCL_TMP_Storage__.Mode.Get();

				if( other.__VCL_TMP_Storage__.CustomRadius.IsAssigned() )
					CustomRadius = other.__VCL_TMP_Storage__.CustomRadius.Get();

			}

			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				// Reads through the other instance's getters, which fall back to native values or
				// defaults.
				Mode = other.Mode;
				CustomRadius = other.CustomRadius;
			}

		}

	}

	/// <summary>
	/// Always starts with a buffer, so values set before any handle exists are kept until a flush.
	/// </summary>
	public RemapRadius() : base()
	{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// Buffers only if the container does; otherwise the buffer is created lazily by the first
	/// setter while there is no handle.
	/// </summary>
	public RemapRadius( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public RemapRadius( IVclContainer container, String property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public RemapRadius( IVclContainer container, String property_name, RemapRadius other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	/// <summary>
	/// Wraps an existing native object. No buffer is created unless the container has one, so reads
	/// and writes hit the handle directly.
	/// </summary>
	public RemapRadius( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public RemapRadius( IVclContainer container, IntPtr handle, RemapRadius other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public RemapRadius( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}
};
namespace LocalImports
{
using System.Runtime.InteropServices;
using System.Security;

/// <summary>
/// Native getters and setters for the two background flags, passed as booleans.
/// </summary>
class CircleRemapBackground
{
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.Boolean VLBaseRemapFilter_o_TVLCircleRemapBackground_o_GetProperty_o_Preserve(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBaseRemapFilter_o_TVLCircleRemapBackground_o_SetProperty_o_Preserve(System.IntPtr _Instance, System.Boolean _Value);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.Boolean VLBaseRemapFilter_o_TVLCircleRemapBackground_o_GetProperty_o_Stretch(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBaseRemapFilter_o_TVLCircleRemapBackground_o_SetProperty_o_Stretch(System.IntPtr _Instance, System.Boolean _Value);
}

/// <summary>
/// Background, CenterOffset and Radius are exchanged as IntPtr handles rather than plain values.
/// </summary>
class CircleRemapFilter
{
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.IntPtr VLBaseRemapFilter_o_TVLCircleRemapFilter_o_GetProperty_o_Background(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBaseRemapFilter_o_TVLCircleRemapFilter_o_SetProperty_o_Background(System.IntPtr _Instance, System.IntPtr _Value);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.IntPtr VLBaseRemapFilter_o_TVLCircleRemapFilter_o_GetProperty_o_CenterOffset(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBaseRemapFilter_o_TVLCircleRemapFilter_o_SetProperty_o_CenterOffset(System.IntPtr _Instance, System.IntPtr _Value);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.IntPtr VLBaseRemapFilter_o_TVLCircleRemapFilter_o_GetProperty_o_Radius(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBaseRemapFilter_o_TVLCircleRemapFilter_o_SetProperty_o_Radius(System.IntPtr _Instance, System.IntPtr _Value);
}

/// <summary>
/// BackgroundColor is exchanged with native code as a 32-bit integer.
/// </summary>
class BasicNoise
{
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.Int32 VLBasicNoise_o_TVLBasicNoise_o_GetProperty_o_BackgroundColor(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBasicNoise_o_TVLBasicNoise_o_SetProperty_o_BackgroundColor(System.IntPtr _Instance, System.Int32 _Value);
}

/// <summary>
/// The input pin is passed as an IntPtr handle in both directions.
/// </summary>
class BasicVideoCompressor
{
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.IntPtr VLBasicVideoCompression_o_TVLBasicVideoCompressor_o_GetProperty_o_InputPin(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBasicVideoCompression_o_TVLBasicVideoCompressor_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);
}

/// <summary>
/// The output pin is passed as an IntPtr handle in both directions.
/// </summary>
class BasicVideoDecompressor
{
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.IntPtr VLBasicVideoCompression_o_TVLBasicVideoDecompressor_o_GetProperty_o_OutputPin(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBasicVideoCompression_o_TVLBasicVideoDecompressor_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
}

/// <summary>
/// Width and height are exchanged as 32-bit integers.
/// </summary>
class BasicSizeVideoDecompressor
{
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.Int32 VLBasicVideoCompression_o_TVLBasicSizeVideoDecompressor_o_GetProperty_o_Width(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBasicVideoCompression_o_TVLBasicSizeVideoDecompressor_o_SetProperty_o_Width(System.IntPtr _Instance, System.Int32 _Value);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.Int32 VLBasicVideoCompression_o_TVLBasicSizeVideoDecompressor_o_GetProperty_o_Height(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBasicVideoCompression_o_TVLBasicSizeVideoDecompressor_o_SetProperty_o_Height(System.IntPtr _Instance, System.Int32 _Value);
}

/// <summary>
/// The input pin is passed as an IntPtr handle in both directions.
/// </summary>
class BasicVideoOut
{
    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern System.IntPtr VLBasicVideoOut_o_TVLBasicVideoOut_o_GetProperty_o_InputPin(System.IntPtr _Instance);

    [DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
    public static extern void VLBasicVideoOut_o_TVLBasicVideoOut_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);
}
}
/// <summary>
/// Follows the same buffer-or-native pattern as RemapRadius but with two boolean flags. It has no
/// enum data override, so nothing here is carried through the enum arrays.
/// </summary>
[ToolboxItem(false), Description( "Remapping filter background settings property class." )]
public class CircleRemapBackground : VclProperty
{
	#region Static methods

	static CircleRemapBackground()
	{
		TGlobalMap.RegisterVclName("TVLCircleRemapBackground", "Ixvotix.VideoLab.CircleRemapBackground");
	}

	public static new void ____ForceInit____()
	{
	}
	#endregion Static methods

	/// <summary>
	/// Null means reads and writes go directly to the native object.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	public override bool Get_Has_Storage()
	{
		return !( __VCL_TMP_Storage__ == null );
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null)
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// Copies the native flags into the new buffer only when a handle exists; otherwise
			// both slots stay unassigned.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				__VCL_TMP_Storage__.Preserve.Set( Preserve );
				__VCL_TMP_Storage__.Stretch.Set( Stretch );
			}
		}

	   base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr AHandle = Get_Own_Handle();
		if(( AHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
		{
			// With the field cleared, the Preserve and Stretch setters below write to the native
			// object.
			__T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;   // To avoid infinitive Loop!

			if( TmpStorage.Preserve.IsAssigned() )
				Preserve = TmpStorage.Preserve.Get();

			if( TmpStorage.Stretch.IsAssigned() )
				Stretch = TmpStorage.Stretch.Get();

		}

	  base.VCL_PopulateFromStorage();
	}

	/// <summary>
	/// Unassigned slots make the getters fall through to the native value or to false.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<System.Boolean> Preserve;
		public VclTmpStorage<System.Boolean> Stretch;
	}

	[Description( "Specifies if the background will be preserved." )]
	[Browsable( true )]
	[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible )]
	public virtual bool Preserve
	{
		get
		{
			// Falls back to false only when nothing is buffered and there is no handle.
			return __VCL_Getter_Preserve( false );
		}
		set
		{
			// A write with no handle creates the buffer; while a buffer exists, writes never reach
			// the native object until a flush.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Preserve.Set( value );

			else
				LocalImports.CircleRemapBackground.VLBaseRemapFilter_o_TVLCircleRemapBackground_o_SetProperty_o_Preserve( Get_Own_Handle(), value );
		}

	}

    /// <summary>
    /// Precedence is an assigned buffer slot, then the default without a handle, then the native
    /// getter.
    /// </summary>
    protected bool __VCL_Getter_Preserve( bool _default_value_ )
    {
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Preserve.IsAssigned() )
				return __VCL_TMP_Storage__.Preserve.Get();
		}

		if( Get_Own_Handle() == IntPtr.Zero )
			return _default_value_;

		return LocalImports.CircleRemapBackground.VLBaseRemapFilter_o_TVLCircleRemapBackground_o_GetProperty_o_Preserve( Get_Own_Handle() );

    }

	[Description( "Specifies if the background will be stretched." )]
	[Browsable( true )]
	[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible )]
	[DefaultValue(false)]
	public virtual bool Stretch
	{
		get
		{
			return __VCL_Getter_Stretch( false );
		}
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
				__VCL_TMP_Storage__.Stretch.Set( value );

			else
				LocalImports.CircleRemapBackground.VLBaseRemapFilter_o_TVLCircleRemapBackground_o_SetProperty_o_Stretch( Get_Own_Handle(), value );
		}

	}

    protected bool __VCL_Getter_Stretch( bool _default_value_ )
    {
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Stretch.IsAssigned() )
				return __VCL_TMP_Storage__.Stretch.Get();
		}

		if( Get_Own_Handle() == IntPtr.Zero )
			return _default_value_;

		return LocalImports.CircleRemapBackground.VLBaseRemapFilter_o_TVLCircleRemapBackground_o_GetProperty_o_Stretch( Get_Own_Handle() );

    }

	/// <summary>
	/// Discards buffered flags without writing them to the native object.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Copies only assigned buffered flags from the other instance. If the other has no buffer but
	/// has a handle, it reads live values through its getters.
	/// </summary>
	private void _VCL_InitMembers( IVclContainer container, CircleRemapBackground other )
	{
		if((( container != null ) && ( container.Get_Has_Storage() )))
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Preserve.IsAssigned() )
					Preserve = other.__VCL_TMP_Storage__.Preserve.Get();

				if( other.__VCL_TMP_Storage__.Stretch.IsAssigned() )
					Stretch = other.__VCL_TMP_Storage__.Stretch.Get();

			}

			else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				Preserve = other.Preserve;
				Stretch = other.Stretch;
			}

		}

	}

	/// <summary>
	/// Starts buffered, so both flags default to false until set or flushed.
	/// </summary>
	public CircleRemapBackground() : base()
	{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
	}

	public CircleRemapBackground( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public CircleRemapBackground( IVclContainer container, String property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public CircleRemapBackground( IVclContainer container, String property_name, CircleRemapBackground other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public CircleRemapBackground( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public CircleRemapBackground( IVclContainer container, IntPtr handle, CircleRemapBackground other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public CircleRemapBackground( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}
};
}
