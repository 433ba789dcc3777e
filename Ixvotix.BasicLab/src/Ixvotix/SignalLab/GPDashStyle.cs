/*
 * Wraps a pen's dash style, offset and a child custom dash array for the designer. Style and
 * Offset are kept in a local storage object while there is no native handle, or while storage has
 * been populated, and otherwise go straight through the native library. VCL_PopulateStorage
 * snapshots native values into storage, and VCL_PopulateFromStorage writes the assigned values
 * back once a handle exists. The CustomDash child always exists and is disposed with this object.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using Ixvotix.SignalLab.LocalImports;

namespace Ixvotix.SignalLab
{
[ToolboxItem( false )]
[Description("GDI+ pen dash style properties class.")]
public class GPDashStyle : Vcl.VclProperty
{
	static GPDashStyle()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPGPDashStyle", "Ixvotix.SignalLab.GPDashStyle" );
	}
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Each slot records whether it was assigned, so only values that were actually set get copied
	/// or pushed to the native object.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
#pragma warning disable 649
		public Vcl.VclTmpStorage<DashStyle> Style;
		public Vcl.VclTmpStorage<float> Offset;
#pragma warning restore 649
	}

	override public bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	override public void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ New_VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
			// The snapshot is taken before the new storage is installed, so the Style and Offset
			// getters still see null storage and read the live native values.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				New_VCL_TMP_Storage.Style.Set( Style );
				New_VCL_TMP_Storage.Offset.Set( Offset );
			}

			__VCL_TMP_Storage__ = New_VCL_TMP_Storage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	override public void VCL_PopulateFromStorage()
	{
		IntPtr Handle = Get_Own_Handle();
		// Without a handle nothing is pushed, and the stored values stay local until one exists.
		if( ( Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ Saved_VCL_TMP_Storage = __VCL_TMP_Storage__;
			// Storage is detached before assigning, so the setters below find null storage and a
			// nonzero handle and write to the native object instead of back into storage.
			__VCL_TMP_Storage__ = null;

			if( Saved_VCL_TMP_Storage.Style.IsAssigned() )
				Style = Saved_VCL_TMP_Storage.Style.Get();

			if( Saved_VCL_TMP_Storage.Offset.IsAssigned() )
				Offset = Saved_VCL_TMP_Storage.Offset.Get();

		}

		base.VCL_PopulateFromStorage();
	}

	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	private GPCustomDash __m_VCL_CustomDash = null;
	[Description("Specifies the desired custom dash.")]
	[Browsable( true ), EditorAttribute( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	virtual public GPCustomDash CustomDash
	{
		get	{ return __m_VCL_CustomDash; }
		set
		{
			// The property keeps a copy built from value with this as its container. Both the old
			// child and the passed object are then disposed, so the caller must not use value
			// afterwards.
			IDisposable LOldValue = __m_VCL_CustomDash;
			Remove_VCL_Child( __m_VCL_CustomDash );

			__m_VCL_CustomDash = new GPCustomDash( this, "CustomDash", value );
			DisposeElement( ref LOldValue );
			value.Dispose();
		}
	}

	[Description("Specifies the style of the dash.")]
	[Browsable( true ), EditorAttribute( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[DefaultValue( DashStyle.Solid )]
	virtual public DashStyle Style
	{
		get { return __VCL_Getter_Style( DashStyle.Solid ); }
		set
		{
			// With no handle, the first set creates storage so the value is kept. When storage
			// exists it takes precedence even over a handle.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Style.Set( value );
			}
			else
				LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Style( Get_Own_Handle(), value );
		}
	}

	protected DashStyle __VCL_Getter_Style( DashStyle _default_value_ )
	{
		// Values are looked up in order: storage, then the native object, then the given default.
		// For example, with no storage and no handle, Style returns Solid.
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Style.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return (DashStyle)LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Style( Get_Own_Handle() );

		return _default_value_;
	}

	[Description("Specifies the offset of the dash.")]
	[Browsable( true ), EditorAttribute( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[DefaultValue( 0f )]
	virtual public float Offset
	{
		get { return __VCL_Getter_Offset( 0f ); }
		set
		{
			// Offset follows the same rule as Style.
			if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Offset.Set( value );
			}
			else
				LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Offset( Get_Own_Handle(), (float)value );
		}
	}

	protected float __VCL_Getter_Offset( float _default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
			return __VCL_TMP_Storage__.Offset.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return (float)LocalImports.GPDashStyle.LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Offset( Get_Own_Handle() );

		return _default_value_;
	}

	public override void VCL_DestroyIntStorge()
	{
		// Stored values are dropped without being written to the native object, and the custom
		// dash child's storage is cleared too.
		__VCL_TMP_Storage__ = null;
		__m_VCL_CustomDash.VCL_DestroyIntStorge();
		base.VCL_DestroyIntStorge();
	}

	private void _VCL_InitMembers( Vcl.IVclContainer container, GPDashStyle other )
	{
		// Storage is created when the container keeps storage, so this property follows its
		// parent's local mode.
		if( container != null )
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			__m_VCL_CustomDash = new GPCustomDash( this, "CustomDash", other.CustomDash );
			// From a source that uses storage, only assigned values are copied. Otherwise its
			// effective values are read through its getters, but only if it reports storage or
			// owns a handle.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Style.IsAssigned() )
					Style = other.__VCL_TMP_Storage__.Style.Get();
				if( other.__VCL_TMP_Storage__.Offset.IsAssigned() )
					Offset = other.__VCL_TMP_Storage__.Offset.Get();
			}
			else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					Style = other.Style;
					Offset = other.Offset;
				}
		}
		else
		{
			__m_VCL_CustomDash = new GPCustomDash( this, "CustomDash" );
		}
	}

	public GPDashStyle()
	{
		// Storage is created before initialization so values set before any handle exists are kept
		// locally.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		_VCL_InitMembers( null, null );
	}

	public GPDashStyle( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public GPDashStyle( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public GPDashStyle( Vcl.IVclContainer container, string property_name, GPDashStyle other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public GPDashStyle( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public GPDashStyle( Vcl.IVclContainer container, IntPtr handle, GPDashStyle other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public GPDashStyle( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	~GPDashStyle()
	{
		this.Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		DisposeElement( ref __m_VCL_CustomDash );
		base.__INT_Disposed( disposing );
	}
}
}
