/*
 * Groups the noise reduction settings used by the motion detector: a mask size, an anchor point
 * and Wiener noise levels, each held as a child property object owned by this instance. Every
 * constructor ends in _VCL_InitMembers, which either copies the three children from another
 * instance or creates defaults. The setters replace a child by building a new owned copy of the
 * given value and disposing the old one afterwards. Storage destruction and disposal cascade to
 * the three children before reaching the base. A second internal class declares the native get and
 * set entry points for these three properties, passing instance and value handles as IntPtr.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using System.Runtime.InteropServices;

using Ixvotix.VideoLab;
using Ixvotix.SignalLab;

namespace Ixvotix.VisionLab
{
/// <summary>
/// Hidden from the toolbox; it appears as a nested property of its owning component, such as
/// MotionDetect.NoiseReduction.
/// </summary>
[System.ComponentModel.ToolboxItem( false )]

    [Description("Noise Reduction parameters class.")]
    public class NoiseReduction : OptionalEnabledPersistent
	{
		/// <summary>
		/// Size of the Neighbourhood (mask) that the Noise Reduction uses.
		/// Options: Small, Medium, Large.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor))]
        [Browsable(true), Description("Size of the mask to be used by the noise reduction.")]
        public virtual Ixvotix.VideoLab.MaskSize MaskSize
        {
            get { return __m_VCL_MaskSize; }
			set
			{
                // The old mask is detached, a new owned copy is built from value, and the old mask
                // is disposed only afterwards, so value may be the current mask.
                System.IDisposable fvalue = __m_VCL_MaskSize;
                this.Remove_VCL_Child( __m_VCL_MaskSize );
                __m_VCL_MaskSize = new Ixvotix.VideoLab.MaskSize( this, "MaskSize", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref fvalue );
			}
        }
        private Ixvotix.VideoLab.MaskSize __m_VCL_MaskSize;

		/// <summary>
		/// Anchor cell for the Neighbourhood (mask) that the Noise Reduction uses.
        /// Allows the selection of which cell of the Neighbourhood (mask) is the base cell in the calculations.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor))]
        [Browsable(true), Description("Anchor cell for the noise reduction mask.")]
        public virtual Ixvotix.VideoLab.Point Anchor
        {
            get { return __m_VCL_Anchor; }
			set
			{
                // Same replace-then-dispose order as MaskSize, for the anchor point.
                System.IDisposable fvalue = __m_VCL_Anchor;
                this.Remove_VCL_Child( __m_VCL_Anchor );
                __m_VCL_Anchor = new Ixvotix.VideoLab.Point( this, "Anchor", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref fvalue );
			}
        }
        private Ixvotix.VideoLab.Point __m_VCL_Anchor;

		/// <summary>
		/// Noise Level Array contains the estimated noise variance.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor))]
        [Browsable(true), Description("Noise levels for the noise removal Wiener filter.")]
        public virtual Ixvotix.VideoLab.WienerNoiseLevels NoiseLevels
        {
            get { return __m_VCL_NoiseLevels; }
			set
			{
                // Same replace-then-dispose order as MaskSize, for the noise levels.
                System.IDisposable fvalue = __m_VCL_NoiseLevels;
                this.Remove_VCL_Child( __m_VCL_NoiseLevels );
                __m_VCL_NoiseLevels = new Ixvotix.VideoLab.WienerNoiseLevels( this, "NoiseLevels", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref fvalue );
			}
        }
        private Ixvotix.VideoLab.WienerNoiseLevels __m_VCL_NoiseLevels;

        /// <summary>
        /// Discards pending storage in each child before the base does its own.
        /// </summary>
        public override void  VCL_DestroyIntStorge()
        {
            ((Vcl.VclProperty)__m_VCL_MaskSize).VCL_DestroyIntStorge();
            ((Vcl.VclProperty)__m_VCL_Anchor).VCL_DestroyIntStorge();
            ((Vcl.VclProperty)__m_VCL_NoiseLevels).VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// With other given, each child is built as a copy of other's child; otherwise defaults are
        /// created. The fields are assigned directly without disposing earlier values, as only the
        /// constructors call this.
        /// </summary>
        private void _VCL_InitMembers(Vcl.IVclContainer container, NoiseReduction other)
        {
            if((object)(other) != null)
            {
                __m_VCL_MaskSize = new Ixvotix.VideoLab.MaskSize(this, "MaskSize", other.MaskSize);
                __m_VCL_Anchor = new Ixvotix.VideoLab.Point(this, "Anchor", other.Anchor);
                __m_VCL_NoiseLevels = new Ixvotix.VideoLab.WienerNoiseLevels(this, "NoiseLevels", other.NoiseLevels);
            }
            else
            {
                __m_VCL_MaskSize = new Ixvotix.VideoLab.MaskSize(this, "MaskSize");
                __m_VCL_Anchor = new Ixvotix.VideoLab.Point(this, "Anchor");
                __m_VCL_NoiseLevels = new Ixvotix.VideoLab.WienerNoiseLevels(this, "NoiseLevels");
            }
        }

        public NoiseReduction() : base()
        {
            _VCL_InitMembers(null, null);
        }

        public NoiseReduction(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public NoiseReduction(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        /// <summary>
        /// The source instance is passed both to the base and to the member copy, so inherited and
        /// own settings are copied together.
        /// </summary>
        public NoiseReduction(Vcl.IVclContainer container, string property_name, NoiseReduction other) : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        /// <summary>
        /// Binds to an existing native handle; the children still start from defaults.
        /// </summary>
        public NoiseReduction(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public NoiseReduction(Vcl.IVclContainer container, System.IntPtr handle, NoiseReduction other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        /// <summary>
        /// Handle-only variant with no container; the children are default-built.
        /// </summary>
        public NoiseReduction(System.IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }

        ~NoiseReduction()
        {
            // The finalizer takes the non-disposing path of Dispose.
            this.Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // The children are released on both disposal paths, before the base.
            Vcl.VclProperty.DisposeElement<Ixvotix.VideoLab.MaskSize>( ref __m_VCL_MaskSize );
            Vcl.VclProperty.DisposeElement<Ixvotix.VideoLab.Point>( ref __m_VCL_Anchor );
            Vcl.VclProperty.DisposeElement<Ixvotix.VideoLab.WienerNoiseLevels>( ref __m_VCL_NoiseLevels );
            base.__INT_Disposed( disposing );
        }

        /// <summary>
        /// Calling this static method forces the static constructor to run, and with it the name
        /// registration.
        /// </summary>
        public static void ____ForceInit____()//Enforce initializtion of static members
        {
        }

        static NoiseReduction()
        {
            // Maps the native class name "TVLNoiseReduction" to this .NET type.
            Vcl.TGlobalMap.RegisterVclName( "TVLNoiseReduction", "Ixvotix.VisionLab.NoiseReduction" );
        }
    }
}

namespace Ixvotix.VisionLab.LocalImports
{
    /// <summary>
    /// Native entry points for the three noise reduction properties. Each takes the instance
    /// handle, and the setters also take the value's handle. SetLastError lets
    /// Marshal.GetLastWin32Error read the error code after a call.
    /// </summary>
    internal class NoiseReduction
    {
        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true)]
        public static extern System.IntPtr VLMotionDetect_o_TVLNoiseReduction_o_GetProperty_o_MaskSize( System.IntPtr _Instance );

        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true)]
        public static extern void VLMotionDetect_o_TVLNoiseReduction_o_SetProperty_o_MaskSize( System.IntPtr _Instance, System.IntPtr _Value );

        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true)]
        public static extern System.IntPtr VLMotionDetect_o_TVLNoiseReduction_o_GetProperty_o_Anchor( System.IntPtr _Instance );

        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true)]
        public static extern void VLMotionDetect_o_TVLNoiseReduction_o_SetProperty_o_Anchor( System.IntPtr _Instance, System.IntPtr _Value );

        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true)]
        public static extern System.IntPtr VLMotionDetect_o_TVLNoiseReduction_o_GetProperty_o_NoiseLevels( System.IntPtr _Instance );

        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError = true)]
        public static extern void VLMotionDetect_o_TVLNoiseReduction_o_SetProperty_o_NoiseLevels( System.IntPtr _Instance, System.IntPtr _Value );

    }
}
