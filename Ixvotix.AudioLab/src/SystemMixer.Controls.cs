/*
 * Defines thin VclProperty wrappers for mixer lines, physical controls and five control collection
 * types. SystemMixerLine and SystemMixerControl register their native class names in static
 * constructors, while the collections do not. SystemMixerLine wraps a native handle it is given
 * and reads its name from it. The other types are built from an owning container and a property
 * name, or copied from another instance of the same type.
 */
using System;
using System.ComponentModel;
using Vcl;

// The mixer line of the line list, the physical control of a collection item and the control
// collections of the control groups; written from their callers.
namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
[Description("Mixer line.")]
public class SystemMixerLine : VclProperty
{
/// <summary>
/// Maps the native class name to this type once, before the type is first used.
/// </summary>
static SystemMixerLine() { TGlobalMap.RegisterVclName("TALSystemMixerLine", "Ixvotix.AudioLab.SystemMixerLine"); }
/// <summary>
/// Calling this empty method is enough to force the static constructor to run.
/// </summary>
public static new void ____ForceInit____() { }
[Browsable(false)]
[Description("The name of the line.")]
public virtual string Name
{
// The name is not cached: each read queries the native line and converts the returned string
// instance, which the helper then releases.
get { return Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.SystemMixerLine.ALSystemMixer_o_TALSystemMixerLine_o_GetProperty_o_Name(Get_Own_Handle())); }
}
/// <summary>
/// Passes no handle to the base.
/// </summary>
public SystemMixerLine() { }
/// <summary>
/// Wraps a native handle that the caller supplies.
/// </summary>
public SystemMixerLine(IntPtr handle) : base(handle) { }
}

[ToolboxItem(false)]
[Description("Physical mixer control.")]
public class SystemMixerControl : VclProperty
{
static SystemMixerControl() { TGlobalMap.RegisterVclName("TALSystemMixerControl", "Ixvotix.AudioLab.SystemMixerControl"); }
public static new void ____ForceInit____() { }
public SystemMixerControl(IVclContainer container, string property_name) : base(container, property_name) { }
/// <summary>
/// The copy form is the one that owning components use in property setters, which then dispose the
/// assigned instance.
/// </summary>
public SystemMixerControl(IVclContainer container, string property_name, SystemMixerControl other) : base(container, property_name, other) { }
}

/// <summary>
/// The collection types have no static constructor, so no native name is registered for them here.
/// </summary>
[ToolboxItem(false)]
public class SystemMixerIntegerMeterCollection : VclProperty
{
/// <summary>
/// The two-argument form creates an empty collection property attached to the container.
/// </summary>
public SystemMixerIntegerMeterCollection(IVclContainer container, string property_name) : base(container, property_name) { }
public SystemMixerIntegerMeterCollection(IVclContainer container, string property_name, SystemMixerIntegerMeterCollection other) : base(container, property_name, other) { }
}

[ToolboxItem(false)]
public class SystemMixerNumberCollection : VclProperty
{
public SystemMixerNumberCollection(IVclContainer container, string property_name) : base(container, property_name) { }
public SystemMixerNumberCollection(IVclContainer container, string property_name, SystemMixerNumberCollection other) : base(container, property_name, other) { }
}

[ToolboxItem(false)]
public class SystemMixerSliderCollection : VclProperty
{
public SystemMixerSliderCollection(IVclContainer container, string property_name) : base(container, property_name) { }
public SystemMixerSliderCollection(IVclContainer container, string property_name, SystemMixerSliderCollection other) : base(container, property_name, other) { }
}

[ToolboxItem(false)]
public class SystemMixerSwitchCollection : VclProperty
{
public SystemMixerSwitchCollection(IVclContainer container, string property_name) : base(container, property_name) { }
public SystemMixerSwitchCollection(IVclContainer container, string property_name, SystemMixerSwitchCollection other) : base(container, property_name, other) { }
}

[ToolboxItem(false)]
public class SystemMixerTimeCollection : VclProperty
{
public SystemMixerTimeCollection(IVclContainer container, string property_name) : base(container, property_name) { }
/// <summary>
/// The three-argument form copies from another instance, as with the other collections.
/// </summary>
public SystemMixerTimeCollection(IVclContainer container, string property_name, SystemMixerTimeCollection other) : base(container, property_name, other) { }
}
}
