/*
 * Declares the typed split-structure element base, which adds no members of its own. Its static
 * constructor registers the VCL name mapping, and every constructor forwards unchanged to
 * BasicSplitStructureElement.
 */
using System;
using System.Collections.Generic; // List<...>
using System.ComponentModel;
using System.Drawing; // Size

using Vcl;

namespace Ixvotix.SignalLab
{
/// <summary>
/// ToolboxItem(false) keeps this base type out of the designer toolbox.
/// </summary>
[System.ComponentModel.ToolboxItem(false)]
[System.ComponentModel.Description("Basic Typed Split Structure element")]
public class TypedSplitStructureElement : BasicSplitStructureElement
{
	/// <summary>
	/// Runs once before first use and maps the VCL class name to this .NET type name.
	/// </summary>
	static TypedSplitStructureElement()
	{
		TGlobalMap.RegisterVclName( "TSLTypedSplitStructureElement", "Ixvotix.SignalLab.TypedSplitStructureElement" );
	}

    /// <summary>
    /// Calling this empty method forces the static constructor, and so the registration, to run.
    /// </summary>
    public static void ____ForceInit____() { }
	/// <summary>
	/// Each constructor defers completely to the matching BasicSplitStructureElement constructor.
	/// </summary>
	public TypedSplitStructureElement() : base()
	{
	}

	public TypedSplitStructureElement( Vcl.IVclContainer container ) : base( container )
	{
	}

	public TypedSplitStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
	}

	public TypedSplitStructureElement( Vcl.IVclContainer container, string property_name, TypedSplitStructureElement other ) : base( container, property_name, other )
	{
	}

	public TypedSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
	{
	}

	public TypedSplitStructureElement( Vcl.IVclContainer container, System.IntPtr handle, TypedSplitStructureElement other ) : base( container, handle, other )
	{
	}

	public TypedSplitStructureElement( System.IntPtr handle ) : base( handle )
	{
	}
}
} // namespace Ixvotix.SignalLab
