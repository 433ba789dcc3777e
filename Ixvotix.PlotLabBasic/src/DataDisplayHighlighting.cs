/*
 * Wraps data-display highlighting settings as four child property objects: Channels, ChannelLinks,
 * Zones and Ellipses. Every constructor runs its base constructor and then calls _VCL_InitMembers.
 * That method builds the four children either from another instance's matching children or with
 * defaults. Each setter replaces a child with a new one built from the assigned value, then
 * disposes both the old child and the value itself. Teardown handles the children first and the
 * base second, both in VCL_DestroyIntStorge and in __INT_Disposed.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.PlotLab {    
namespace LocalImports {
    internal class DataDisplayHighlighting
    {
        [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
        public static extern IntPtr SLScope_o_TSLDataDisplayHighlighting_o_GetProperty_o_Channels( IntPtr _Instance);
        
        [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
        public static extern void SLScope_o_TSLDataDisplayHighlighting_o_SetProperty_o_Channels( IntPtr _Instance,  IntPtr _Value);
        
        [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
        public static extern IntPtr SLScope_o_TSLDataDisplayHighlighting_o_GetProperty_o_ChannelLinks( IntPtr _Instance);
        
        [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
        public static extern void SLScope_o_TSLDataDisplayHighlighting_o_SetProperty_o_ChannelLinks( IntPtr _Instance,  IntPtr _Value);
        
        [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
        public static extern IntPtr SLScope_o_TSLDataDisplayHighlighting_o_GetProperty_o_Zones( IntPtr _Instance);
        
        [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
        public static extern void SLScope_o_TSLDataDisplayHighlighting_o_SetProperty_o_Zones( IntPtr _Instance,  IntPtr _Value);

        [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
        public static extern IntPtr SLScope_o_TSLDataDisplayHighlighting_o_GetProperty_o_Ellipses( IntPtr _Instance);
        
        [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
        public static extern void SLScope_o_TSLDataDisplayHighlighting_o_SetProperty_o_Ellipses( IntPtr _Instance,  IntPtr _Value);
    }
}

[ToolboxItem(false)]
[System.ComponentModel.Description("Data Display Highlighting settings class.")]
public class DataDisplayHighlighting : DisplayHighlighting
{
    /// <summary>
    /// Each child is created with this object as its container and with its own property name; all
    /// four are set once a constructor has finished.
    /// </summary>
    private ChannelItemHighlighting __m_VCL_Channels;
    private ChannelItemHighlighting __m_VCL_ChannelLinks;
    private DisplayItemHighlighting __m_VCL_Zones;
    private DisplayItemHighlighting __m_VCL_Ellipses;

        /// <summary>
        /// Pairs the native name TSLDataDisplayHighlighting with this type's full name in
        /// TGlobalMap, once, before the type is first used.
        /// </summary>
        static DataDisplayHighlighting()
        {
            TGlobalMap.RegisterVclName("TSLDataDisplayHighlighting", "Ixvotix.PlotLab.DataDisplayHighlighting");
        }

        /// <summary>
        /// Has no body; calling it is enough to make the runtime run the static constructor above,
        /// which does the name registration.
        /// </summary>
        public new static void ____ForceInit____()
        {
        }


        [System.ComponentModel.Description("Specifies how the Channels will be highlighted.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        public virtual ChannelItemHighlighting Channels
        {
            get
            {
                return __m_VCL_Channels;
            }

            set
            {
                // The old child is held in a local and detached through Remove_VCL_Child, so it
                // can be disposed only after its replacement exists. The new child is built from
                // value, and value is then disposed. The caller's object must not be null and must
                // not be used after it has been assigned.
                IDisposable lStorage = __m_VCL_Channels;
                Remove_VCL_Child(__m_VCL_Channels);
                __m_VCL_Channels = new ChannelItemHighlighting(this, "Channels", value);
				VclProperty.DisposeElement(ref lStorage);
                value.Dispose();
            }
        }

        [System.ComponentModel.Description("Specifies how the ChannelLinks will be highlighted.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        public virtual ChannelItemHighlighting ChannelLinks
        {
            get
            {
                return __m_VCL_ChannelLinks;
            }

            set
            {
                // Same replace-then-dispose order as Channels; the object passed in is disposed
                // once the new child has been built from it.
                IDisposable lStorage = __m_VCL_ChannelLinks;
                Remove_VCL_Child(__m_VCL_ChannelLinks);
                __m_VCL_ChannelLinks = new ChannelItemHighlighting(this, "ChannelLinks", value);
				VclProperty.DisposeElement(ref lStorage);
                value.Dispose();
            }
        }


        [System.ComponentModel.Description("Specifies how the Zones will be highlighted.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        public virtual DisplayItemHighlighting Zones
        {
            get
            {
                return __m_VCL_Zones;
            }

            set
            {
                // As with the channel properties, the assigned DisplayItemHighlighting is disposed
                // after a new child is built from it.
                IDisposable lStorage = __m_VCL_Zones;
                Remove_VCL_Child(__m_VCL_Zones);
                __m_VCL_Zones = new DisplayItemHighlighting(this, "Zones", value);
				VclProperty.DisposeElement(ref lStorage);
                value.Dispose();
            }
        }


        [System.ComponentModel.Description("Specifies how the Elliptic zones will be highlighted.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        public virtual DisplayItemHighlighting Ellipses
        {
            get
            {
                return __m_VCL_Ellipses;
            }

            set
            {
                // Assigning Ellipses also disposes the passed object, so keep a separate instance
                // if it is still needed afterwards.
                IDisposable lStorage = __m_VCL_Ellipses;
                Remove_VCL_Child(__m_VCL_Ellipses);
                __m_VCL_Ellipses = new DisplayItemHighlighting(this, "Ellipses", value);
				VclProperty.DisposeElement(ref lStorage);
                value.Dispose();
            }
        }


    /// <summary>
    /// The children release their storage before the base does, the same order as in
    /// __INT_Disposed.
    /// </summary>
    public override void VCL_DestroyIntStorge()
    {
        __m_VCL_Channels.VCL_DestroyIntStorge();
        __m_VCL_ChannelLinks.VCL_DestroyIntStorge();
        __m_VCL_Zones.VCL_DestroyIntStorge();
        __m_VCL_Ellipses.VCL_DestroyIntStorge();
        base.VCL_DestroyIntStorge();
    }

    /// <summary>
    /// When other is set, each child is built from the matching child of other, so other must
    /// already hold all four. When other is null, each child starts from its defaults.
    /// </summary>
    private void _VCL_InitMembers(Vcl.IVclContainer container, DataDisplayHighlighting other)
    {
        if(other != null)
        {
            __m_VCL_Channels =  new ChannelItemHighlighting(this, "Channels", other.Channels); 

            __m_VCL_ChannelLinks =  new ChannelItemHighlighting(this, "ChannelLinks", other.ChannelLinks); 

            __m_VCL_Zones =  new DisplayItemHighlighting(this, "Zones", other.Zones); 

            __m_VCL_Ellipses =  new DisplayItemHighlighting(this, "Ellipses", other.Ellipses); 

        }
        else
        {
            __m_VCL_Channels =  new ChannelItemHighlighting(this, "Channels"); 

            __m_VCL_ChannelLinks =  new ChannelItemHighlighting(this, "ChannelLinks"); 

            __m_VCL_Zones =  new DisplayItemHighlighting(this, "Zones"); 

            __m_VCL_Ellipses =  new DisplayItemHighlighting(this, "Ellipses"); 

        }
    }

    /// <summary>
    /// Every constructor runs its base constructor first and then fills the four children, so the
    /// children exist before any property is read.
    /// </summary>
    public DataDisplayHighlighting() : base()
    {
        _VCL_InitMembers(null /* container */, null /* other */);
    }

    public DataDisplayHighlighting(Vcl.IVclContainer container) : base(container)
    {
        _VCL_InitMembers(container, null /* other */);
    }

    public DataDisplayHighlighting(Vcl.IVclContainer container, string property_name) : base(container, property_name)
    {
        _VCL_InitMembers(container, null /* other */);
    }

    /// <summary>
    /// other goes both to the base, for its own state, and to _VCL_InitMembers, for the four
    /// children.
    /// </summary>
    public DataDisplayHighlighting(Vcl.IVclContainer container, string property_name, DataDisplayHighlighting other) : base(container, property_name, other)
    {
        _VCL_InitMembers(container, other);
    }
        public DataDisplayHighlighting(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null /* other */);
        }

        public DataDisplayHighlighting(Vcl.IVclContainer container, IntPtr handle, DataDisplayHighlighting other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        public DataDisplayHighlighting(IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null /* container */, null /* other */);
        }
    /// <summary>
    /// Finalizes an instance of the DataDisplayHighlighting class.
    /// </summary>
    ~DataDisplayHighlighting()
    {
        Dispose(false);
    }

    /// <summary>
    /// Disposes the four children before handing over to the base's own cleanup.
    /// </summary>
    protected override void __INT_Disposed(bool disposing) {
        VclProperty.DisposeElement(ref __m_VCL_Channels);
        VclProperty.DisposeElement(ref __m_VCL_ChannelLinks);
        VclProperty.DisposeElement(ref __m_VCL_Zones);
        VclProperty.DisposeElement(ref __m_VCL_Ellipses);
        base.__INT_Disposed(disposing);
    }

}
}
