/*
 * Registers four DirectShow filter wrapper types under their native class names, none with members
 * of its own. DSFilter can only wrap an existing native handle. The item list, graph selection and
 * compression parameters are only created as named properties of a container, optionally copied
 * from another instance.
 */
using System;
using System.ComponentModel;
using Vcl;

// DirectShow filter property classes of the graph and the filter components; written from their
// callers.
namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
[Description("DirectShow filter of the graph.")]
public class DSFilter : VclProperty
{
static DSFilter() { TGlobalMap.RegisterVclName("TDSFilter", "Ixvotix.AudioLab.DSFilter"); }
public static new void ____ForceInit____() { }
/// <summary>
/// With no container form and no parameterless form, a DSFilter always starts from a native handle
/// supplied by its caller.
/// </summary>
public DSFilter(IntPtr handle) : base(handle) { }
}

[ToolboxItem(false)]
[Description("Additional DirectShow filters.")]
public class DSFilterItems : VclProperty
{
static DSFilterItems() { TGlobalMap.RegisterVclName("TDSFilterItems", "Ixvotix.AudioLab.DSFilterItems"); }
public static new void ____ForceInit____() { }
/// <summary>
/// Copy forms accept only a source of the same type, so an item list cannot be filled from a
/// DSGraphFilter or any other sibling type.
/// </summary>
public DSFilterItems(IVclContainer container, string property_name) : base(container, property_name) { }
public DSFilterItems(IVclContainer container, string property_name, DSFilterItems other) : base(container, property_name, other) { }
}

[ToolboxItem(false)]
[Description("DirectShow filter selection.")]
public class DSGraphFilter : VclProperty
{
static DSGraphFilter() { TGlobalMap.RegisterVclName("TMLDSGraphFilter", "Ixvotix.AudioLab.DSGraphFilter"); }
public static new void ____ForceInit____() { }
public DSGraphFilter(IVclContainer container, string property_name) : base(container, property_name) { }
public DSGraphFilter(IVclContainer container, string property_name, DSGraphFilter other) : base(container, property_name, other) { }
}

[ToolboxItem(false)]
[Description("DirectShow compression parameters.")]
public class DSCompressionItemParams : VclProperty
{
static DSCompressionItemParams() { TGlobalMap.RegisterVclName("TDSCompressionItemParams", "Ixvotix.AudioLab.DSCompressionItemParams"); }
public static new void ____ForceInit____() { }
public DSCompressionItemParams(IVclContainer container, string property_name) : base(container, property_name) { }
public DSCompressionItemParams(IVclContainer container, string property_name, DSCompressionItemParams other) : base(container, property_name, other) { }
}
}
