/*
 * Declares a linear analog collection type that extends GaugeComponentElements without new
 * members. A static constructor registers its native class name, and every constructor forwards
 * its arguments to the matching base overload.
 */
using System;
using Vcl;
using System.ComponentModel;

#region Ixvotix.SignalLab.LinearAnalogComponentElements

namespace Ixvotix.SignalLab
{
/// <summary>
/// Description: Collection of linear analog component elements.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Collection of linear analog component elements.")]
public class LinearAnalogComponentElements : Ixvotix.SignalLab.GaugeComponentElements
{
	/// <summary>
	/// Runs once, before the type's first use, and links the native class name to this type's full
	/// name in Vcl.TGlobalMap.
	/// </summary>
	static LinearAnalogComponentElements()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPLinearAnalogComponentElements", "Ixvotix.SignalLab.LinearAnalogComponentElements" );
	}

	/// <summary>
	/// Invoking this empty method ensures the static constructor has executed. It hides the base
	/// member of the same name.
	/// </summary>
	new public static void ____ForceInit____() {}

	/// <summary>
	/// Takes no arguments and leaves all setup to the parameterless base constructor.
	/// </summary>
	public LinearAnalogComponentElements()
	{
	}
	public LinearAnalogComponentElements( Vcl.IVclContainer container ) : base( container )
	{
	}
	public LinearAnalogComponentElements( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
	}
	public LinearAnalogComponentElements( Vcl.IVclContainer container, string property_name, LinearAnalogComponentElements other ) : base( container, property_name, other )
	{
	}
	public LinearAnalogComponentElements( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
	}
	public LinearAnalogComponentElements( Vcl.IVclContainer container, System.IntPtr handle, LinearAnalogComponentElements other ) : base( container, handle, other )
	{
	}
	public LinearAnalogComponentElements( System.IntPtr handle ) : base( handle )
	{
	}
} //class Ixvotix.SignalLab.LinearAnalogComponentElements
}
#endregion // Class Ixvotix.SignalLab.LinearAnalogComponentElements
