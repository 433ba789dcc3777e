/*
 * Wraps the native display-view background settings: a color and a flag for taking the color from
 * the control. Both are buffered in a temporary storage object whenever no native handle is
 * available. Setters write to that storage when it exists or the handle is zero, and otherwise
 * call the native setter. Getters read an assigned storage slot first, then the native object,
 * then a fixed default. VCL_PopulateStorage captures live native values into storage, and
 * VCL_PopulateFromStorage later pushes assigned slots back to the native object and drops the
 * storage.
 */
namespace Ixvotix.PlotLab
{
using Ixvotix;

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description( "Display Background settings class." )]
public class DisplayViewBackground : Vcl.VclProperty
{
	/// <summary>
	/// Per-property slots. A slot counts only when IsAssigned is true, so a value never set is left
	/// to the native side or the default.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<System.Drawing.Color> Color;
		public Vcl.VclTmpStorage<bool> UseControlColor;
	}
	/// <summary>
	/// Null means reads and writes go straight to the native object; non-null means writes are
	/// buffered here, even when a handle exists.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	static DisplayViewBackground()
	{
		Vcl.TGlobalMap.RegisterVclName("TSLDisplayViewBackground", "Ixvotix.PlotLab.DisplayViewBackground");
	}
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Reports whether values are currently buffered; _VCL_InitMembers asks a container the same
	/// question.
	/// </summary>
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	public override void VCL_PopulateStorage(bool InvalidateHandle)
	{
		// Existing storage is kept as is, so a second call does not overwrite buffered values with
		// native ones.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// Current native values are captured only with a live handle; otherwise the new
			// storage starts with no slot assigned.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				// The field is still null here, so the Color and UseControlColor getters read from
				// the native object rather than from the empty storage.
				__VCL_TMP_Storage__.Color.Set( Color );
				__VCL_TMP_Storage__.UseControlColor.Set( UseControlColor );
			}
			this.__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}
	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr Handle = Get_Own_Handle();
		// Does nothing unless both a handle and buffered values exist.
		if(( Handle != System.IntPtr.Zero )&&( __VCL_TMP_Storage__ != null ))
		{
			__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = this.__VCL_TMP_Storage__;
			// Storage is detached before writing back, so the setters below find it null with a
			// live handle and call the native setters instead of buffering again.
			this.__VCL_TMP_Storage__ = null;
			// Only slots that were set are pushed; unassigned ones leave the native value
			// untouched.
			if( __VCL_TMP_Storage__.Color.IsAssigned() ) Color = __VCL_TMP_Storage__.Color.Get();
			if( __VCL_TMP_Storage__.UseControlColor.IsAssigned() ) UseControlColor = __VCL_TMP_Storage__.UseControlColor.Get();
		}
		base.VCL_PopulateFromStorage();
	}
	[System.ComponentModel.Description( "Specifies custom color for the view." )]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.DefaultValue( typeof( System.Drawing.Color ), "Black")]
	public virtual System.Drawing.Color Color
	{
		get
		{
			// The Black fallback matches the DefaultValue attribute, so a view with no handle and
			// no stored color reports the designer default.
			return __VCL_Getter_Color( System.Drawing.Color.Black );
		}
		set
		{
			// With no handle and no storage yet, storage is created so the write is kept until a
			// handle exists. Example: setting Red before the native object exists stores Red, and
			// Color then returns Red from storage.
			if(( Get_Own_Handle() == System.IntPtr.Zero )&&( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Color.Set( value );
				return;
			}
			// Reached only with a live handle and no storage; the color is converted to the native
			// integer form first.
			Ixvotix.PlotLab.LocalImports.DisplayViewBackground.SLDisplayToolBar_o_TSLDisplayViewBackground_o_SetProperty_o_Color( Get_Own_Handle(), Vcl.Imports.GetVCLColor(value) );
		}
	}
	protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
	{
		// Read order: an assigned stored value, then the native object, then the caller's default.
		if(( __VCL_TMP_Storage__ != null )&&( __VCL_TMP_Storage__.Color.IsAssigned() ))
			return __VCL_TMP_Storage__.Color.Get();
		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Vcl.Imports.GetFromColorVCL(Ixvotix.PlotLab.LocalImports.DisplayViewBackground.SLDisplayToolBar_o_TSLDisplayViewBackground_o_GetProperty_o_Color( Get_Own_Handle() ));
		return _default_value_;
	}
	[System.ComponentModel.Description( "Specifies how the view color will be selected." )]
	[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	[System.ComponentModel.Browsable(true)]
	[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
	[System.ComponentModel.DefaultValue( true)]
	public virtual bool UseControlColor
	{
		get
		{
			// The true fallback matches the DefaultValue attribute on this property.
			return __VCL_Getter_UseControlColor( true );
		}
		set
		{
			// Same buffering rule as Color: a zero handle forces storage, and any existing storage
			// takes the write.
			if(( Get_Own_Handle() == System.IntPtr.Zero )&&( __VCL_TMP_Storage__ == null )) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.UseControlColor.Set( value );
				return;
			}
			Ixvotix.PlotLab.LocalImports.DisplayViewBackground.SLDisplayToolBar_o_TSLDisplayViewBackground_o_SetProperty_o_UseControlColor( Get_Own_Handle(), value );
		}
	}
	protected bool __VCL_Getter_UseControlColor( bool _default_value_ )
	{
		if(( __VCL_TMP_Storage__ != null )&&( __VCL_TMP_Storage__.UseControlColor.IsAssigned() ))
			return __VCL_TMP_Storage__.UseControlColor.Get();
		if( Get_Own_Handle() != System.IntPtr.Zero )
			return Ixvotix.PlotLab.LocalImports.DisplayViewBackground.SLDisplayToolBar_o_TSLDisplayViewBackground_o_GetProperty_o_UseControlColor( Get_Own_Handle() );
		return _default_value_;
	}
	public override void VCL_DestroyIntStorage()
	{
		// Drops buffered values without writing them to the native object.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}
	//---------- Constructors ---------------
	void _VCL_InitMembers( Vcl.IVclContainer container, DisplayViewBackground other )
	{
		// A child of a container that is buffering buffers too, so its values wait in storage as
		// well.
		if(( container != null )&&( container.Get_Has_Storage() ))
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		if( other != null )
		{
			// Copies only the slots other has assigned in its storage, leaving the rest unassigned
			// here.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
					Color = other.__VCL_TMP_Storage__.Color.Get();
				if( other.__VCL_TMP_Storage__.UseControlColor.IsAssigned() )
					UseControlColor = other.__VCL_TMP_Storage__.UseControlColor.Get();
			}
			else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
				{
					// Without storage on other, values are read through its getters when it
					// reports storage or has a handle, and this instance's setters then buffer or
					// send them natively by the usual rule.
					Color = other.Color;
					UseControlColor = other.UseControlColor;
				}
		}
	}
	public DisplayViewBackground() : 
		base()
	{
		// The parameterless constructor always starts with storage, so writes are buffered from
		// the start.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public DisplayViewBackground( Vcl.IVclContainer container ) : 
		base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public DisplayViewBackground( Vcl.IVclContainer container, string property_name ) : 
		base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public DisplayViewBackground( Vcl.IVclContainer container, string property_name, DisplayViewBackground other ) : 
		base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public DisplayViewBackground( Vcl.IVclContainer container, System.IntPtr handle ) : 
		base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	public DisplayViewBackground( Vcl.IVclContainer container, System.IntPtr handle, DisplayViewBackground other ) : 
		base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}
	public DisplayViewBackground( System.IntPtr handle ) : 
		base( handle )
	{
		_VCL_InitMembers( null, null );
	}
}

namespace LocalImports
{
using System;
using System.Runtime.InteropServices;
/// <summary>
/// P/Invoke entry points for the native Color and UseControlColor accessors. Color crosses as an
/// int converted by the Vcl.Imports color helpers, and the flag uses default bool marshaling.
/// </summary>
internal class DisplayViewBackground
{
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayViewBackground_o_GetProperty_o_Color", SetLastError = true)]
extern public static int SLDisplayToolBar_o_TSLDisplayViewBackground_o_GetProperty_o_Color( IntPtr _Instance );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayViewBackground_o_SetProperty_o_Color", SetLastError = true)]
extern public static void SLDisplayToolBar_o_TSLDisplayViewBackground_o_SetProperty_o_Color( IntPtr _Instance, int _Value );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayViewBackground_o_GetProperty_o_UseControlColor", SetLastError = true)]
extern public static bool SLDisplayToolBar_o_TSLDisplayViewBackground_o_GetProperty_o_UseControlColor( IntPtr _Instance );
[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDisplayToolBar_o_TSLDisplayViewBackground_o_SetProperty_o_UseControlColor", SetLastError = true)]
extern public static void SLDisplayToolBar_o_TSLDisplayViewBackground_o_SetProperty_o_UseControlColor( IntPtr _Instance, bool _Value );
}
}
}
