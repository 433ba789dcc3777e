/*
 * Maps the native name TILBasicSegmentGaugeElement to this type and provides constructors that
 * forward to BasicSegmentGauge and then run the inherited _VCL_InitializeDefaults. The root and
 * container forms pass whether their argument is non-null as the first argument to that call. The
 * root and container constructors raise m_InUpdate around the call, while the root-plus-flag form
 * raises m_InLayerUpdate instead; each counter is restored afterwards.
 */
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;

namespace Ixvotix.InstrumentLab
{
    [Description( "Abstract base class for segment gauge component elements." )]
	[ToolboxItem(false)]
    public class BasicSegmentGaugeElement : Ixvotix.InstrumentLab.BasicSegmentGauge
    {
        static BasicSegmentGaugeElement()
        {
            Vcl.TGlobalMap.RegisterVclName("TILBasicSegmentGaugeElement", "Ixvotix.InstrumentLab.BasicSegmentGaugeElement");
        }
        
        /// <summary>
        /// Calling this empty method is enough to make the runtime run the static constructor, and
        /// so the name registration.
        /// </summary>
        public new static void ____ForceInit____()
        {
        }

        protected override int GetIntColorType()
        {
            return 2;
        }

		public BasicSegmentGaugeElement() : base( null, null, true ) //no default
		{
			_VCL_InitializeDefaults( false, false);
		}

		public BasicSegmentGaugeElement( IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public BasicSegmentGaugeElement( IContainer container ) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public BasicSegmentGaugeElement( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults(FormInitSection, false);
		}

		public BasicSegmentGaugeElement( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		protected BasicSegmentGaugeElement( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default ) {} //no default
    }
}
