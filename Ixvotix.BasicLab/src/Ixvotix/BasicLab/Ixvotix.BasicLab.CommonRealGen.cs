/*
 * Gives a real-valued generator, built on CommonBaseRealGen, one OpenWire source pin named
 * OutputPin whose lifetime follows the component. The pin is made and registered in
 * _VCL_InitializeDefaults once the base defaults are applied. It is swapped by the setter, deleted
 * and re-registered by the pin registration pair, and disposed in __INT_Disposed before base
 * disposal.
 */
using System;

using Vcl;

namespace Ixvotix.BasicLab
{
	// 'Common Real Generator'
	[System.ComponentModel.ToolboxItem(false), System.ComponentModel.Description("Base abstract class for Real(Double) signal generators.")]
	public class CommonRealGen : Ixvotix.BasicLab.CommonBaseRealGen
	{
		static CommonRealGen()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLCommonRealGen", "Ixvotix.BasicLab.CommonRealGen");
		}

		public static void ____ForceInit____() {}

		#region Properties

		// Output Pin
		[OpenWire.SkipChildrenAttribute] 
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin; 
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Category("OpenWire"), System.ComponentModel.Browsable(true), System.ComponentModel.Description("The Real(double) output pin of the generator.")]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin ; }
			// The previous pin survives in _dispvalue1 while its replacement is created from value
			// and registered; it is disposed last.
			set
			{
				OpenWire.Proxy.SourcePin _dispvalue1;
				_dispvalue1 = OutputPin;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
				_dispvalue1.Dispose();
			}
		}
		#endregion Properties

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Removes this class's pin from OpenWire before the base removes its own, the counterpart
		/// of _VCL_RegisterPins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
			base._VCL_UnRegisterPins();
		}

		#region Constructor/Destructor
		public CommonRealGen() : base(null, null, true) { _VCL_InitializeDefaults(false, false); }

		public CommonRealGen(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		/// <summary>
		/// A non-null container becomes FormInitSection, and m_InUpdate is incremented only for the
		/// duration of the default setup.
		/// </summary>
		public CommonRealGen(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public CommonRealGen(bool FormInitSection) : base(null, null, false) {_VCL_InitializeDefaults(FormInitSection, false);}
		public CommonRealGen(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		protected CommonRealGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default) {}

		/// <summary>
		/// Example: calling this twice disposes the first pin before the second is created and
		/// registered, so only the latest pin stays in the field.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults(FormInitSection, true);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
		}

		~CommonRealGen() { Dispose(false); }

		/// <summary>
		/// The pin is released through OWPinDispose and then DisposeElement, and only after that
		/// does base disposal run.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_OutputPin);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
			base.__INT_Disposed(disposing);

		}
		#endregion Constructor/Destructor

	}
}
