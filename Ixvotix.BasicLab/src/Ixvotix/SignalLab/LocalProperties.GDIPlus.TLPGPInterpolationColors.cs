/*
 * Exposes a native GDI+ list of interpolation colors, each pairing a color with a float position,
 * to .NET code. Single entries cross the boundary as a GPInterpolationColor value: the native
 * getter fills an out parameter, and the setter receives the value as an argument. Add instead
 * takes a Color and a position separately, packing the color into a 32-bit ARGB integer before the
 * call. Nothing is buffered: every member calls the native object from Get_Own_Handle() when it is
 * used.
 */
namespace Ixvotix.SignalLab
{ // Namespace

[System.ComponentModel.Description("GDI+ interpolation colors settings.")]
[System.ComponentModel.ToolboxItem(false)]
public class GPInterpolationColors : Vcl.VclProperty
{
/// <summary>
/// Empty body: calling it runs the static constructor, which performs the name registration.
/// </summary>
public static void ____ForceInit____()
{
}
#region Properties

[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
[System.ComponentModel.Description("Allows access to individual interpolation color/position pair.")]
public virtual GPInterpolationColor get_Items(int Index)
{
	GPInterpolationColor ret;
	// The native function writes the entry into ret; GPInterpolationColor's layout has to match
	// the native record for this out marshalling to produce correct values.
	LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_GetProperty_o_Items(Get_Own_Handle(), Index, out ret);
	return ret;
}

public void set_Items(int Index, GPInterpolationColor value)
{
	// Sends the whole color/position entry by value, using the same struct layout as get_Items.
	LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_SetProperty_o_Items(Get_Own_Handle(), Index, value);
}

[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
[System.ComponentModel.Description("Returns the count of interpolation colors.")]
public virtual int Count
{
	get
	{
		// Read on every access, so the value follows Add and Clear without caching.
		return LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_GetProperty_o_Count(Get_Own_Handle()) ;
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
	LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_Clear(Get_Own_Handle());
}

public void Add(System.Drawing.Color AColor, float APosition)
{
	// Packs A, R, G, B into bits 24, 16, 8 and 0. For example, A=128, R=255, G=0, B=0 becomes
	// 0x80FF0000. APosition is passed unchanged.
	LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_Add_o_TGPColor_o_Single(Get_Own_Handle(), AColor.B + (((uint) (AColor.G)) << 0x08) + (((uint) (AColor.R)) << 0x10) + (((uint) (AColor.A)) << 0x18), APosition);
}

public void BeginUpdate()
{
	LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_BeginUpdate(Get_Own_Handle());
}

public void EndUpdate()
{
	// Update bracketing lives entirely in the native object; nothing is counted on the managed
	// side.
	LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_EndUpdate(Get_Own_Handle());
}
#endregion

static GPInterpolationColors()
{
	// Registers TLPGPInterpolationColors under this type's full name in the global map.
	Vcl.TGlobalMap.RegisterVclName("TLPGPInterpolationColors", "Ixvotix.SignalLab.GPInterpolationColors" );
}

#region Constructor
/// <summary>
/// Constructors only forward to VclProperty; there is no managed state to initialize.
/// </summary>
public GPInterpolationColors() : base()
{
}
#endregion

#region Constructor
public GPInterpolationColors( Vcl.IVclContainer container ) : base( container )
{
}
#endregion

#region Constructor
public GPInterpolationColors( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
{
}
#endregion

#region Constructor
public GPInterpolationColors( Vcl.IVclContainer container, string property_name, GPInterpolationColors other ) : base( container, property_name, other )
{
}
#endregion

#region Constructor
public GPInterpolationColors( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
{
}
#endregion

#region Constructor
public GPInterpolationColors( Vcl.IVclContainer container, System.IntPtr handle, GPInterpolationColors other ) : base( container, handle, other )
{
}
#endregion

#region Constructor
public GPInterpolationColors( System.IntPtr handle ) : base( handle )
{
}
#endregion

}
} // Ixvotix.SignalLab

namespace Ixvotix.SignalLab.LocalImports
{ // Imports Class
	/// <summary>
	/// P/Invoke declarations with SetLastError, each taking the native instance handle as its first
	/// argument.
	/// </summary>
	internal class GPInterpolationColors
	{

		/// <summary>
		/// Returns the entry through an out struct rather than a return value, so the native side
		/// writes into memory provided by the caller.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_GetProperty_o_Items( System.IntPtr _Instance, int Index, out GPInterpolationColor value);

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_SetProperty_o_Items( System.IntPtr _Instance, int Index, GPInterpolationColor _Value);

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static int LPGDIPlusProperties_o_TLPGPInterpolationColors_o_GetProperty_o_Count( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_Clear( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_Add_o_TGPColor_o_Single( System.IntPtr _Instance, uint AColor, float APosition);

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_BeginUpdate( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSIxvotix.BasicLab.D16.bpl", SetLastError=true )]
		extern public static void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_EndUpdate( System.IntPtr _Instance );
	} // Imports Class
} // Ixvotix.SignalLab.LocalImports
