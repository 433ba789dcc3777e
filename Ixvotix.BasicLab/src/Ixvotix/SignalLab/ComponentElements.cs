/*
 * Declares a collection type that adds no members of its own. When first used, it registers its
 * native class name, and it passes every constructor argument unchanged to
 * Vcl.VclComponentCollection.
 */
using System;
using Vcl;
using System.ComponentModel;

#region Ixvotix.SignalLab.ComponentElements

namespace Ixvotix.SignalLab
{
/// <summary>
/// Description: Collection of component elements.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Collection of component elements.")]
public class ComponentElements : Vcl.VclComponentCollection
{
	/// <summary>
	/// Runs once, before the type is first used, and pairs the native class name with this type's
	/// full name in Vcl.TGlobalMap.
	/// </summary>
	static ComponentElements()
	{
		Vcl.TGlobalMap.RegisterVclName( "TLPComponentElements", "Ixvotix.SignalLab.ComponentElements" );
	}

	/// <summary>
	/// The method is empty, but calling it touches the type so that the static constructor has run.
	/// The new keyword hides the base method of the same name.
	/// </summary>
	new public static void ____ForceInit____() {}

	public ComponentElements()
	{
	}
	public ComponentElements( Vcl.IVclContainer container ) : base( container )
	{
	}
	public ComponentElements( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
	}
	public ComponentElements( Vcl.IVclContainer container, string property_name, ComponentElements other ) : base( container, property_name, other )
	{
	}
	public ComponentElements( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
	}
	public ComponentElements( Vcl.IVclContainer container, System.IntPtr handle, ComponentElements other ) : base( container, handle, other )
	{
	}
	public ComponentElements( System.IntPtr handle ) : base( handle )
	{
	}
} //class Ixvotix.SignalLab.ComponentElements
}
#endregion // Class Ixvotix.SignalLab.ComponentElements
