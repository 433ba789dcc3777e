/*
 * Declares four registered wrapper types for DMO parameters: a base parameter, an integer
 * parameter derived from it, and boolean and enumerated envelopes derived from
 * DMOBasicParameterEnvelope. None adds members. Each static constructor maps a native class name
 * to the managed type, and the set of constructors decides how an instance can be created.
 */
using System;
using System.ComponentModel;
using Vcl;

// Base parameter and envelope classes of the DMO parameters; written from their callers.
namespace Ixvotix.AudioLab
{
[ToolboxItem(false)]
[Description("Basic DMO parameter class.")]
public class DMOParameter : VclProperty
{
/// <summary>
/// Calling the empty, base-hiding ____ForceInit____ is enough to run this registration, since any
/// static member access triggers the static constructor first.
/// </summary>
static DMOParameter() { TGlobalMap.RegisterVclName("TMLDMOParameter", "Ixvotix.AudioLab.DMOParameter"); }
public static new void ____ForceInit____() { }
/// <summary>
/// Full constructor set: parameterless, container only, named child with an optional copy source,
/// and native handle with or without a container and copy source.
/// </summary>
public DMOParameter() { }
public DMOParameter(IVclContainer container) : base(container) { }
public DMOParameter(IVclContainer container, string property_name) : base(container, property_name) { }
public DMOParameter(IVclContainer container, string property_name, DMOParameter other) : base(container, property_name, other) { }
public DMOParameter(IVclContainer container, IntPtr handle) : base(container, handle) { }
public DMOParameter(IVclContainer container, IntPtr handle, DMOParameter other) : base(container, handle, other) { }
public DMOParameter(IntPtr handle) : base(handle) { }
}

[ToolboxItem(false)]
[Description("Basic integer parameter class.")]
public class DMOBasicIntegerParameter : DMOParameter
{
static DMOBasicIntegerParameter() { TGlobalMap.RegisterVclName("TMLDMOBasicIntegerParameter", "Ixvotix.AudioLab.DMOBasicIntegerParameter"); }
public static new void ____ForceInit____() { }
/// <summary>
/// Mirrors the base's seven constructors one for one, passing every argument straight through.
/// </summary>
public DMOBasicIntegerParameter() { }
public DMOBasicIntegerParameter(IVclContainer container) : base(container) { }
public DMOBasicIntegerParameter(IVclContainer container, string property_name) : base(container, property_name) { }
public DMOBasicIntegerParameter(IVclContainer container, string property_name, DMOBasicIntegerParameter other) : base(container, property_name, other) { }
public DMOBasicIntegerParameter(IVclContainer container, IntPtr handle) : base(container, handle) { }
public DMOBasicIntegerParameter(IVclContainer container, IntPtr handle, DMOBasicIntegerParameter other) : base(container, handle, other) { }
public DMOBasicIntegerParameter(IntPtr handle) : base(handle) { }
}

[ToolboxItem(false)]
[Description("Boolean parameter envelope class.")]
public class DMOBooleanParameterEnvelope : DMOBasicParameterEnvelope
{
static DMOBooleanParameterEnvelope() { TGlobalMap.RegisterVclName("TMLDMOBooleanParameterEnvelope", "Ixvotix.AudioLab.DMOBooleanParameterEnvelope"); }
public static new void ____ForceInit____() { }
/// <summary>
/// Envelopes have only the container-and-name forms, so they exist only as named properties of an
/// owner, optionally copied from another envelope of the same type.
/// </summary>
public DMOBooleanParameterEnvelope(IVclContainer container, string property_name) : base(container, property_name) { }
public DMOBooleanParameterEnvelope(IVclContainer container, string property_name, DMOBooleanParameterEnvelope other) : base(container, property_name, other) { }
}

[ToolboxItem(false)]
[Description("Enumerated parameter envelope class.")]
public class DMOEnumParameterEnvelope : DMOBasicParameterEnvelope
{
static DMOEnumParameterEnvelope() { TGlobalMap.RegisterVclName("TMLDMOEnumParameterEnvelope", "Ixvotix.AudioLab.DMOEnumParameterEnvelope"); }
public static new void ____ForceInit____() { }
/// <summary>
/// Same two forms as the boolean envelope, but the copy source must be an enumerated envelope.
/// </summary>
public DMOEnumParameterEnvelope(IVclContainer container, string property_name) : base(container, property_name) { }
public DMOEnumParameterEnvelope(IVclContainer container, string property_name, DMOEnumParameterEnvelope other) : base(container, property_name, other) { }
}
}
