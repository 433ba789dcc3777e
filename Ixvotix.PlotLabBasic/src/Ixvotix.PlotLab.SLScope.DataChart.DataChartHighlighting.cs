/*
 * Wraps a native highlighting object for a data chart that owns two nested ChannelItemHighlighting
 * children, Channels and ChannelLinks. Every constructor goes through _VCL_InitMembers, which
 * either builds both children with defaults or builds them from another instance's children. The
 * property setters swap in a new child and dispose both the old child and the assigned object.
 * VCL_DestroyIntStorage and __INT_Disposed handle both children before calling the base class. A
 * static constructor registers the native class name, and a LocalImports class declares the native
 * getters and setters for the two children.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.PlotLab.LocalImports;
namespace Ixvotix.PlotLab
{
    /// <summary>
    /// Data Chart Highlighting settings class.
    /// </summary>
    [Description("Data Chart Highlighting settings class.")]
    [ToolboxItem(false)]
    public class DataChartHighlighting : DisplayHighlighting 
    {
        /// <summary>
        /// Empty body; calling it forces the static constructor, and so the native name
        /// registration, to run.
        /// </summary>
        public static void  ____ForceInit____()
        {
        }

        /// <summary>
        /// Owned Channels child; every constructor assigns it through _VCL_InitMembers, so it is
        /// non-null once construction finishes.
        /// </summary>
        ChannelItemHighlighting  __m_VCL_Channels;
        /// <summary>
        /// Specifies how the Channels will be highlighted.
        /// </summary>
        [Description("Specifies how the Channels will be highlighted.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
        public virtual ChannelItemHighlighting Channels
        {
            get
            {
                return __m_VCL_Channels;
            }

            set
            {
                // The old child is held in a local so the field can be replaced before the old
                // object is disposed; Remove_VCL_Child detaches it from this container before the
                // replacement is built.
                IDisposable previous_value = __m_VCL_Channels;
                Remove_VCL_Child( __m_VCL_Channels );
                __m_VCL_Channels = new ChannelItemHighlighting( this, "Channels", value );
                VclProperty.DisposeElement( ref previous_value );
                // The assigned object is disposed after the new child has been built from it, so a
                // caller must not keep using the instance it assigned.
                value.Dispose();
            }
        }

        ChannelItemHighlighting  __m_VCL_ChannelLinks;
        /// <summary>
        /// Specifies how the ChannelLinks will be highlighted.
        /// </summary>
        [Description("Specifies how the ChannelLinks will be highlighted.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor))]
        public virtual ChannelItemHighlighting ChannelLinks
        {
            get
            {
                return __m_VCL_ChannelLinks;
            }

            set
            {
                // Same replace-then-dispose order as Channels: after ChannelLinks = x, the
                // previous child and x are both disposed.
                IDisposable previous_value = __m_VCL_ChannelLinks;
                Remove_VCL_Child( __m_VCL_ChannelLinks );
                __m_VCL_ChannelLinks = new ChannelItemHighlighting( this, "ChannelLinks", value );
                VclProperty.DisposeElement( ref previous_value );
                value.Dispose();
            }
        }

        /// <summary>
        /// Runs once before the type is first used, mapping the native class name to this wrapper
        /// type in TGlobalMap.
        /// </summary>
        static DataChartHighlighting()
        {
            TGlobalMap.RegisterVclName(
                "TSLDataChartHighlighting",
                "Ixvotix.PlotLab.DataChartHighlighting"
            );
        }

        /// <summary>
        /// Both children release their storage before the base class releases its own.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Channels.VCL_DestroyIntStorage();
            __m_VCL_ChannelLinks.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }

        private void _VCL_InitMembers(
            IVclContainer container, 
            /*overload*/ DataChartHighlighting other
        )
        {

            // When another instance is given, each child is built with that instance's matching
            // child as its source; otherwise both children start from defaults.
            if (other != null)
            {
                __m_VCL_Channels = new ChannelItemHighlighting( this, "Channels", other.Channels );
                __m_VCL_ChannelLinks = new ChannelItemHighlighting( this, "ChannelLinks", other.ChannelLinks );
            }
            else
            {
        	    __m_VCL_Channels = new ChannelItemHighlighting( this, "Channels" );
        	    __m_VCL_ChannelLinks = new ChannelItemHighlighting( this, "ChannelLinks" );
            }

        }

        public DataChartHighlighting()
        {
            _VCL_InitMembers( null, (DataChartHighlighting) null );
        }

        public DataChartHighlighting( IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, (DataChartHighlighting) null );
        }

        public DataChartHighlighting( IVclContainer container, string property_name  ) : base( container, property_name )
        {
            _VCL_InitMembers( container, (DataChartHighlighting) null );
        }

        public DataChartHighlighting( IVclContainer container, string property_name, /*overload*/ DataChartHighlighting other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DataChartHighlighting( IVclContainer container, IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, (DataChartHighlighting) null );
        }

        public DataChartHighlighting( IVclContainer container, IntPtr handle, /*overload*/ DataChartHighlighting other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DataChartHighlighting( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        ~DataChartHighlighting()
        {
            // The finalizer passes false, so the disposal chain runs without the managed-dispose
            // flag.
            Dispose( false );
        }

        /// <summary>
        /// Both children are disposed whatever the value of disposing, and only then does base
        /// disposal run.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            VclProperty.DisposeElement( ref __m_VCL_Channels );
            VclProperty.DisposeElement( ref __m_VCL_ChannelLinks );

            base.__INT_Disposed( disposing );
        }
    }
}
namespace Ixvotix.PlotLab.LocalImports
{
    /// <summary>
    /// Native entry points for the Channels and ChannelLinks properties; each takes the native
    /// instance handle, the getters return an IntPtr, and the setters take an IntPtr value.
    /// </summary>
    class DataChartHighlighting
    {
        // 0x0
        [DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
        public static extern IntPtr SLDataChart_o_TSLDataChartHighlighting_o_GetProperty_o_Channels( IntPtr _Instance );
        [DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
        public static extern void SLDataChart_o_TSLDataChartHighlighting_o_SetProperty_o_Channels( IntPtr _Instance, IntPtr _Value );
        // 0x1
        [DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
        public static extern IntPtr SLDataChart_o_TSLDataChartHighlighting_o_GetProperty_o_ChannelLinks( IntPtr _Instance );
        [DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
        public static extern void SLDataChart_o_TSLDataChartHighlighting_o_SetProperty_o_ChannelLinks( IntPtr _Instance, IntPtr _Value );
    }
}
