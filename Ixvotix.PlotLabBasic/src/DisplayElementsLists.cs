/*
 * Declares the native import for an element count and three property wrappers around native
 * element lists. DisplayElementList reads Count live from the native object on each access.
 * DisplayCursorLinkList and AssociatedChannelLinkList inherit that property unchanged. Each
 * class's static constructor pairs its native class name with its .NET type name in TGlobalMap,
 * and calling its empty ____ForceInit____ triggers that registration. The constructor overloads
 * pass straight to the base.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.PlotLab {
    namespace LocalImports {
        internal class DisplayElementList
        {
            /// <summary>
            /// Takes the native object pointer and returns the element count.
            /// </summary>
            [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
            public static extern int SLScope_o_TSLDisplayElementList_o_GetProperty_o_Count(IntPtr _Instance);
        }
    }

    [ToolboxItem(false)]
    [System.ComponentModel.Description("Defines a list of display elements.")]
    public class DisplayElementList : Vcl.VclProperty
    {
        static DisplayElementList()
        {
            // Pairs the native name TSLDisplayElementList with this type's full name; the pairing
            // happens once, on first use of the type.
            TGlobalMap.RegisterVclName("TSLDisplayElementList", "Ixvotix.PlotLab.DisplayElementList");
        }

        /// <summary>
        /// Has no body; calling it forces the static constructor, and so the registration, to run.
        /// </summary>
        public new static void ____ForceInit____()
        {
        }

        /// <summary>
        /// It has no setter and is read from the native list, so it is hidden from the property
        /// grid and left out of designer serialization.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Description("Count of elements in the list.")]
        public virtual int Count
        {
            get
            {
                // There is no caching: each read crosses into native code with this object's
                // handle, so reading Count in a loop condition repeats the call.
                return Ixvotix.PlotLab.LocalImports.DisplayElementList.SLScope_o_TSLDisplayElementList_o_GetProperty_o_Count(Get_Own_Handle());
            }
        }

        public DisplayElementList() : base()
        {
        }

        public DisplayElementList(Vcl.IVclContainer container) : base(container)
        {
        }

        public DisplayElementList(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        }

        /// <summary>
        /// The copy overload passes other to the base; this class adds no state of its own.
        /// </summary>
        public DisplayElementList(Vcl.IVclContainer container, string property_name, DisplayElementList other) : base(container, property_name, other)
        {
        }

        public DisplayElementList(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
        {
        }

        public DisplayElementList(Vcl.IVclContainer container, IntPtr handle, DisplayElementList other) : base(container, handle, other)
        {
        }

        public DisplayElementList(IntPtr handle) : base(handle)
        {
        }
    }
}

namespace Ixvotix.PlotLab {

/// <summary>
/// Adds nothing to DisplayElementList beyond its own name registration.
/// </summary>
[ToolboxItem(false)]
[System.ComponentModel.Description("list of cursor links.")]
public class DisplayCursorLinkList : Ixvotix.PlotLab.DisplayElementList
{
    static DisplayCursorLinkList()
    {
        // Registered under its own native name, so this subclass and its parent keep separate
        // pairings.
        TGlobalMap.RegisterVclName("TSLDisplayCursorLinkList", "Ixvotix.PlotLab.DisplayCursorLinkList");
    }

    public new static void ____ForceInit____()
    {
    }

    public DisplayCursorLinkList() : base()
    {
    }

    public DisplayCursorLinkList(Vcl.IVclContainer container) : base(container)
    {
    }

    public DisplayCursorLinkList(Vcl.IVclContainer container, string property_name) : base(container, property_name)
    {
    }

    public DisplayCursorLinkList(Vcl.IVclContainer container, string property_name, DisplayCursorLinkList other) : base(container, property_name, other)
    {
    }
    public DisplayCursorLinkList(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
    {
    }

    public DisplayCursorLinkList(Vcl.IVclContainer container, IntPtr handle, DisplayCursorLinkList other) : base(container, handle, other)
    {
    }

    public DisplayCursorLinkList(IntPtr handle) : base(handle)
    {
    }
}
}

namespace Ixvotix.PlotLab {

/// <summary>
/// Same shape as DisplayCursorLinkList: Count comes from the parent, and the class adds its own
/// name registration and forwarding constructors.
/// </summary>
[ToolboxItem(false)]
[System.ComponentModel.Description("List of channels associated with the axis.")]
public class AssociatedChannelLinkList : Ixvotix.PlotLab.DisplayElementList
{
    static AssociatedChannelLinkList()
    {
        TGlobalMap.RegisterVclName("TSLAssociatedChannelLinkList", "Ixvotix.PlotLab.AssociatedChannelLinkList");
    }

    public new static void ____ForceInit____()
    {
    }

    public AssociatedChannelLinkList() : base()
    {
    }

    public AssociatedChannelLinkList(Vcl.IVclContainer container) : base(container)
    {
    }

    public AssociatedChannelLinkList(Vcl.IVclContainer container, string property_name) : base(container, property_name)
    {
    }

    public AssociatedChannelLinkList(Vcl.IVclContainer container, string property_name, AssociatedChannelLinkList other) : base(container, property_name, other)
    {
    }
    public AssociatedChannelLinkList(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
    {
    }

    public AssociatedChannelLinkList(Vcl.IVclContainer container, IntPtr handle, AssociatedChannelLinkList other) : base(container, handle, other)
    {
    }

    public AssociatedChannelLinkList(IntPtr handle) : base(handle)
    {
    }
}
}
