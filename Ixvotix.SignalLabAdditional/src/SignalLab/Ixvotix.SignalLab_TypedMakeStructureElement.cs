/*
 * Declares the typed make-structure element base that the Int8, Int16, Integer, Int64 and UInt8
 * make-structure elements derive from. It adds no members; it registers its VCL name mapping once
 * and forwards every constructor to BasicDataMakeStructureElement.
 */
using System;
using System.Collections.Generic; // List<...>
using System.ComponentModel;
using System.Drawing; // Size

using Vcl;

namespace Ixvotix.SignalLab
{
/// <summary>
/// ToolboxItem(false) hides this base type from the designer toolbox.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Basic Typed Make Structure element")]
public class TypedMakeStructureElement : BasicDataMakeStructureElement
{
	/// <summary>
	/// Registers the VCL name of the class against this .NET type name in TGlobalMap, once, before
	/// first use.
	/// </summary>
	static TypedMakeStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLTypedMakeStructureElement", "Ixvotix.SignalLab.TypedMakeStructureElement" );
	}

    /// <summary>
    /// Its call serves only to trigger the static constructor.
    /// </summary>
    public static void ____ForceInit____() { }
	/// <summary>
	/// Each constructor passes its arguments unchanged to the matching
	/// BasicDataMakeStructureElement constructor.
	/// </summary>
	public TypedMakeStructureElement() : base()
	{
	}

	public TypedMakeStructureElement( Vcl.IVclContainer container ) : base( container )
	{
	}

	public TypedMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
	}

	public TypedMakeStructureElement( Vcl.IVclContainer container, string property_name, TypedMakeStructureElement other ) : base( container, property_name, other )
	{
	}

	public TypedMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
	}

	public TypedMakeStructureElement( Vcl.IVclContainer container, System.IntPtr handle, TypedMakeStructureElement other ) : base( container, handle, other )
	{
	}

	public TypedMakeStructureElement( System.IntPtr handle ) : base( handle )
	{
	}
}
} // namespace Ixvotix.SignalLab
