/*
 * Wraps a native toolbar button size so that Width and Height work both before and after a native
 * handle exists. Setters buffer values in temporary storage while there is no handle, and they
 * keep buffering as long as storage exists. Otherwise they write to native. Getters read an
 * assigned buffered value first, then the native value, then the default of 16.
 * VCL_PopulateStorage takes a snapshot of the native values into new storage.
 * VCL_PopulateFromStorage detaches the storage and pushes its assigned values back to native.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.PlotLab.LocalImports
{
internal class ToolBarButtonSize
{
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern Int32 SLDisplayToolBar_o_TSLToolBarButtonSize_o_GetProperty_o_Width(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern void SLDisplayToolBar_o_TSLToolBarButtonSize_o_SetProperty_o_Width(IntPtr _Instance, Int32 _Value);

	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern Int32 SLDisplayToolBar_o_TSLToolBarButtonSize_o_GetProperty_o_Height(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern void SLDisplayToolBar_o_TSLToolBarButtonSize_o_SetProperty_o_Height(IntPtr _Instance, Int32 _Value);
}
}

namespace Ixvotix.PlotLab
{
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("ToolBar button size property class.")]
public class ToolBarButtonSize : Vcl.VclProperty
{
	/// <summary>
	/// True as soon as a storage object exists, even if no value in it has been assigned.
	/// </summary>
	public override bool Get_Has_Storage() { return (__VCL_TMP_Storage__ != null); }
	public override void VCL_PopulateStorage( Boolean InvalidateHandle )
	{
		// Existing storage is kept as is, so buffered values are never overwritten by native ones.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ newStorage = new __T_VCL_TMP_STORAGE__();
			// The storage field is still null here, so the Width and Height getters read the
			// native values rather than the empty new storage. With no handle, the storage stays
			// empty and the getters fall back to their defaults.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				newStorage.Width.Set( Width );
				newStorage.Height.Set( Height );
			}
		    __VCL_TMP_Storage__ = newStorage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr handle = Get_Own_Handle();
		if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			// The field is cleared before the assignments so that the setters see a handle and no
			// storage, and write to native; otherwise they would just buffer back into the same
			// storage.
			__T_VCL_TMP_STORAGE__ tempStorage = __VCL_TMP_Storage__;
			__VCL_TMP_Storage__ = null;

			// Only assigned values are pushed; unassigned ones keep their current native value.
			if( tempStorage.Width.IsAssigned() )
				Width = tempStorage.Width.Get();

			if( tempStorage.Height.IsAssigned() )
				Height = tempStorage.Height.Get();

		}

		base.VCL_PopulateFromStorage();
	}

	private class	__T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Int32>	Width;
		public VclTmpStorage<Int32>	Height;
	}

	static ToolBarButtonSize()
	{
		TGlobalMap.RegisterVclName( "TSLToolBarButtonSize", "Ixvotix.PlotLab.ToolBarButtonSize" );
	}
	public static void ____ForceInit____()
	{
	}
	private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__ = null;

	[System.ComponentModel.DefaultValue(16)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Description( "Specifies the Width of the button." )]
	[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
public virtual int Width
	{
		get
		{
			// Example: with no handle and nothing assigned, this returns 16; once a handle exists
			// and no value is buffered, it returns the native width.
			return __VCL_Getter_Width( 16 );
		}

		set
		{
			// Storage is created lazily, so a value set before a handle exists is kept. While
			// storage exists, writes go there even if a handle is present.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Width.Set( value );
				return;
			}

			// Reached only when a handle exists and there is no storage.
			LocalImports.ToolBarButtonSize.SLDisplayToolBar_o_TSLToolBarButtonSize_o_SetProperty_o_Width( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order is: assigned buffered value, then native value if there is a handle, then the
	/// caller's default.
	/// </summary>
	protected int __VCL_Getter_Width( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Width.IsAssigned() ) )
			return __VCL_TMP_Storage__.Width.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.ToolBarButtonSize.SLDisplayToolBar_o_TSLToolBarButtonSize_o_GetProperty_o_Width( Get_Own_Handle() );
		return _default_value_;
	}

	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DefaultValue(16)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description( "Specifies the Height of the button." )]
	[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
public virtual int Height
	{
		get
		{
			return __VCL_Getter_Height( 16 );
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

			LocalImports.ToolBarButtonSize.SLDisplayToolBar_o_TSLToolBarButtonSize_o_SetProperty_o_Height( Get_Own_Handle(), value );
		}
	}

	protected int __VCL_Getter_Height( int _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Height.IsAssigned() ) )
			return __VCL_TMP_Storage__.Height.Get();

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.ToolBarButtonSize.SLDisplayToolBar_o_TSLToolBarButtonSize_o_GetProperty_o_Height( Get_Own_Handle() );
		return _default_value_;
	}

	/// <summary>
	/// Drops buffered values without writing them to native.
	/// </summary>
	public override void VCL_DestroyIntStorage() 
	{
		__VCL_TMP_Storage__ = null;

		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Creates storage when the container itself has storage. It then copies from other: only its
	/// assigned buffered values, or, if other has no storage object but does have storage or a
	/// handle, its current Width and Height. These values go through this instance's setters.
	/// </summary>
	private void _VCL_InitMembers( IVclContainer container, ToolBarButtonSize other )
	{
		if( ( container != null ) && ( container.Get_Has_Storage() ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( other != null )
		{
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
					Width = other.__VCL_TMP_Storage__.Width.Get();
				
				if( other.__VCL_TMP_Storage__.Height.IsAssigned() )
					Height = other.__VCL_TMP_Storage__.Height.Get();
			}
			else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
			{
				Width = other.Width;
				Height = other.Height;
			}
		}
	}

	/// <summary>
	/// Creates storage up front, so values set before any handle exists are buffered. With two
	/// nulls, _VCL_InitMembers adds nothing further.
	/// </summary>
	public ToolBarButtonSize() : base()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	/// <summary>
	/// Storage is created only if the container has storage. Otherwise, property access depends on
	/// whether the base finds a handle.
	/// </summary>
	public ToolBarButtonSize( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public ToolBarButtonSize( Vcl.IVclContainer container, System.String property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public ToolBarButtonSize( Vcl.IVclContainer container, System.String property_name, Ixvotix.PlotLab.ToolBarButtonSize other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public ToolBarButtonSize( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	public ToolBarButtonSize( Vcl.IVclContainer container, IntPtr handle, Ixvotix.PlotLab.ToolBarButtonSize other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	/// <summary>
	/// No storage is created, so properties go straight to the native object whenever
	/// Get_Own_Handle is nonzero.
	/// </summary>
	public ToolBarButtonSize( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}
}
}
