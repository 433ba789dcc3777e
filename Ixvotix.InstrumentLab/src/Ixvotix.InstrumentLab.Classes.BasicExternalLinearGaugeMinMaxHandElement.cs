/*
 * Gives a gauge hand a Range child of type GaugeHandMinMax that this object owns. Range is created
 * during default initialization, replaced by a copy on each assignment, and disposed when the hand
 * is disposed or finalized. Clearing storage reaches Range before the base class, and the
 * constructors follow the same initialization pattern as the other gauge hand classes.
 */
using System;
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
    public class BasicExternalLinearGaugeMinMaxHandElement : BasicLinearGaugeHandElement
    {
        static BasicExternalLinearGaugeMinMaxHandElement()
        {
            Vcl.TGlobalMap.RegisterVclName("TILBasicExternalLinearGaugeMinMaxHandElement", "Ixvotix.InstrumentLab.BasicExternalLinearGaugeMinMaxHandElement");
        }

        public static new void ____ForceInit____()
        {
        }

        /// <summary>
        /// Owned child, created with this object as owner and the name "Range".
        /// </summary>
        GaugeHandMinMax __m_VCL_Range;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		public virtual GaugeHandMinMax Range
		{
			get { return __m_VCL_Range; }
			// Unregisters the old child, builds a new one from value, disposes the old one, and
			// then disposes value itself, so the caller's object must not be used after
			// assignment; read Range again to get the live copy.
			set { var tempExpression1 = __m_VCL_Range; Remove_VCL_Child( __m_VCL_Range ); __m_VCL_Range = new GaugeHandMinMax( this, "Range", value ); Vcl.VclProperty.DisposeElement(ref tempExpression1);; value.Dispose(); }
		}
        public override void VCL_DestroyIntStorage()
        {
            // Range clears its storage before the base class clears its own.
            __m_VCL_Range.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }       

		public BasicExternalLinearGaugeMinMaxHandElement() : base(null, (System.ComponentModel.IComponent)null, true) { _VCL_InitializeDefaults(false, false); }
        public BasicExternalLinearGaugeMinMaxHandElement(System.ComponentModel.IComponent root) : base(null, root, false) 
        {
			// The counter goes up only for the defaults call, so it is balanced again once
			// construction finishes.
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
        }
        public BasicExternalLinearGaugeMinMaxHandElement(System.ComponentModel.IContainer container) : base(container, (System.ComponentModel.IComponent)null, false) 
        {
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
        }

        public BasicExternalLinearGaugeMinMaxHandElement(bool FormInitSection) : base(null, (System.ComponentModel.IComponent)null, false) { _VCL_InitializeDefaults(FormInitSection, false); }
        public BasicExternalLinearGaugeMinMaxHandElement(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false) 
        {
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
        }

        /// <summary>
        /// Lets subclasses chain here without running this class's defaults, so only the calling
        /// constructor initializes.
        /// </summary>
        protected BasicExternalLinearGaugeMinMaxHandElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root , bool from_default ) : base( container, root , from_default )
        {
        }

        protected  void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
        {
            // Always passes Opened true to the base, whatever the argument, and then replaces
            // Range with a fresh default child.
            base._VCL_InitializeDefaults( FormInitSection, true );

			var tempExpression1 = __m_VCL_Range; Remove_VCL_Child( __m_VCL_Range ); __m_VCL_Range = new GaugeHandMinMax( this, "Range" ); Vcl.VclProperty.DisposeElement(ref tempExpression1);;
        }
        ~BasicExternalLinearGaugeMinMaxHandElement()
        {
			Dispose(false);
        }

        protected override void __INT_Disposed(bool disposing)
        {
            // disposing is not checked, so Range is released before base teardown on both the
            // Dispose and finalizer paths.
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Range);

            base.__INT_Disposed( disposing );
        }
    }
}

namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// Native Range accessors that pass the Range object as a raw pointer, addressed by instance
    /// handle.
    /// </summary>
    internal class BasicExternalLinearGaugeMinMaxHandElement
    {
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILLinearGauge_o_TILBasicExternalLinearGaugeMinMaxHandElement_o_GetProperty_o_Range", SetLastError = true)]
        public static extern System.IntPtr ILLinearGauge_o_TILBasicExternalLinearGaugeMinMaxHandElement_o_GetProperty_o_Range(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILLinearGauge_o_TILBasicExternalLinearGaugeMinMaxHandElement_o_SetProperty_o_Range", SetLastError = true)]
        public static extern void ILLinearGauge_o_TILBasicExternalLinearGaugeMinMaxHandElement_o_SetProperty_o_Range(System.IntPtr _Instance, System.IntPtr _Value);
    }
}
