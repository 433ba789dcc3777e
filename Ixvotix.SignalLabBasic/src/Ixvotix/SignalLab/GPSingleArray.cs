/*
 * Exposes a native list of float values to managed code and the designer. Every member forwards
 * straight to the native library with the current handle, and unlike the brush there is no local
 * buffer, so the values exist only on the native side. Items and Count are hidden from the
 * property grid, and the list is serialized through InternalData.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Vcl;


namespace Ixvotix.SignalLab
{
[ToolboxItem(false)]
[Description("Array of singles.")]
public class GPSingleArray : VclProperty
{
	/// <summary>
	/// Maps the native class name to this managed type name in the global registry.
	/// </summary>
	static GPSingleArray()
	{
		TGlobalMap.RegisterVclName( "TLPGPSingleArray", "Ixvotix.SignalLab.GPSingleArray" );
	}

	/// <summary>
	/// Calling this empty static method forces the static constructor, and so the registration, to
	/// run.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	/// <summary>
	/// No range check is made here; Index goes to the native call unchanged, along with whatever
	/// handle is current.
	/// </summary>
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Description("Allows access to individual value from the list.")]
	[Browsable(false)]
	public virtual float get_Items( int Index )
	{
		return Ixvotix.SignalLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Items( Get_Own_Handle(), Index );
	}

	/// <summary>
	/// Write counterpart of get_Items; together the two form the indexed Items accessor pair.
	/// </summary>
	public void set_Items( int Index, float value )
	{
		Ixvotix.SignalLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_SetProperty_o_Items( Get_Own_Handle(), Index, value );
	}

	[Description("Returns the count of items.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public virtual int Count
	{
		// Read from the native list on every access; nothing is cached.
		get
		{
			return Ixvotix.SignalLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Count( Get_Own_Handle() );
		}
	}

	/// <summary>
	/// Not shown in the grid but serialized; assignments go through __VCL_SetBinaryDataProperty.
	/// </summary>
	[DefaultValue(null)]
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public override Vcl.VclBinaryData InternalData
	{
		get
		{
			return	base.InternalData;
		}

		set
		{
			__VCL_SetBinaryDataProperty( value );
		}
	}

	public void Clear()
	{
		Ixvotix.SignalLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Clear( Get_Own_Handle() );
	}

	public virtual void Add( float AValue )
	{
		Ixvotix.SignalLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Add_o_Single( Get_Own_Handle(), AValue );
	}

	/// <summary>
	/// BeginUpdate and EndUpdate are forwarded separately with no counting here, so matching every
	/// BeginUpdate with an EndUpdate is up to the caller, with a batch of Add calls placed between
	/// them.
	/// </summary>
	public void BeginUpdate()
	{
		Ixvotix.SignalLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_BeginUpdate( Get_Own_Handle() );
	}

	public void EndUpdate()
	{
		Ixvotix.SignalLab.LocalImports.GPSingleArray.LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_EndUpdate( Get_Own_Handle() );
	}

	/// <summary>
	/// The constructors pass straight to the base and add no state of their own.
	/// </summary>
	public GPSingleArray() : base()
	{ }

	public GPSingleArray( Vcl.IVclContainer container ) : base( container )
	{}

	public GPSingleArray( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{}

	public GPSingleArray( Vcl.IVclContainer container, string property_name, GPSingleArray other ) : base( container, property_name, other )
	{}

	public GPSingleArray( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{}

	public GPSingleArray( Vcl.IVclContainer container, IntPtr handle, GPSingleArray other ) : base( container, handle, other )
	{}

	public GPSingleArray( IntPtr handle ) : base( handle )
	{}
}
}

namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// P/Invoke entry points for the list; each takes the native instance handle first, and
/// SetLastError makes the native error readable through Marshal.GetLastWin32Error.
/// </summary>
internal class GPSingleArray {

	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern float LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Items( IntPtr _Instance, int Index );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_SetProperty_o_Items( IntPtr _Instance, int Index, float _Value );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern int LPGDIPlusProperties_o_TLPGPSingleArray_o_GetProperty_o_Count( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Clear( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_Add_o_Single( IntPtr _Instance, float AValue );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_BeginUpdate( IntPtr _Instance );
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)] public static extern void LPGDIPlusProperties_o_TLPGPSingleArray_o_Method_o_EndUpdate( IntPtr _Instance );
}
}
