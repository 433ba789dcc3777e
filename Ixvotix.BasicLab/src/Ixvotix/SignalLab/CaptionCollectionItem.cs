/*
 * Represents one caption in a collection, with Font and Position sub-property objects plus Angle
 * and Text values that are read from and written to the native item once it has a handle. While no
 * handle exists, or while a storage block is present, Angle and Text live in a private temporary
 * storage object. VCL_PopulateStorage snapshots native values into that storage, and
 * VCL_PopulateFromStorage flushes it back once a handle is available. Font and Position are owned
 * wrappers: _VCL_InitMembers creates them, their setters and VCLUpdate replace them, and teardown
 * disposes them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.Versioning;

using Vcl;

#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
[System.ComponentModel.Description( "Text caption collection item." )]
[System.ComponentModel.ToolboxItem( false )]
public class CaptionCollectionItem : Vcl.VclCollectionItem
{
	/// <summary>
	/// Each slot records whether it has been assigned, so a flush pushes only values that were
	/// actually set.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<System.Single> Angle;
		
		public VclTmpStorage<string> Text;
	}
	/// <summary>
	/// When non-null, writes go here instead of to the native item, even if a handle has appeared
	/// since. When null, the item reads and writes its handle directly.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	ControlFont __m_VCL_Font;

	ElementOffsets __m_VCL_Position;

	static CaptionCollectionItem()
	{
		TGlobalMap.RegisterVclName( "TULCaptionCollectionItem", "Ixvotix.SignalLab.CaptionCollectionItem" );
	}

	public static new void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		// Existing storage is left as it is. The snapshot reads Angle and Text before the new
		// block is stored in the field, so the getters still reach the native item; assigning the
		// field first would make them read the empty block instead.
		if( __VCL_TMP_Storage__ == null )
		{
			var LStorage = new __T_VCL_TMP_STORAGE__() ;
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				LStorage.Angle.Set( Angle );
				LStorage.Text.Set( Text );
			}
			__VCL_TMP_Storage__ = LStorage ;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr OwnHandle = Get_Own_Handle();
		if( ( OwnHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ LStorage = __VCL_TMP_Storage__ ;
			__VCL_TMP_Storage__ = null;
			if( LStorage.Angle.IsAssigned() )
				Angle = LStorage.Angle.Get();
			if( LStorage.Text.IsAssigned() )
				Text = LStorage.Text.Get();
		}
		base.VCL_PopulateFromStorage();
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Specifies the font of the caption." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual ControlFont Font
	{
		get
		{
			return __m_VCL_Font;
		}

		set
		{
			IDisposable LOldValue = __m_VCL_Font;
			Remove_VCL_Child( __m_VCL_Font );
			__m_VCL_Font = new ControlFont( this, "Font", value );
			VclProperty.DisposeElement( ref LOldValue );
			// The assigned font is copied into a fresh wrapper and then disposed, so the caller's
			// object cannot be used afterward. The Position setter behaves the same way.
			value.Dispose();
		}
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Specifies the position of the text of the caption." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual ElementOffsets Position
	{
		get
		{
			return __m_VCL_Position;
		}

		set
		{
			IDisposable LOldValue = __m_VCL_Position;
			Remove_VCL_Child( __m_VCL_Position );
			__m_VCL_Position = new ElementOffsets( this, "Position", value );
			VclProperty.DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Description("Specifies the angle of rotation of the text." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual float Angle
	{
		get
		{
			return __VCL_Getter_Angle( ( float )0 );
		}

		set
		{
			IntPtr OwnHandle = Get_Own_Handle();
			// With no handle, a storage block is created on demand so the value is kept until a
			// handle exists.
			if( ( OwnHandle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__() ;
			}
			// If storage already exists, the value is buffered and the native call is skipped,
			// even when a handle is present.
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Angle.Set( value );
				return;
			}
			LocalImports.CaptionCollectionItem.ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Angle( OwnHandle, value );
		}
	}

	/// <summary>
	/// Storage is consulted first, then the native item; the supplied default is returned only when
	/// neither exists. Angle passes 0 as that default.
	/// </summary>
	protected System.Single __VCL_Getter_Angle( System.Single _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			return __VCL_TMP_Storage__.Angle.Get() ;
		}
		IntPtr OwnHandle = Get_Own_Handle();
		if( OwnHandle != IntPtr.Zero )
		{
			return LocalImports.CaptionCollectionItem.ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Angle( OwnHandle );
		}
		return _default_value_;
	}

	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( "" )]
	[System.ComponentModel.Description("Specifies the text of the caption." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual string Text
	{
		get
		{
			// An item with neither storage nor a handle reports an empty string, which matches its
			// DefaultValue.
			return __VCL_Getter_Text( "" );
		}

		set
		{
			IntPtr OwnHandle = Get_Own_Handle();
			if( ( OwnHandle == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__() ;
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Text.Set( value );
				return;
			}
			// The managed string is marshalled as a null-terminated UTF-16 pointer, as declared on
			// the import.
			LocalImports.CaptionCollectionItem.ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Text( OwnHandle, value );
		}
	}

	protected string __VCL_Getter_Text( string _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			return __VCL_TMP_Storage__.Text.Get() ;
		}
		IntPtr OwnHandle = Get_Own_Handle();
		if( OwnHandle != IntPtr.Zero )
		{
			// The native getter returns a string handle, which the library helper turns into the
			// managed string returned here.
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.CaptionCollectionItem.ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Text( OwnHandle ) );
		}
		return _default_value_;
	}

	public override void VCL_DestroyIntStorge()
	{
		// Pending Angle and Text values are discarded rather than flushed, before the
		// sub-properties clear their own storage.
		__VCL_TMP_Storage__ = null ;
		__m_VCL_Font.VCL_DestroyIntStorge();
		__m_VCL_Position.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}
	void _VCL_InitMembers( IVclContainer container, CaptionCollectionItem other )
	{
		// An item created inside a container that is buffering values buffers its own values as
		// well.
		if( ( container != null ) && ( container.Get_Has_Storage() ) )
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		}
		if( other != null )
		{
			__m_VCL_Font = new ControlFont( this, "Font", other.Font );
			__m_VCL_Position = new ElementOffsets( this, "Position", other.Position );
			// When the source is buffering, only its assigned values are copied, and unassigned
			// ones keep this item's defaults.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Angle.IsAssigned() )
				{
					Angle = other.__VCL_TMP_Storage__.Angle.Get();
				}
				if( other.__VCL_TMP_Storage__.Text.IsAssigned() )
				{
					Text = other.__VCL_TMP_Storage__.Text.Get();
				}
			}
			else if ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				// Otherwise the current values are read through the getters from the source's
				// handle. A source with neither storage nor a handle contributes no Angle or Text.
				Angle = other.Angle ;
				Text = other.Text ;
			}
		}
		else
		{
			__m_VCL_Font = new ControlFont( this, "Font" );
			__m_VCL_Position = new ElementOffsets( this, "Position" );
		}
	}

	public CaptionCollectionItem() : base()
	{
		// The parameterless constructor starts with storage, so values set before a handle is
		// attached are buffered.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}

	public CaptionCollectionItem( IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public CaptionCollectionItem( IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public CaptionCollectionItem( IVclContainer container, string property_name, CaptionCollectionItem other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public CaptionCollectionItem( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public CaptionCollectionItem( IVclContainer container, IntPtr handle, CaptionCollectionItem other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public CaptionCollectionItem( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	~CaptionCollectionItem()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		VclProperty.DisposeElement( ref __m_VCL_Font );
		VclProperty.DisposeElement( ref __m_VCL_Position );

		base.__INT_Disposed( disposing );
	}

	public override void VCLUpdate()
	{
		// After the base update, both wrappers are rebuilt as defaults rather than copied. Any
		// reference previously returned by Font or Position therefore points to a disposed object.
		base.VCLUpdate();
		IDisposable LOldValue;
		LOldValue = __m_VCL_Font;
		Remove_VCL_Child( __m_VCL_Font );
		__m_VCL_Font = new ControlFont( this, "Font" );
		VclProperty.DisposeElement( ref LOldValue );

		LOldValue = __m_VCL_Position;
		Remove_VCL_Child( __m_VCL_Position );
		__m_VCL_Position = new ElementOffsets( this, "Position" );
		VclProperty.DisposeElement( ref LOldValue );
	}
} // CaptionCollectionItem

namespace LocalImports
{
  internal class CaptionCollectionItem
  {
    [DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Font", SetLastError = true )]
	[ResourceExposure( ResourceScope.Process )]
    public static extern IntPtr ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Font( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Font", SetLastError = true )]
		[ResourceExposure( ResourceScope.Process )]
        public static extern void ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Font( IntPtr _Instance, IntPtr _Value );

    [DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Position", SetLastError = true )]
	[ResourceExposure( ResourceScope.Process )]
    public static extern IntPtr ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Position( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Position", SetLastError = true )]
		[ResourceExposure( ResourceScope.Process )]
        public static extern void ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );

    /// <summary>
    /// Angle crosses the native boundary as a plain float value, while the Font, Position and Text
    /// getters return pointers.
    /// </summary>
    [DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Angle", SetLastError = true )]
	[ResourceExposure( ResourceScope.Process )]
    public static extern float ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Angle( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Angle", SetLastError = true )]
		[ResourceExposure( ResourceScope.Process )]
        public static extern void ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Angle( IntPtr _Instance, float _Value );

    [DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Text", SetLastError = true )]
	[ResourceExposure( ResourceScope.Process )]
    public static extern IntPtr ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Text( IntPtr _Instance );

		[DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Text", SetLastError = true )]
		[ResourceExposure( ResourceScope.Process )]
        public static extern void ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Text( IntPtr _Instance, [MarshalAsAttribute( UnmanagedType.LPWStr )] String _Value );
  }
}

} // namespace Ixvotix.SignalLab
