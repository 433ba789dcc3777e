/*
 * Adds a hand-element level between BasicLinearGaugeHand and the external hand classes; it
 * contributes only native name registration and the usual constructor set, and each public
 * constructor chains to the base's protected constructor and then runs the defaults itself.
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
    [Description("Abstract base class for linear gauge hand elements.")]
    public class BasicLinearGaugeHandElement : BasicLinearGaugeHand
    {
        /// <summary>
        /// Runs once, before the type is first used, and registers this level's native class name.
        /// </summary>
        static BasicLinearGaugeHandElement()
        {
            Vcl.TGlobalMap.RegisterVclName("TILBasicLinearGaugeHandElement", "Ixvotix.InstrumentLab.BasicLinearGaugeHandElement");
        }

        public static new void ____ForceInit____()
        {
        }

		/// <summary>
		/// The parameterless form passes from_default true to the base and initializes with
		/// FormInitSection false.
		/// </summary>
		public BasicLinearGaugeHandElement() : base(null, (System.ComponentModel.IComponent)null, true) { _VCL_InitializeDefaults(false, false); }
        public BasicLinearGaugeHandElement(System.ComponentModel.IComponent root) : base(null, root, false) 
        {
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
        }
        public BasicLinearGaugeHandElement(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent)null, false) 
        {
			// Passes whether a container was supplied, and the counter is back to its previous
			// value on return.
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
        }

        public BasicLinearGaugeHandElement(bool FormInitSection) : base(null, (System.ComponentModel.IComponent)null, false) { _VCL_InitializeDefaults(FormInitSection, false); }
        public BasicLinearGaugeHandElement(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false) 
        {
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
        }

        /// <summary>
        /// Performs no initialization, leaving the defaults to the derived constructor that chains
        /// here.
        /// </summary>
        protected BasicLinearGaugeHandElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root , bool from_default ) : base( container, root , from_default )
        {
        }
    }
}
