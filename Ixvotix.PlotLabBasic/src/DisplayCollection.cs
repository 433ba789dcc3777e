/*
 * Typed collection property for display items; every constructor only forwards to the matching
 * VclCollectionProperty constructor and adds no state.
 */
using System;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.PlotLab {
/// <summary>
/// The constraint limits items to VclCollectionItem types that have a public parameterless
/// constructor.
/// </summary>
public class DisplayCollection<_TMP_TYPE_> : Vcl.VclCollectionProperty<_TMP_TYPE_>  where _TMP_TYPE_ : VclCollectionItem, new()
{
    public DisplayCollection() : base()
    {
    }

    public DisplayCollection(Vcl.IVclContainer container) : base(container)
    {
    }

    public DisplayCollection(Vcl.IVclContainer container, string property_name) : base(container, property_name)
    {
    }

    /// <summary>
    /// The copy overload takes another DisplayCollection of the same item type and passes it to the
    /// base unchanged.
    /// </summary>
    public DisplayCollection(Vcl.IVclContainer container, string property_name, DisplayCollection<_TMP_TYPE_> other) : base(container, property_name, other)
    {
    }
    public DisplayCollection(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
    {
    }

    public DisplayCollection(Vcl.IVclContainer container, IntPtr handle, DisplayCollection<_TMP_TYPE_> other) : base(container, handle, other)
    {
    }

    public DisplayCollection(IntPtr handle) : base(handle)
    {
    }
}
}
