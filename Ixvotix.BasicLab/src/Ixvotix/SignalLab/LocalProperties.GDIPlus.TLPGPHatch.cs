/*
 * Holds the foreground color, background color and hatch style of a native GDI+ hatch brush, and
 * buffers them in managed storage when no native instance is attached. Setters write into
 * __VCL_TMP_Storage__ when it exists, or create it when the handle is zero; otherwise they call
 * the native setter. Getters try the buffer first, then the native object, then a fixed default.
 * VCL_PopulateStorage snapshots native values into the buffer, and VCL_PopulateFromStorage replays
 * the assigned ones onto the native object and drops the buffer. Style is persisted as an integer
 * through GetEnumsData and SetEnumsData rather than by the designer.
 */
namespace Ixvotix.SignalLab
{ // Namespace

[System.ComponentModel.Description("GDI+ hatch brush settings.")]
[System.ComponentModel.ToolboxItem(false)]
public class GPHatch : Vcl.VclProperty
{
public static void ____ForceInit____()
{
}
	#region Storage
	/// <summary>
	/// Per-property buffer. Each slot records whether it was assigned, so only values that were
	/// actually set get replayed later.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<System.Drawing.Color> ForegroundColor;
		public Vcl.VclTmpStorage<System.Drawing.Color> BackgroundColor;
		public Vcl.VclTmpStorage<System.Drawing.Drawing2D.HatchStyle> Style;

	}
	/// <summary>
	/// Null means reads and writes go to the native object. Non-null means the buffer takes
	/// precedence over any handle for both.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

	public override bool Get_Has_Storage()
	{
		return ! ( __VCL_TMP_Storage__ == null ) ;
	}
	
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
			// With no handle there is nothing to snapshot, so every slot stays unassigned.
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				// The buffer field is still null at this point, so these getters read the current
				// native values.
				Storage.ForegroundColor.Set( ForegroundColor );
				Storage.BackgroundColor.Set( BackgroundColor );
				Storage.Style.Set( Style );

			}

			// Installed only after the reads above; installed earlier, the getters would return
			// the new empty slots instead of the native values.
			__VCL_TMP_Storage__ = Storage;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr _Handle = Get_Own_Handle();
		if( _Handle != System.IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				// Cleared before the assignments so the setters below reach the native object
				// instead of writing back into the buffer.
				__VCL_TMP_Storage__ = null;
				if( Storage.ForegroundColor.IsAssigned() )
					ForegroundColor = Storage.ForegroundColor.Get();
				if( Storage.BackgroundColor.IsAssigned() )
					BackgroundColor = Storage.BackgroundColor.Get();
				if( Storage.Style.IsAssigned() )
					Style = Storage.Style.Get();

			}
		}
		base.VCL_PopulateFromStorage();
	}

	#endregion
#region Properties

[System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "White")]
[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
[System.ComponentModel.Description("Specifies the foreground color of this hatch brush.")]
public virtual System.Drawing.Color ForegroundColor
{
	get
	{
		return __VCL_Getter_ForegroundColor(System.Drawing.Color.White) ;
	}
	set
	{
		// A detached instance starts buffering on its first write. Once a buffer exists it keeps
		// receiving writes even after a handle appears, until VCL_PopulateFromStorage or
		// VCL_DestroyIntStorge removes it.
		if( ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( __VCL_TMP_Storage__ != null )
			__VCL_TMP_Storage__.ForegroundColor.Set( value );

		else
			LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_ForegroundColor(Get_Own_Handle(), value.B + (((uint) (value.G)) << 0x08) + (((uint) (value.R)) << 0x10) + (((uint) (value.A)) << 0x18));
	}
}

/// <summary>
/// Lookup order is buffer, then native object, then the caller's default (White for
/// ForegroundColor). A buffered slot is returned even if it was never assigned.
/// </summary>
protected System.Drawing.Color __VCL_Getter_ForegroundColor(System.Drawing.Color _default_value_)
{
	if( __VCL_TMP_Storage__ != null )
		return __VCL_TMP_Storage__.ForegroundColor.Get() ;
	if( Get_Own_Handle() != System.IntPtr.Zero)
		return Vcl.Imports.GetFromAlphaColorVCL(LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_ForegroundColor(Get_Own_Handle())) ;
	return (_default_value_);
}

[System.ComponentModel.DefaultValue(typeof(System.Drawing.Color), "Transparent")]
[System.ComponentModel.Editor("Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
[System.ComponentModel.Description("Specifies the background color of this hatch brush.")]
public virtual System.Drawing.Color BackgroundColor
{
	get
	{
		return __VCL_Getter_BackgroundColor(System.Drawing.Color.Transparent) ;
	}
	set
	{
		// Same buffering rule as ForegroundColor; the getter's fallback here is Transparent.
		if( ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( __VCL_TMP_Storage__ != null )
			__VCL_TMP_Storage__.BackgroundColor.Set( value );

		else
			LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_BackgroundColor(Get_Own_Handle(), value.B + (((uint) (value.G)) << 0x08) + (((uint) (value.R)) << 0x10) + (((uint) (value.A)) << 0x18));
	}
}

protected System.Drawing.Color __VCL_Getter_BackgroundColor(System.Drawing.Color _default_value_)
{
	if( __VCL_TMP_Storage__ != null )
		return __VCL_TMP_Storage__.BackgroundColor.Get() ;
	if( Get_Own_Handle() != System.IntPtr.Zero)
		return Vcl.Imports.GetFromAlphaColorVCL(LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_BackgroundColor(Get_Own_Handle())) ;
	return (_default_value_);
}

/// <summary>
/// Hidden from designer serialization; its value travels instead as the first integer of
/// GetEnumsData.
/// </summary>
[System.ComponentModel.DefaultValue(System.Drawing.Drawing2D.HatchStyle.Horizontal)]
[System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
[System.ComponentModel.Description("Specifies the hatch style of this hatch brush.")]
public virtual System.Drawing.Drawing2D.HatchStyle Style
{
	get
	{
		return __VCL_Getter_Style(System.Drawing.Drawing2D.HatchStyle.Horizontal) ;
	}
	set
	{
		if( ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) )
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

		if( __VCL_TMP_Storage__ != null )
			__VCL_TMP_Storage__.Style.Set( value );

		else
			LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_Style(Get_Own_Handle(), value);
	}
}

protected System.Drawing.Drawing2D.HatchStyle __VCL_Getter_Style(System.Drawing.Drawing2D.HatchStyle _default_value_)
{
	if( __VCL_TMP_Storage__ != null )
		return __VCL_TMP_Storage__.Style.Get() ;
	if( Get_Own_Handle() != System.IntPtr.Zero)
		return LocalImports.GPHatch.LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_Style(Get_Own_Handle()) ;
	return (_default_value_);
}

[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
[System.ComponentModel.DefaultValue(null)]
public override Vcl.VclBinaryData InternalData
{
	get
	{
		return base.InternalData;
	}
	set
	{
		__VCL_SetBinaryDataProperty(value);
	}
}
#endregion

#region Methods
/// <summary>
/// Builds the enum payload with Style at index 0, followed by the base class's integers, which is
/// the order SetEnumsData consumes them in.
/// </summary>
public override int[] GetEnumsData()
{
	int[] baseData = base.GetEnumsData();
	int count = 1;
	if( baseData != null )
		count += baseData.Length;

	int[] Data = new int[count];
	bool ZeroData = true;
	Data[0] = (int)(Style);
	if( (int)( Style ) != 0 )
		ZeroData = false;

	// With no base data and Style equal to 0 (HatchStyle.Horizontal, the default), this returns
	// null rather than a one-element array. Example: Style Vertical (1) with base null gives [1];
	// with base [7, 9] it gives [1, 7, 9].
	if( baseData == null )
	{
		if( ZeroData )
			return null;
	}
	else
		for( int i = 0; i < baseData.Length; ++i )
			Data[ i + 1 ] = baseData[ i ];
	return Data;

}

public override void SetEnumsData( int[] enums, int start_index )
{
	// A start index past the end leaves Style and all base enums unchanged.
	if( start_index >= enums.Length )
		return;

	// Consumes one slot and passes the next index to the base, mirroring the layout built by
	// GetEnumsData.
	Style = (System.Drawing.Drawing2D.HatchStyle)(enums[start_index]);
	base.SetEnumsData( enums, start_index + 1);
}

public override void VCL_DestroyIntStorge()
{
	// Drops buffered values without replaying them to the native object.
	__VCL_TMP_Storage__ = null;
	base.VCL_DestroyIntStorge();
}
/// <summary>
/// Called by every constructor after the base constructor. It creates a buffer when the container
/// itself is buffering, then copies settings from other.
/// </summary>
private void _VCL_InitMembers( Vcl.IVclContainer container, GPHatch other )
{
	if( ( container != null ) && container.Get_Has_Storage() )
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

	if( other != null )
	{
		// From a buffered source only assigned slots are copied, so unset ones keep this
		// instance's current values.
		if( other.__VCL_TMP_Storage__ != null )
		{
			if( other.__VCL_TMP_Storage__.ForegroundColor.IsAssigned() )
				ForegroundColor = other.__VCL_TMP_Storage__.ForegroundColor.Get();
			if( other.__VCL_TMP_Storage__.BackgroundColor.IsAssigned() )
				BackgroundColor = other.__VCL_TMP_Storage__.BackgroundColor.Get();
			if( other.__VCL_TMP_Storage__.Style.IsAssigned() )
				Style = other.__VCL_TMP_Storage__.Style.Get();
		}
		else
			if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
			{
				ForegroundColor = other.ForegroundColor;
				BackgroundColor = other.BackgroundColor;
				Style = other.Style;
			}
	}
}
#endregion

static GPHatch()
{
	// Maps the native class name TLPGPHatch to this type's full name in the global map.
	Vcl.TGlobalMap.RegisterVclName("TLPGPHatch", "Ixvotix.SignalLab.GPHatch" );
}

#region Constructor
public GPHatch() : base()
{
			// The parameterless constructor creates a buffer up front. Values set on such an
			// instance are held there until VCL_PopulateFromStorage runs with a handle.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
	_VCL_InitMembers(null, null);
}
#endregion

#region Constructor
public GPHatch( Vcl.IVclContainer container ) : base( container )
{
	_VCL_InitMembers(container, null);
}
#endregion

#region Constructor
public GPHatch( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
{
	_VCL_InitMembers(container, null);
}
#endregion

#region Constructor
public GPHatch( Vcl.IVclContainer container, string property_name, GPHatch other ) : base( container, property_name, other )
{
	_VCL_InitMembers(container, other);
}
#endregion

#region Constructor
public GPHatch( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
{
	_VCL_InitMembers(container, null);
}
#endregion

#region Constructor
public GPHatch( Vcl.IVclContainer container, System.IntPtr handle, GPHatch other ) : base( container, handle, other )
{
	_VCL_InitMembers(container, other);
}
#endregion

#region Constructor
public GPHatch( System.IntPtr handle ) : base( handle )
{
	// A handle-only instance gets no buffer here, so with a nonzero handle its properties go
	// straight to the native object.
	_VCL_InitMembers(null, null);
}
#endregion

}
} // Ixvotix.SignalLab

namespace Ixvotix.SignalLab.LocalImports
{ // Imports Class
	/// <summary>
	/// P/Invoke entries for the hatch brush. Colors are exchanged as packed ARGB integers and the
	/// style as the HatchStyle enum.
	/// </summary>
	internal class GPHatch
	{

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static uint LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_ForegroundColor( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_ForegroundColor( System.IntPtr _Instance, uint _Value);

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static uint LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_BackgroundColor( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_BackgroundColor( System.IntPtr _Instance, uint _Value);

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static System.Drawing.Drawing2D.HatchStyle LPGDIPlusProperties_o_TLPGPHatch_o_GetProperty_o_Style( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPHatch_o_SetProperty_o_Style( System.IntPtr _Instance, System.Drawing.Drawing2D.HatchStyle _Value);
	} // Imports Class
} // Ixvotix.SignalLab.LocalImports
