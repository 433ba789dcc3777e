/*
 * Wraps a native angular gauge hand's four settings: three colours and the selected flag. Each
 * property works in one of two modes, set by the private storage object. While that object exists,
 * setters record values in it and getters read any assigned values back from it. Once it is null
 * and a native handle exists, reads and writes go straight through the imported entry points.
 * VCL_PopulateStorage enters storage mode after capturing the live values, and
 * VCL_PopulateFromStorage pushes the recorded values to the native object and leaves storage mode.
 */
namespace Ixvotix.InstrumentLab 
{

[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Angular gauge hand properties class.")]
public class ControlAngularGaugeHand : AngularGaugeHand
{
/// <summary>
/// Holds pending property values. While non-null the hand is in storage mode, so property writes
/// are recorded here instead of being sent to the native object.
/// </summary>
private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

static ControlAngularGaugeHand()
{
	// Maps the native class name to this managed type in the global registry.
	global::Vcl.TGlobalMap.RegisterVclName( "TILControlAngularGaugeHand", "Ixvotix.InstrumentLab.ControlAngularGaugeHand" );
}

/// <summary>
/// Has no body, but calling it forces the static constructor, and with it the name registration, to
/// run first.
/// </summary>
public static void ____ForceInit____()
{
}

/// <summary>
/// Reports storage mode. A container's answer decides whether a hand built with it starts in
/// storage mode (see _VCL_InitMembers).
/// </summary>
public override bool Get_Has_Storage()
{
	return __VCL_TMP_Storage__ != null;
}

public override void VCL_PopulateStorage(bool InvalidateHandle)
{
	// Already storing, so return and keep the values captured by the earlier call.
	if( __VCL_TMP_Storage__ != null )
		return;
	
	__T_VCL_TMP_STORAGE__ Local = new __T_VCL_TMP_STORAGE__();
	// Colours and Selected are captured from a live control so they survive the handle loss.
	if( Get_Own_Handle() != global::System.IntPtr.Zero )
	{
		Local.SelectedColor.Set( this.SelectedColor );
		Local.MouseOverColor.Set( this.MouseOverColor );
		Local.SelectedMouseOverColor.Set( this.SelectedMouseOverColor );
		Local.Selected.Set( this.Selected );
	}
	// The field is set only after the capture because the getters read assigned storage first.
	// With the field still null, the reads above return the live native values.
	__VCL_TMP_Storage__ = Local;
	base.VCL_PopulateStorage( InvalidateHandle );
}

public override void VCL_PopulateFromStorage()
{
	global::System.IntPtr AHandle = Get_Own_Handle();
	// Without a handle there is nothing to write to, so the storage is kept for a later call.
	if( ( AHandle != global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) ) 
	{
		__T_VCL_TMP_STORAGE__ Local = __VCL_TMP_Storage__;
		// Storage is cleared before the assignments because the setters write into storage
		// whenever it is non-null. Without this the values would be recorded again instead of
		// reaching the native object.
		__VCL_TMP_Storage__ = null;
		// Only values actually assigned are pushed, leaving the native defaults for the rest.
		if( Local.SelectedColor.IsAssigned() )
			SelectedColor = Local.SelectedColor.Get();
		if( Local.MouseOverColor.IsAssigned() )
			MouseOverColor = Local.MouseOverColor.Get();
		if( Local.SelectedMouseOverColor.IsAssigned() )
			SelectedMouseOverColor = Local.SelectedMouseOverColor.Get();
		if( Local.Selected.IsAssigned() )
			Selected = Local.Selected.Get();
	}
	
	base.VCL_PopulateFromStorage();
}

[global::System.ComponentModel.Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
[global::System.ComponentModel.DefaultValue( typeof( global::System.Drawing.Color ), "Blue" )]
[global::System.ComponentModel.Browsable( true )]
[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
[global::System.ComponentModel.Description("Specifies the color of the hand when it is selected and the mouse is not over it.")]
public virtual global::System.Drawing.Color SelectedColor
{
	get
	{
		// Blue matches the DefaultValue attribute and is returned only when nothing is assigned in
		// storage and there is no handle.
		return __VCL_Getter_SelectedColor( global::System.Drawing.Color.Blue );
	}
	
	set
	{
		// With no handle the value cannot go to the native object, so storage mode is entered on
		// demand and the write is kept.
		if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		// Storage takes precedence even when a handle exists, for example between
		// VCL_PopulateStorage and VCL_PopulateFromStorage.
		if( __VCL_TMP_Storage__ != null )
		{
			__VCL_TMP_Storage__.SelectedColor.Set( value );
			return;
		}
		
		// Packs the colour as 0xAARRGGBB: Color.Blue (A 255, R 0, G 0, B 255) becomes 0xFF0000FF.
		LocalImports.ControlAngularGaugeHand.ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_SelectedColor( Get_Own_Handle(), (uint)(value.B | ( value.G << 8 ) | ( value.R << 16 ) | ( value.A << 24 )) );
	}
}

/// <summary>
/// Looks up the value in three steps: an assigned stored value, then the native value converted by
/// GetFromAlphaColorVCL, then the caller's default. An unassigned stored slot falls through, so a
/// hand in storage mode that has a handle still reports the live colour.
/// </summary>
protected global::System.Drawing.Color __VCL_Getter_SelectedColor( global::System.Drawing.Color _default_value_ )
{
	if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SelectedColor.IsAssigned() ) )
		return __VCL_TMP_Storage__.SelectedColor.Get();
	
	if( Get_Own_Handle() != global::System.IntPtr.Zero ) 
		return global::Vcl.Imports.GetFromAlphaColorVCL( LocalImports.ControlAngularGaugeHand.ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_SelectedColor( Get_Own_Handle() ) );
	
	return _default_value_;
}

[global::System.ComponentModel.Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
[global::System.ComponentModel.Browsable( true )]
[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
[global::System.ComponentModel.Description("Specifies the color of the hand when it is not selected and the mouse is over it.")]
[global::System.ComponentModel.DefaultValue( typeof( global::System.Drawing.Color ), "Orange" )]
public virtual global::System.Drawing.Color MouseOverColor
{
	get
	{
		// Orange mirrors the DefaultValue attribute and is used only when neither storage nor
		// handle supplies a value.
		return __VCL_Getter_MouseOverColor( global::System.Drawing.Color.Orange );
	}
	
	set
	{
		// Uses the same on-demand entry into storage mode as the SelectedColor setter.
		if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		if( __VCL_TMP_Storage__ != null )
		{
			__VCL_TMP_Storage__.MouseOverColor.Set( value );
			return;
		}
		
		// Uses the same ARGB packing as SelectedColor: Orange (A 255, R 255, G 165, B 0) becomes
		// 0xFFFFA500.
		LocalImports.ControlAngularGaugeHand.ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_MouseOverColor( Get_Own_Handle(), (uint)(value.B | ( value.G << 8 ) | ( value.R << 16 ) | ( value.A << 24 )) );
	}
}

/// <summary>
/// Uses the same lookup order as __VCL_Getter_SelectedColor: assigned storage, then native, then
/// default.
/// </summary>
protected global::System.Drawing.Color __VCL_Getter_MouseOverColor( global::System.Drawing.Color _default_value_ )
{
	if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.MouseOverColor.IsAssigned() ) )
		return __VCL_TMP_Storage__.MouseOverColor.Get();
	
	if( Get_Own_Handle() != global::System.IntPtr.Zero ) 
		return global::Vcl.Imports.GetFromAlphaColorVCL( LocalImports.ControlAngularGaugeHand.ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_MouseOverColor( Get_Own_Handle() ) );
	
	return _default_value_;
}

[global::System.ComponentModel.Description("Specifies the color of the hand when it is selected and the mouse is over it.")]
[global::System.ComponentModel.DefaultValue( typeof( global::System.Drawing.Color ), "CornflowerBlue" )]
[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
[global::System.ComponentModel.Browsable( true )]
[global::System.ComponentModel.Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
public virtual global::System.Drawing.Color SelectedMouseOverColor
{
	get
	{
		// CornflowerBlue mirrors the DefaultValue attribute for this state.
		return __VCL_Getter_SelectedMouseOverColor( global::System.Drawing.Color.CornflowerBlue );
	}
	
	set
	{
		if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		if( __VCL_TMP_Storage__ != null )
		{
			__VCL_TMP_Storage__.SelectedMouseOverColor.Set( value );
			return;
		}
		
		// Uses the same 0xAARRGGBB packing as the other colour setters.
		LocalImports.ControlAngularGaugeHand.ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_SelectedMouseOverColor( Get_Own_Handle(), (uint)(value.B | ( value.G << 8 ) | ( value.R << 16 ) | ( value.A << 24 )) );
	}
}

protected global::System.Drawing.Color __VCL_Getter_SelectedMouseOverColor( global::System.Drawing.Color _default_value_ )
{
	if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SelectedMouseOverColor.IsAssigned() ) )
		return __VCL_TMP_Storage__.SelectedMouseOverColor.Get();
	
	if( Get_Own_Handle() != global::System.IntPtr.Zero ) 
		return global::Vcl.Imports.GetFromAlphaColorVCL( LocalImports.ControlAngularGaugeHand.ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_SelectedMouseOverColor( Get_Own_Handle() ) );
	
	return _default_value_;
}

/// <summary>
/// Hidden from the property grid and from designer serialization, so only code changes it.
/// </summary>
[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Hidden )]
[global::System.ComponentModel.Browsable( false )]
[global::System.ComponentModel.Description("Indicates that the hand is currently selected and can be controlled by keys or the mouse wheel.")]
public virtual bool Selected
{
	get
	{
		return __VCL_Getter_Selected( false );
	}
	
	set
	{
		// Enters storage mode on demand when there is no handle, as the colour setters do.
		if( ( Get_Own_Handle() == global::System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		
		if( __VCL_TMP_Storage__ != null )
		{
			__VCL_TMP_Storage__.Selected.Set( value );
			return;
		}
		
		// The bool is passed through unchanged, with no packing.
		LocalImports.ControlAngularGaugeHand.ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_Selected( Get_Own_Handle(), value );
	}
}

/// <summary>
/// Falls back to the given default, false from the property, when neither storage nor a handle can
/// answer.
/// </summary>
protected bool __VCL_Getter_Selected( bool _default_value_ )
{
	if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Selected.IsAssigned() ) )
		return __VCL_TMP_Storage__.Selected.Get();
	
	if( Get_Own_Handle() != global::System.IntPtr.Zero ) 
		return LocalImports.ControlAngularGaugeHand.ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_Selected( Get_Own_Handle() );
	
	return _default_value_;
}

/// <summary>
/// Discards pending values without pushing them, so a later VCL_PopulateFromStorage has nothing to
/// apply.
/// </summary>
public override void VCL_DestroyIntStorage()
{
	__VCL_TMP_Storage__ = null;
	base.VCL_DestroyIntStorage();
}

/// <summary>
/// Shared constructor tail. A container in storage mode puts this hand in storage mode too. When
/// other is given and has storage, only its assigned slots are copied, so unset slots keep this
/// hand's defaults; otherwise, if other is live, all four current values are read through its
/// getters. Every copy goes through this hand's setters, so it lands in storage or on the native
/// object according to the mode just chosen.
/// </summary>
private void _VCL_InitMembers( global::Vcl.IVclContainer container, ControlAngularGaugeHand other = null )
{
	if( container?.Get_Has_Storage() == true )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	
	if( other != null )
	{
		if( other.__VCL_TMP_Storage__ != null )
		{
			if( other.__VCL_TMP_Storage__.SelectedColor.IsAssigned() )
				this.SelectedColor = other.__VCL_TMP_Storage__.SelectedColor.Get();
			if( other.__VCL_TMP_Storage__.MouseOverColor.IsAssigned() )
				this.MouseOverColor = other.__VCL_TMP_Storage__.MouseOverColor.Get();
			if( other.__VCL_TMP_Storage__.SelectedMouseOverColor.IsAssigned() )
				this.SelectedMouseOverColor = other.__VCL_TMP_Storage__.SelectedMouseOverColor.Get();
			if( other.__VCL_TMP_Storage__.Selected.IsAssigned() )
				this.Selected = other.__VCL_TMP_Storage__.Selected.Get();
		}
		else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != global::System.IntPtr.Zero ) )
		{
			this.SelectedColor = other.SelectedColor;
			this.MouseOverColor = other.MouseOverColor;
			this.SelectedMouseOverColor = other.SelectedMouseOverColor;
			this.Selected = other.Selected;
		}
	}
}

public ControlAngularGaugeHand() : base()
{
	// Starts in storage mode with no slot assigned, so values set before a native handle exists
	// are kept for later.
	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	_VCL_InitMembers( null );
}

public ControlAngularGaugeHand( global::Vcl.IVclContainer container ) : base( container )
{
	_VCL_InitMembers( container );
}

public ControlAngularGaugeHand( global::Vcl.IVclContainer container, string property_name ) : base( container, property_name )
{
	_VCL_InitMembers( container );
}

/// <summary>
/// The copy constructors pass other to both the base and _VCL_InitMembers, which copies this
/// class's four settings.
/// </summary>
public ControlAngularGaugeHand( global::Vcl.IVclContainer container, string property_name, ControlAngularGaugeHand other ) : base( container, property_name, other )
{
	_VCL_InitMembers( container, other );
}

public ControlAngularGaugeHand( global::Vcl.IVclContainer container, global::System.IntPtr handle ) : base( container, handle )
{
	_VCL_InitMembers( container );
}

public ControlAngularGaugeHand( global::Vcl.IVclContainer container, global::System.IntPtr handle, ControlAngularGaugeHand other ) : base( container, handle, other )
{
	_VCL_InitMembers( container, other );
}

public ControlAngularGaugeHand( global::System.IntPtr handle ) : base( handle )
{
	// With no container, _VCL_InitMembers creates no storage, so setters go to the native object
	// unless they find no handle.
	_VCL_InitMembers( null );
}

/// <summary>
/// Per-property slots that track whether they were set. IsAssigned lets population and copying skip
/// untouched properties.
/// </summary>
private class __T_VCL_TMP_STORAGE__
{
	public global::Vcl.VclTmpStorage<global::System.Drawing.Color> SelectedColor;
	public global::Vcl.VclTmpStorage<global::System.Drawing.Color> MouseOverColor;
	public global::Vcl.VclTmpStorage<global::System.Drawing.Color> SelectedMouseOverColor;
	public global::Vcl.VclTmpStorage<bool> Selected;
}

}
}
namespace Ixvotix.InstrumentLab.LocalImports
{
	/// <summary>
	/// P/Invoke entry points into the native package, one getter and one setter per property, each
	/// taking the native instance handle first. Colours cross as packed 32-bit ARGB values and
	/// Selected as a bool.
	/// </summary>
	internal class ControlAngularGaugeHand
	{
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_SelectedColor", SetLastError = true )]
		public static extern uint ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_SelectedColor( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_SelectedColor", SetLastError = true )]
		public static extern void ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_SelectedColor( System.IntPtr _Instance, uint _Value );
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_MouseOverColor", SetLastError = true )]
		public static extern uint ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_MouseOverColor( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_MouseOverColor", SetLastError = true )]
		public static extern void ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_MouseOverColor( System.IntPtr _Instance, uint _Value );
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_SelectedMouseOverColor", SetLastError = true )]
		public static extern uint ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_SelectedMouseOverColor( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_SelectedMouseOverColor", SetLastError = true )]
		public static extern void ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_SelectedMouseOverColor( System.IntPtr _Instance, uint _Value );
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_Selected", SetLastError = true )]
		public static extern bool ILAngularGauge_o_TILControlAngularGaugeHand_o_GetProperty_o_Selected( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint="ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_Selected", SetLastError = true )]
		public static extern void ILAngularGauge_o_TILControlAngularGaugeHand_o_SetProperty_o_Selected( System.IntPtr _Instance, bool _Value );
	}
}
