/*
 * Declares the base linear gauge hand type on top of DrawComponentElement; it registers its native
 * class name once and offers the same constructor set as its subclasses, adding no properties of
 * its own.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Microsoft.Win32;
using OpenWire;
using Ixvotix;
using Ixvotix.BasicLab;


namespace Ixvotix.InstrumentLab
{
    [ToolboxItem(false)]
    [Description("Abstract base class for linear gauge hands.")]
    public class BasicLinearGaugeHand : Ixvotix.BasicLab.DrawComponentElement
    {
        /// <summary>
        /// Runs once, before the type is first used, and maps the native class name to this type's
        /// full name.
        /// </summary>
        static BasicLinearGaugeHand()
        {
            Vcl.TGlobalMap.RegisterVclName("TILBasicLinearGaugeHand", "Ixvotix.InstrumentLab.BasicLinearGaugeHand");
        }

        public static new void ____ForceInit____()
        {
        }

		public BasicLinearGaugeHand() : base(null, (System.ComponentModel.IComponent)null, true) { _VCL_InitializeDefaults(false, false); }
        public BasicLinearGaugeHand(System.ComponentModel.IComponent root) : base(null, root, false) 
        {
			// The counter is raised only around the defaults call, which receives whether a root
			// was supplied.
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
        }
        public BasicLinearGaugeHand(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent)null, false) 
        {
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
        }

        public BasicLinearGaugeHand(bool FormInitSection) : base(null, (System.ComponentModel.IComponent)null, false) { _VCL_InitializeDefaults(FormInitSection, false); }
        public BasicLinearGaugeHand(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false) 
        {
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
        }

        /// <summary>
        /// Does no initialization of its own, so each subclass constructor that chains here runs
        /// the defaults once.
        /// </summary>
        protected BasicLinearGaugeHand( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root , bool from_default ) : base( container, root , from_default )
        {
        }
    }
}
