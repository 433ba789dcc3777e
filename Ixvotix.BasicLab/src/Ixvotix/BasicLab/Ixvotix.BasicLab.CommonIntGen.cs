/*
 * Gives an integer generator component one OpenWire source pin, OutputPin, and ties that pin's
 * life to the component. _VCL_InitializeDefaults creates and registers the pin after the base
 * defaults are applied. The setter replaces the pin, the _VCL_RegisterPins pair re-registers or
 * deletes it, and __INT_Disposed disposes it before the base class disposes. Each step handles the
 * pin first and then defers to the base.
 */
using Vcl;

namespace Ixvotix.BasicLab
{
	// 'Common Integer Generator'
	[System.ComponentModel.ToolboxItem(false), System.ComponentModel.Description("Base abstract class for Integer signal generators.")]
	public class CommonIntGen : Ixvotix.BasicLab.CommonPinBufferGen
	{
		static CommonIntGen()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLCommonIntGen", "Ixvotix.BasicLab.CommonIntGen");
		}

		public static void ____ForceInit____() {}

		#region Properties

		// Output Pin
		[OpenWire.SkipChildrenAttribute] 
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin; 
		[System.ComponentModel.Category("OpenWire"), System.ComponentModel.Browsable(true), System.ComponentModel.Description("The Output Pin of the component.")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get { return __m_VCL_OutputPin ; }
			// Holds the old pin in _dispvalue1 until the pin built from value is registered, and
			// disposes it only after that.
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

		/// <summary>
		/// Registers this class's pin before calling the base; _VCL_UnRegisterPins mirrors this
		/// with OWPinDeleted.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
			base._VCL_UnRegisterPins();
		}

		#region Constructor/Destructor
		public CommonIntGen() : base(null, null, true) { _VCL_InitializeDefaults(false, false); }

		/// <summary>
		/// m_InUpdate is raised only while the defaults are applied, and a non-null root is passed
		/// on as FormInitSection.
		/// </summary>
		public CommonIntGen(System.ComponentModel.IComponent root) : base(null, root, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
		}

		public CommonIntGen(System.ComponentModel.IContainer container) : base(container, null, false)
		{
			m_InUpdate++;
			_VCL_InitializeDefaults(container != null, false);
			m_InUpdate--;
		}

		public CommonIntGen(bool FormInitSection) : base(null, null, false) {_VCL_InitializeDefaults(FormInitSection, false);}
		public CommonIntGen(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false)
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Applies no defaults; a subclass that chains here must run its own initialization.
		/// </summary>
		protected CommonIntGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default) {}

		/// <summary>
		/// Base defaults run first with Opened forced to true. Any existing pin is disposed before
		/// the new one is made, so a repeated call replaces the pin instead of leaving two.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults(FormInitSection, true);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
		}

		~CommonIntGen() { Dispose(false); }

		protected override void __INT_Disposed(bool disposing)
		{
			OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_OutputPin);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
			base.__INT_Disposed(disposing);

		}
		#endregion Constructor/Destructor

	}
}
