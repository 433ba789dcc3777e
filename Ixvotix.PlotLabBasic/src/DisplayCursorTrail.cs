/*
 * Exposes the two boolean settings of a native cursor-trail object as designer-visible properties,
 * and buffers them while no native handle is available. Each setter writes into the temporary
 * buffer whenever the buffer exists, or when there is no handle (creating the buffer); otherwise
 * it calls the native setter. Getters take an assigned buffered value first, then the native
 * value, then the default true. VCL_PopulateStorage copies native values into a new buffer, and
 * VCL_PopulateFromStorage later pushes the assigned buffered values back once a handle exists.
 */
using System;

using Vcl;

namespace Ixvotix.PlotLab
{
[System.ComponentModel.ToolboxItem( false )]
public class DisplayCursorTrail : VclProperty
{
/// <summary>
/// Holds values set while routing goes to the buffer; each VclTmpStorage slot records whether it
/// was assigned, so unassigned slots are skipped when values are pushed back or copied.
/// </summary>
private class __T_VCL_TMP_STORAGE__
{

	public VclTmpStorage<Boolean> Enabled;

	public VclTmpStorage<Boolean> ShowMeasuringLine;

}
/// <summary>
/// While non-null, every setter stores into this buffer instead of calling the native object, even
/// if a handle exists.
/// </summary>
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

public override bool Get_Has_Storage()
{
	return ( __VCL_TMP_Storage__ != null );
}

/// <summary>
/// Does nothing to an existing buffer. The field is assigned only after the copy, so the Enabled
/// and ShowMeasuringLine getters still read the native object, not the empty buffer. Without a
/// handle the new buffer stays with no assigned slots.
/// </summary>
public override void VCL_PopulateStorage( bool InvalidateHandle )
{
	if( __VCL_TMP_Storage__ == null )
	{
		var storage = new __T_VCL_TMP_STORAGE__();
		if( Get_Own_Handle() != System.IntPtr.Zero )
		{
			storage.Enabled.Set( Enabled );

			storage.ShowMeasuringLine.Set( ShowMeasuringLine );

		}
		__VCL_TMP_Storage__ = storage;
	}

	base.VCL_PopulateStorage( InvalidateHandle );
}

public override void VCL_PopulateFromStorage()
{
	IntPtr handle = Get_Own_Handle();
	// When there is no handle the buffer is kept, so a later call can still deliver it.
	if( ( handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
	{
		__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
		// Clearing the field before assigning makes the setters call the native object instead of
		// writing back into this same buffer.
		__VCL_TMP_Storage__ = null;
		if( storage.Enabled.IsAssigned() )
			Enabled = storage.Enabled.Get();
		if( storage.ShowMeasuringLine.IsAssigned() )
			ShowMeasuringLine = storage.ShowMeasuringLine.Get();
	}

	base.VCL_PopulateFromStorage();
}

static DisplayCursorTrail()
{
	// Maps the native class name to this managed type name in the global registry.
	Vcl.TGlobalMap.RegisterVclName( "TSLDisplayCursorTrail", "Ixvotix.PlotLab.DisplayCursorTrail" );
}

/// <summary>
/// Empty; calling any static member runs the static constructor, so this forces the name
/// registration.
/// </summary>
public static void ____ForceInit____()
{

}

[System.ComponentModel.DefaultValue(true)]
[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
public virtual Boolean Enabled
{
	get { return __VCL_Getter_Enabled(true); }
	set
	{
		// Example: with no handle and no buffer, setting Enabled to false creates the buffer,
		// stores false and returns, so the native setter is not called.
		if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( __VCL_TMP_Storage__ != null )
		{
			__VCL_TMP_Storage__.Enabled.Set( value );
			return;
		}
		LocalImports.DisplayCursorTrail.SLDataDisplay_o_TSLDisplayCursorTrail_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
	}
}

/// <summary>
/// Order: an assigned buffered value, then the native property, then the caller's default, which
/// the property passes as true.
/// </summary>
protected Boolean __VCL_Getter_Enabled(Boolean _default_value_)
{
	if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
		return __VCL_TMP_Storage__.Enabled.Get();
	if( Get_Own_Handle() != System.IntPtr.Zero )
		return LocalImports.DisplayCursorTrail.SLDataDisplay_o_TSLDisplayCursorTrail_o_GetProperty_o_Enabled( Get_Own_Handle());
	return _default_value_;
}

[System.ComponentModel.DefaultValue(true)]
[System.ComponentModel.Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
public virtual Boolean ShowMeasuringLine
{
	get { return __VCL_Getter_ShowMeasuringLine(true); }
	set
	{
		if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( __VCL_TMP_Storage__ != null )
		{
			__VCL_TMP_Storage__.ShowMeasuringLine.Set( value );
			return;
		}
		LocalImports.DisplayCursorTrail.SLDataDisplay_o_TSLDisplayCursorTrail_o_SetProperty_o_ShowMeasuringLine( Get_Own_Handle(), value );
	}
}

protected Boolean __VCL_Getter_ShowMeasuringLine(Boolean _default_value_)
{
	if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ShowMeasuringLine.IsAssigned() ) )
		return __VCL_TMP_Storage__.ShowMeasuringLine.Get();
	if( Get_Own_Handle() != System.IntPtr.Zero )
		return LocalImports.DisplayCursorTrail.SLDataDisplay_o_TSLDisplayCursorTrail_o_GetProperty_o_ShowMeasuringLine( Get_Own_Handle());
	return _default_value_;
}

public override void VCL_DestroyIntStorage()
{
	// Drops buffered values without sending them to the native object.
	__VCL_TMP_Storage__ = null;
	base.VCL_DestroyIntStorage();
}

private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayCursorTrail other )
{
	// A container that is itself buffering makes this object buffer too.
	if( ( container != null ) && ( container.Get_Has_Storage() ) )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

	if( other != null )
	{
		// From a buffering source only assigned slots are copied, through the setters so the
		// normal routing applies.
		if( other.__VCL_TMP_Storage__ != null )
		{
			if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
				Enabled = other.__VCL_TMP_Storage__.Enabled.Get();

			if( other.__VCL_TMP_Storage__.ShowMeasuringLine.IsAssigned() )
				ShowMeasuringLine = other.__VCL_TMP_Storage__.ShowMeasuringLine.Get();
		}
		else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
		{

			Enabled = other.Enabled;

			ShowMeasuringLine = other.ShowMeasuringLine;
		}
	}
}

public DisplayCursorTrail() : base()
{
	// Starts buffering at once, since this object has no handle yet; _VCL_InitMembers with two
	// nulls then changes nothing.
	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	_VCL_InitMembers( null, null );
}

public DisplayCursorTrail( Vcl.IVclContainer container) : base(container)
{
	_VCL_InitMembers( container, null );
}

public DisplayCursorTrail( Vcl.IVclContainer container, string property_name) : base(container, property_name)
{
	_VCL_InitMembers( container, null );
}

public DisplayCursorTrail( Vcl.IVclContainer container, string property_name, DisplayCursorTrail other) : base(container, property_name, other)
{
	_VCL_InitMembers( container, other );
}

public DisplayCursorTrail( Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
{
	_VCL_InitMembers( container, null );
}

public DisplayCursorTrail( Vcl.IVclContainer container, System.IntPtr handle, DisplayCursorTrail other) : base(container, handle, other)
{
	_VCL_InitMembers( container, other );
}

/// <summary>
/// No buffer is created here, so with a non-zero handle setters go straight to the native object.
/// </summary>
public DisplayCursorTrail( System.IntPtr handle ) : base( handle )
{
	_VCL_InitMembers( null, null );
}
}

}
