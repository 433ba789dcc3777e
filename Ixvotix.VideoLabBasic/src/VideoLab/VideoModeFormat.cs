/*
 * Exposes one native video mode object to managed code as read-only values. The class holds no
 * data of its own. Every getter and GetMaxRateForSize passes the handle from Get_Own_Handle to the
 * matching export in the internal LocalImports.VideoModeFormat class. They return the result
 * unchanged apart from casts. Nothing is cached, so each read reflects the native object at that
 * moment, and repeated reads make repeated native calls. The static constructor registers the
 * native class name with Vcl.TGlobalMap before the type is first used.
 */
namespace Ixvotix.VideoLab
{
    /// <summary>
    /// ToolboxItem(false) keeps the class out of the designer toolbox, so instances come from the
    /// constructors below rather than from drag and drop.
    /// </summary>
    [System.ComponentModel.ToolboxItem( false )]
    [System.ComponentModel.Description( "Video mode class." )]
    public class VideoModeFormat : Vcl.VclProperty
    {
        /// <summary>
        /// Runs once, before the first instance is created or any static member is accessed. It
        /// records in Vcl.TGlobalMap the native class name paired with this type's full managed
        /// name, so that string must be kept in step if the class is renamed or moved.
        /// </summary>
        static VideoModeFormat()
        {
            Vcl.TGlobalMap.RegisterVclName( "TVLVideoModeFormat", "Ixvotix.VideoLab.VideoModeFormat" );
        }

        /// <summary>
        /// Has no body, yet calling it makes the runtime run the static constructor first, so the
        /// registration happens without creating an instance. The new modifier hides the base
        /// method of the same name, so a call here triggers only this class's static constructor,
        /// not the base class's.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

        /// <summary>
        /// Hidden and Browsable(false) keep these runtime values out of the Properties window and
        /// out of designer-generated code. None of the properties in this class has a setter, so
        /// there is nothing to serialize.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "Return the format(RGB, YUY2) of the video mode." )]
        public virtual Ixvotix.VideoLab.VideoFormat Format
        {
            get
            {
                // The import already returns VideoFormat, so the cast changes nothing. The native
                // integer becomes the enum value without any check that it matches a defined
                // member.
                return ( Ixvotix.VideoLab.VideoFormat )( LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_Format( this.Get_Own_Handle() ));
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "The Width of the video format as returned by DirectShow." )]
        public virtual int Width
        {
            get
            {
                // This is the mode's own width, as distinct from the MinWidth to MaxWidth range
                // below. Height works the same way.
                return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_Width( this.Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "The Height of the video format as returned by DirectShow." )]
        public virtual int Height
        {
            get
            {
                return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_Height( this.Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "The minimum frame duration, in 100-nanosecond units." )]
        public virtual int MinFrames
        {
            get
            {
                // Returned as the raw native int with no unit conversion, so callers apply the
                // unit named in the description themselves. MaxFrames is read the same way.
                return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MinFrames( this.Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "The maximum frame duration, in 100-nanosecond units." )]
        public virtual int MaxFrames
        {
            get
            {
                return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxFrames( this.Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "The minimal available Width." )]
        public virtual int MinWidth
        {
            get
            {
                // MinWidth, MaxWidth, MinHeight and MaxHeight are separate native calls. Reading
                // all four costs four calls, and the values are not taken as one snapshot.
                return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MinWidth( this.Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "The maximal available Width." )]
        public virtual int MaxWidth
        {
            get
            {
                return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxWidth( this.Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "The minimal available Height." )]
        public virtual int MinHeight
        {
            get
            {
                return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MinHeight( this.Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "The maximal available Height." )]
        public virtual int MaxHeight
        {
            get
            {
                return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxHeight( this.Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "The width step from MinHeight to MaxHeight for the available formats." )]
        public virtual int WidthStep
        {
            get
            {
                // WidthStep and HeightStep are passed through unchanged. No arithmetic with the
                // min and max bounds happens on the managed side, and a zero step comes back as
                // zero rather than being rejected.
                return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_WidthStep( this.Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "The height step from MinHeight to MaxHeight for the available formats." )]
        public virtual int HeightStep
        {
            get
            {
                return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_HeightStep( this.Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "Returns the maximal available frame rate." )]
        public virtual double MaxRate
        {
            get
            {
                // The import already returns a double, so the cast has no effect. The value is
                // computed natively, not derived here from MinFrames or MaxFrames.
                return (double)LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxRate( this.Get_Own_Handle() );
            }
        }

        [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Browsable(false)]
        [System.ComponentModel.Description( "Returns the number of available rates." )]
        public virtual int CountRates
        {
            get
            {
                // Only the number of rates is exposed. No member of this class reads an individual
                // rate.
                return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_CountRates( this.Get_Own_Handle() );
            }
        }

        /// <summary>
        /// Sends AWidth and AHeight with the handle to native code and returns its double as is.
        /// Nothing here checks the size against the min, max or step properties, so a zero or
        /// out-of-range size reaches native code unchanged and the result is whatever it returns.
        /// </summary>
        public double GetMaxRateForSize(int AWidth, int AHeight)
        {
            return LocalImports.VideoModeFormat.VLDSCapture_o_TVLVideoModeFormat_o_Method_o_GetMaxRateForSize_o_Integer_o_Integer( this.Get_Own_Handle(), AWidth, AHeight );
        }

        /// <summary>
        /// Each constructor forwards its arguments unchanged to the VclProperty constructor with
        /// the same parameters and adds no work of its own. The meaning of container, property
        /// name, handle and other is set by the base class.
        /// </summary>
        public VideoModeFormat() : base()
        {
        }

        public VideoModeFormat(Vcl.IVclContainer container) : base( container )
        {
        }

        public VideoModeFormat(Vcl.IVclContainer container, System.String property_name) : base( container, property_name )
        {
        }

        public VideoModeFormat(Vcl.IVclContainer container, System.String property_name, VideoModeFormat other) : base( container, property_name, other )
        {
        }

        public VideoModeFormat(Vcl.IVclContainer container, System.IntPtr handle) : base( container, handle )
        {
        }

        public VideoModeFormat(Vcl.IVclContainer container, System.IntPtr handle, VideoModeFormat other) : base( container, handle, other )
        {
        }

        /// <summary>
        /// Wraps an existing native object by its handle alone, with no container. That handle is
        /// what every getter above passes to the native exports.
        /// </summary>
        public VideoModeFormat(System.IntPtr handle) : base( handle )
        {
        }

    }
}
namespace Ixvotix.VideoLab.LocalImports
{
    /// <summary>
    /// Holds the P/Invoke declarations for the public VideoModeFormat class. It shares that class's
    /// simple name but lives in the LocalImports namespace. Every entry takes the native instance
    /// pointer first, and each EntryPoint must match the native export name exactly or the first
    /// call throws EntryPointNotFoundException.
    /// </summary>
    internal class VideoModeFormat
    {
        /// <summary>
        /// SetLastError = true makes the runtime save the thread's last error after each call,
        /// readable through Marshal.GetLastWin32Error. The enum is marshalled as its underlying
        /// integer type.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_Format", SetLastError = true )]
        public static extern Ixvotix.VideoLab.VideoFormat VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_Format(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_Width", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_Width(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_Height", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_Height(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MinFrames", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MinFrames(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxFrames", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxFrames(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MinWidth", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MinWidth(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxWidth", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxWidth(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MinHeight", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MinHeight(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxHeight", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxHeight(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_WidthStep", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_WidthStep(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_HeightStep", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_HeightStep(System.IntPtr _Instance);

        /// <summary>
        /// Declared as double, so the native export must return a 64-bit float. A mismatched native
        /// return type gives wrong numbers rather than an error.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxRate", SetLastError = true )]
        public static extern double VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_MaxRate(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_CountRates", SetLastError = true )]
        public static extern int VLDSCapture_o_TVLVideoModeFormat_o_GetProperty_o_CountRates(System.IntPtr _Instance);

        /// <summary>
        /// The two 32-bit ints follow the instance pointer in GetMaxRateForSize's order, width
        /// before height. Swapping them here would silently swap the size asked about.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSVideoLabBasicPkgD16.bpl", EntryPoint = "VLDSCapture_o_TVLVideoModeFormat_o_Method_o_GetMaxRateForSize_o_Integer_o_Integer", SetLastError = true )]
        public static extern double VLDSCapture_o_TVLVideoModeFormat_o_Method_o_GetMaxRateForSize_o_Integer_o_Integer(System.IntPtr _Instance, int AWidth, int AHeight);

    }
}
