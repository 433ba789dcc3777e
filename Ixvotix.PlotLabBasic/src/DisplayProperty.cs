/*
 * Base display property wrapper: it registers the native name TSLDisplayProperty for this type and
 * forwards every constructor overload to VclProperty.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.PlotLab {
[ToolboxItem(false)]
[System.ComponentModel.Description("Basic abstract class for display properties.")]
public class DisplayProperty : Vcl.VclProperty
{
    static DisplayProperty()
    {
        TGlobalMap.RegisterVclName("TSLDisplayProperty", "Ixvotix.PlotLab.DisplayProperty");
    }

    /// <summary>
    /// Has no body; calling it makes the runtime run the static constructor, which does the
    /// registration.
    /// </summary>
    public new static void ____ForceInit____()
    {
    }

    public DisplayProperty() : base()
    {
    }

    public DisplayProperty(Vcl.IVclContainer container) : base(container)
    {
    }

    public DisplayProperty(Vcl.IVclContainer container, string property_name) : base(container, property_name)
    {
    }

    /// <summary>
    /// The copy overload hands other to VclProperty; no extra state is copied here.
    /// </summary>
    public DisplayProperty(Vcl.IVclContainer container, string property_name, DisplayProperty other) : base(container, property_name, other)
    {
    }
    public DisplayProperty(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
    {
    }

    public DisplayProperty(Vcl.IVclContainer container, IntPtr handle, DisplayProperty other) : base(container, handle, other)
    {
    }

    public DisplayProperty(IntPtr handle) : base(handle)
    {
    }
}
}
