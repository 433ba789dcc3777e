/*
 * Wraps a native view-size object with two settings, AutoSize (default true) and Size (default
 * 100). While local storage exists, values are kept on the managed side; otherwise each read and
 * write goes to the native object through the LocalImports entry points. VCL_PopulateStorage
 * captures the native values before a handle is dropped, and VCL_PopulateFromStorage pushes
 * pending values once a handle exists. Each getter looks first at an assigned local value, then at
 * the native object, then at the default.
 */
namespace Ixvotix.PlotLab
{
using Ixvotix;

[System.ComponentModel.Description( "Display view size parameters class." )]
[System.ComponentModel.ToolboxItem(false)]
public class DisplayViewSize : Vcl.VclProperty
{
	/// <summary>
	/// The fields have the same meaning as in the background class: a field that has not been set
	/// means the value comes from the native object or from the default.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<bool> AutoSize;
		public Vcl.VclTmpStorage<uint> Size;
	}
	/// <summary>
	/// A null value means the object is in live mode, so reads and writes go to the native handle;
	/// a non-null value means values are deferred locally.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	static DisplayViewSize()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLDisplayViewSize", "Ixvotix.PlotLab.DisplayViewSize");
	}
	/// <summary>
	/// Calling this empty method runs the static constructor, which registers the native class
	/// name.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	public override bool Get_Has_Storage()
	{
		// Children created with this object as their container check this result in their own
		// _VCL_InitMembers to decide whether they also start with local storage.
		return __VCL_TMP_Storage__ != null;
	}
	/// <summary>
	/// When there is a handle, its AutoSize and Size are captured into local storage. Storage that
	/// already exists is kept as it is.
	/// </summary>
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			// A local variable is filled here and only assigned to the field afterwards, so the
			// AutoSize and Size getters below still read from the native object rather than from
			// the empty new storage.
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				__VCL_TMP_Storage__.AutoSize.Set( AutoSize );
				__VCL_TMP_Storage__.Size.Set( Size );
			}
			this.__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr Handle = Get_Own_Handle();
		// The storage is detached before the values are applied, so the setters write straight to
		// the native object.
		if(( Handle != System.IntPtr.Zero )&&( __VCL_TMP_Storage__ != null ))
		{
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = this.__VCL_TMP_Storage__;
			this.__VCL_TMP_Storage__ = null;
			// Fields that were never assigned are skipped, so the native object keeps its own
			// values for them.
			if( __VCL_TMP_Storage__.AutoSize.IsAssigned() ) AutoSize = __VCL_TMP_Storage__.AutoSize.Get();
			if( __VCL_TMP_Storage__.Size.IsAssigned() ) Size = __VCL_TMP_Storage__.Size.Get();
		}
		base.VCL_PopulateFromStorage();
	}
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Description( "Specifies the way the size of the view will be calculated." )]
	[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	public virtual bool AutoSize
	{
		get
		{
			return __VCL_Getter_AutoSize( true );
		}
		set
		{
			// For example, after new DisplayViewSize() and AutoSize = false, the value is only
			// stored locally; reading AutoSize returns false, and a later VCL_PopulateFromStorage
			// with a handle writes false to the native object.
			if(( Get_Own_Handle() == System.IntPtr.Zero )&&( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.AutoSize.Set( value );
				return;
			}
			// This point is reached only when storage is null and a handle exists.
			Ixvotix.PlotLab.LocalImports.DisplayViewSize.SLDisplayToolBar_o_TSLDisplayViewSize_o_SetProperty_o_AutoSize( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// The lookup order is an assigned local value, then the native value, then the given default
	/// (true from the AutoSize getter).
	/// </summary>
	protected bool __VCL_Getter_AutoSize( bool _default_value_ )
	{
		if(( __VCL_TMP_Storage__ != null )&&( __VCL_TMP_Storage__.AutoSize.IsAssigned() ))
			return __VCL_TMP_Storage__.AutoSize.Get();
		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.PlotLab.LocalImports.DisplayViewSize.SLDisplayToolBar_o_TSLDisplayViewSize_o_GetProperty_o_AutoSize( Get_Own_Handle() );
		return _default_value_;
	}
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.Description( "Custom view size." )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DefaultValue( 100)]
	public virtual uint Size
	{
		get
		{
			return __VCL_Getter_Size( 100 );
		}
		set
		{
			// The first write without a handle creates storage; any write while storage exists
			// stays local.
			if(( Get_Own_Handle() == System.IntPtr.Zero )&&( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Size.Set( value );
				return;
			}
			// The uint value is passed to the native setter unchanged.
			Ixvotix.PlotLab.LocalImports.DisplayViewSize.SLDisplayToolBar_o_TSLDisplayViewSize_o_SetProperty_o_Size( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// When nothing is stored and there is no handle, the result is the default of 100.
	/// </summary>
	protected uint __VCL_Getter_Size( uint _default_value_ )
	{
		if(( __VCL_TMP_Storage__ != null )&&( __VCL_TMP_Storage__.Size.IsAssigned() ))
			return __VCL_TMP_Storage__.Size.Get();
		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.PlotLab.LocalImports.DisplayViewSize.SLDisplayToolBar_o_TSLDisplayViewSize_o_GetProperty_o_Size( Get_Own_Handle() );
		return _default_value_;
	}
	public override void VCL_DestroyIntStorage()
	{
		// Dropping the storage discards any values not yet pushed to a handle, so later reads come
		// from the native object or from the defaults.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	//---------- Constructors ---------------
	void _VCL_InitMembers( Vcl.IVclContainer container, DisplayViewSize other )
	{
		// A container that is holding its values locally makes this child hold its values locally
		// too.
		if(( container != null )&&( container.Get_Has_Storage() ))
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		if( other != null )
		{
			// Only the fields that were assigned are copied from the source's local storage.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.AutoSize.IsAssigned() )
					AutoSize = other.__VCL_TMP_Storage__.AutoSize.Get();
				if( other.__VCL_TMP_Storage__.Size.IsAssigned() )
					Size = other.__VCL_TMP_Storage__.Size.Get();
			}
			else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
				{
					AutoSize = other.AutoSize;
					Size = other.Size;
				}
		}
	}
	public DisplayViewSize() : 
		base()
	{
		// The parameterless constructor always starts with local storage, so values set before a
		// handle exists are not lost.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public DisplayViewSize( Vcl.IVclContainer container ) : 
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public DisplayViewSize( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public DisplayViewSize( Vcl.IVclContainer container, string property_name, DisplayViewSize other ) : 
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public DisplayViewSize( Vcl.IVclContainer container, System.IntPtr handle ) : 
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	public DisplayViewSize( Vcl.IVclContainer container, System.IntPtr handle, DisplayViewSize other ) : 
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	public DisplayViewSize( System.IntPtr handle ) : 
		base( handle )
	{
		// With a handle and no container, no storage is created, so reads and writes go straight
		// to the native object.
		_VCL_InitMembers( null, null );
	}
}

namespace LocalImports
{
using System;
using System.Runtime.InteropServices;
/// <summary>
/// Each entry point takes the native instance pointer; the getters return the property value and
/// the setters take the new value as the second argument.
/// </summary>
internal class DisplayViewSize
{
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayViewSize_o_GetProperty_o_AutoSize", SetLastError = true)]
extern public static bool SLDisplayToolBar_o_TSLDisplayViewSize_o_GetProperty_o_AutoSize( IntPtr _Instance );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayViewSize_o_SetProperty_o_AutoSize", SetLastError = true)]
extern public static void SLDisplayToolBar_o_TSLDisplayViewSize_o_SetProperty_o_AutoSize( IntPtr _Instance, bool _Value );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayViewSize_o_GetProperty_o_Size", SetLastError = true)]
extern public static uint SLDisplayToolBar_o_TSLDisplayViewSize_o_GetProperty_o_Size( IntPtr _Instance );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayViewSize_o_SetProperty_o_Size", SetLastError = true)]
extern public static void SLDisplayToolBar_o_TSLDisplayViewSize_o_SetProperty_o_Size( IntPtr _Instance, uint _Value );
}
}
}
