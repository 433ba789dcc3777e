/*
 * Wraps a native list of video modes as a read-only managed list whose items, per the generic base
 * type argument, are VideoModeFormat objects. Count is read through the internal
 * LocalImports.VideoModes import on every access. The static constructor registers the native
 * class name with Vcl.TGlobalMap, as VideoModeFormat does.
 */
namespace Ixvotix.VideoLab
{
    [System.ComponentModel.Description( "List of video modes available for a particular device.")]
    [System.ComponentModel.ToolboxItem( false )]
    public class VideoModes : Vcl.VclGenericReadOnlyObjectListProperty<Ixvotix.VideoLab.VideoModeFormat>
    {
        static VideoModes()
        {
            // Pairs the native list class name with this type's full managed name, once, before
            // first use.
            Vcl.TGlobalMap.RegisterVclName( "TVLVideoModes", "Ixvotix.VideoLab.VideoModes" );
        }

        public static new void ____ForceInit____()
        {
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "Count of video modes available for the device." )]
        public virtual int Count
        {
            get
            {
                // Each read calls native code, so the value is current at the call and never
                // cached here. The int cast is a no-op on the int result.
                return (int)LocalImports.VideoModes.VLDSCapture_o_TVLVideoModes_o_GetProperty_o_Count( this.Get_Own_Handle() );
            }
        }

        public VideoModes() : base()
        {
        }

        public VideoModes(Vcl.IVclContainer container) : base( container )
        {
        }

        public VideoModes(Vcl.IVclContainer container, System.String property_name) : base( container, property_name )
        {
        }

        public VideoModes(Vcl.IVclContainer container, System.String property_name, VideoModes other) : base( container, property_name, other )
        {
        }

        public VideoModes(Vcl.IVclContainer container, System.IntPtr handle) : base( container, handle )
        {
        }

        public VideoModes(Vcl.IVclContainer container, System.IntPtr handle, VideoModes other) : base( container, handle, other )
        {
        }

        public VideoModes(System.IntPtr handle) : base( handle )
        {
        }

    }
}
namespace Ixvotix.VideoLab.LocalImports
{
    internal class VideoModes
    {
        /// <summary>
        /// Takes the native list pointer from Get_Own_Handle and returns the item count as a 32-bit
        /// int.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModes_o_GetProperty_o_Count", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModes_o_GetProperty_o_Count(System.IntPtr _Instance);

    }
}
