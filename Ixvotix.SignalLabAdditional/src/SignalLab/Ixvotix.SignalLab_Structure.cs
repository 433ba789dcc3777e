/*
 * Declares an intermediate make-structure element type with no state of its own. Its static
 * constructor registers the VCL name mapping, and each constructor passes its arguments unchanged
 * to BasicMakeStructureElement. TypedMakeStructureElement derives from it.
 */
using System;
using System.Collections.Generic; // List<...>
using System.ComponentModel;
using System.Drawing; // Size

using Vcl;
using OpenWire;

namespace Ixvotix.SignalLab
{
/// <summary>
/// ToolboxItem(false) keeps this type out of the designer toolbox.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Basic Make Structure element")]
public class BasicDataMakeStructureElement : BasicMakeStructureElement
{
	/// <summary>
	/// Runs once before first use and records the VCL class name against this .NET type name.
	/// </summary>
	static BasicDataMakeStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLBasicDataMakeStructureElement", "Ixvotix.SignalLab.BasicDataMakeStructureElement" );
	}

    /// <summary>
    /// An empty method; calling it only makes sure the static constructor has run.
    /// </summary>
    public static void ____ForceInit____() { }
	/// <summary>
	/// Each constructor defers entirely to the matching base constructor, including the copy form
	/// that takes other.
	/// </summary>
	public BasicDataMakeStructureElement() : base()
	{
	}

	public BasicDataMakeStructureElement( Vcl.IVclContainer container ) : base( container )
	{
	}

	public BasicDataMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
	}

	public BasicDataMakeStructureElement( Vcl.IVclContainer container, string property_name, BasicDataMakeStructureElement other ) : base( container, property_name, other )
	{
	}

	public BasicDataMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
	}

	public BasicDataMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, BasicDataMakeStructureElement other ) : base( container, handle, other )
	{
	}

	public BasicDataMakeStructureElement( System.IntPtr handle ) : base( handle )
	{
	}
}
} // namespace Ixvotix.SignalLab
