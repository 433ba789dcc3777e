/*
 * Wraps a native GDI+ color list so .NET code can read and write single entries, get the count,
 * clear, add and bracket updates. Every member forwards straight to an export in
 * LocalImports.GPColors, passing the native instance from Get_Own_Handle(). No values are kept on
 * the managed side. Colors cross the boundary as a 32-bit ARGB integer: writes pack the channels
 * by shifting, and reads go back through Vcl.Imports.GetFromAlphaColorVCL.
 */
namespace Ixvotix.SignalLab
{ // Namespace

[System.ComponentModel.Description("GDI+ list of colors class.")]
[System.ComponentModel.ToolboxItem(false)]
public class GPColors : Vcl.VclProperty
{
/// <summary>
/// Empty body: calling any static member runs the static constructor first, so calling this only
/// forces the name registration below.
/// </summary>
public static void ____ForceInit____()
{
}
#region Properties

[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
[System.ComponentModel.Description("Allows access to individual color from the colors list.")]
public virtual System.Drawing.Color get_Items(int Index)
{
	// Read fresh from the native list on every call; GetFromAlphaColorVCL turns the returned
	// integer back into a Color.
	return Vcl.Imports.GetFromAlphaColorVCL(LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_GetProperty_o_Items(Get_Own_Handle(), Index)) ;
}

public void set_Items(int Index, System.Drawing.Color value)
{
	// Packs A into bits 24-31, R into 16-23, G into 8-15 and B into 0-7. Each channel is at most
	// 255, so the additions never carry into a neighbouring byte. Example: A=255, R=16, G=32, B=48
	// gives 0xFF102030.
	LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_SetProperty_o_Items(Get_Own_Handle(), Index, value.B + (((uint) (value.G)) << 0x08) + (((uint) (value.R)) << 0x10) + (((uint) (value.A)) << 0x18) ) ;
}

[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
[System.ComponentModel.Description("Returns the count of colors.")]
public virtual int Count
{
	get
	{
		// Not cached: each read calls into the native list, so the value follows Add and Clear at
		// once.
		return LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_GetProperty_o_Count(Get_Own_Handle()) ;
	}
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
public void Clear()
{
	LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_Method_o_Clear(Get_Own_Handle());
}

public void Add(System.Drawing.Color AColor)
{
	// Uses the same ARGB packing as set_Items before handing the color to the native Add.
	LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_Method_o_Add_o_TGPColor(Get_Own_Handle(), AColor.B + (((uint) (AColor.G)) << 0x08) + (((uint) (AColor.R)) << 0x10) + (((uint) (AColor.A)) << 0x18) );
}

public void BeginUpdate()
{
	// No managed counter is kept, so any nesting of BeginUpdate and EndUpdate is tracked only by
	// the native object.
	LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_Method_o_BeginUpdate(Get_Own_Handle());
}

public void EndUpdate()
{
	LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_Method_o_EndUpdate(Get_Own_Handle());
}
#endregion

static GPColors()
{
	// Maps the native class name TLPGPColors to this type's full name in the global map.
	Vcl.TGlobalMap.RegisterVclName("TLPGPColors", "Ixvotix.SignalLab.GPColors" );
}

#region Constructor
/// <summary>
/// Each constructor only forwards to the matching VclProperty constructor; this type has no fields
/// of its own to set up.
/// </summary>
public GPColors() : base()
{
}
#endregion

#region Constructor
public GPColors( Vcl.IVclContainer container ) : base( container )
{
}
#endregion

#region Constructor
public GPColors( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
{
}
#endregion

#region Constructor
public GPColors( Vcl.IVclContainer container, string property_name, GPColors other ) : base( container, property_name, other )
{
}
#endregion

#region Constructor
public GPColors( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
{
}
#endregion

#region Constructor
public GPColors( Vcl.IVclContainer container, System.IntPtr handle, GPColors other ) : base( container, handle, other )
{
}
#endregion

#region Constructor
public GPColors( System.IntPtr handle ) : base( handle )
{
}
#endregion

}
} // Ixvotix.SignalLab

namespace Ixvotix.SignalLab.LocalImports
{ // Imports Class
	/// <summary>
	/// P/Invoke declarations for the native list; each takes the instance handle first.
	/// SetLastError lets Marshal.GetLastWin32Error report the error code left by the last call.
	/// </summary>
	internal class GPColors
	{

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static uint LPGDIPlusProperties_o_TLPGPColors_o_GetProperty_o_Items( System.IntPtr _Instance, int Index );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPColors_o_SetProperty_o_Items( System.IntPtr _Instance, int Index, uint _Value);

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static int LPGDIPlusProperties_o_TLPGPColors_o_GetProperty_o_Count( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPColors_o_Method_o_Clear( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPColors_o_Method_o_Add_o_TGPColor( System.IntPtr _Instance, uint AColor);

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPColors_o_Method_o_BeginUpdate( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPColors_o_Method_o_EndUpdate( System.IntPtr _Instance );
	} // Imports Class
} // Ixvotix.SignalLab.LocalImports
