/*
 * Wraps the native layer form of the segment gauge. It reuses SegmentGauge's Value, Max and Min
 * handling, its temporary storage and its input pin, and changes only which native type is opened.
 * Its _VCL_InitializeDefaults opens TILSegmentGaugeLayer and then calls SegmentGauge's version
 * with Opened true. SegmentGauge therefore skips opening TILSegmentGauge but still rebuilds and
 * registers the input pin.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Ixvotix.InstrumentLab
{
    [Description( "Layer drawing 7, 9, 14 or 16 segment gauge." )]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[ToolboxItem(false)]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.SegmentGaugeLayer.bmp")]
    public class SegmentGaugeLayer : Ixvotix.InstrumentLab.SegmentGauge
    {
        /// <summary>
        /// Registers TILSegmentGaugeLayer against this type when the type is first used.
        /// </summary>
        static SegmentGaugeLayer()
        {
            Vcl.TGlobalMap.RegisterVclName("TILSegmentGaugeLayer", "Ixvotix.InstrumentLab.SegmentGaugeLayer");
        }
        
        public new static void ____ForceInit____()
        {
        }

        protected override int GetIntColorType()
        {
            return 2;
        }

		/// <summary>
		/// Overridden because SegmentGauge's MakeVCLInstance would call its own non-virtual
		/// _VCL_InitializeDefaults and open TILSegmentGauge. Here the re-initialisation opens the
		/// layer type instead.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if(m_InUpdate == 0)
			{
				_VCL_InitializeDefaults(false, false);

				if(FromAddRange == false)
					VCL_DestroyIntStorage();
			}
			
		}

		public SegmentGaugeLayer() : base( null, null, true ) //no default
		{
			_VCL_InitializeDefaults( false, false);
		}

		public SegmentGaugeLayer( IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public SegmentGaugeLayer( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public SegmentGaugeLayer( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Brackets initialisation with m_InLayerUpdate and leaves m_InUpdate untouched.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		protected SegmentGaugeLayer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default ) {} //no default

		#region VCL Temporary and un-published components

		private static  IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
	    }
		#endregion

		protected new void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{

			_LoadVCLLibrary_();

			if(Opened == false)
                OpenVcl("TILSegmentGaugeLayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);

			base._VCL_InitializeDefaults(FormInitSection, true);

            if(Get_VCL_Handle() != System.IntPtr.Zero)
            {
                bool LOldInInit = fInInit;
                fInInit = true;
                fInInit = LOldInInit;
            }     
		}
    }
}
