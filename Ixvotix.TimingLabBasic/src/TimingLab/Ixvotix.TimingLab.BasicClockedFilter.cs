using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.TimingLab;
using Ixvotix.TimingLabBasic;

namespace Ixvotix.TimingLab
{
	// Basic abstract class for some timing filters.
	[ToolboxItem(false)]
	[Description("Basic abstract class for some timing filters.")]
	public class BasicClockedFilter : Ixvotix.BasicLab.BasicEnableFilter
	{
		private OpenWire.Proxy.MultiSinkPin __m_VCL_ClockInputPin;

		// Static constructor;
		static BasicClockedFilter()
		{
			// Register a VCL name for the Delphi counterpart of the component.
			TGlobalMap.RegisterVclName("TTLBasicClockedFilter", "Ixvotix.TimingLab.BasicClockedFilter");
		}
		
		// Forces loading of the static .cctor constructor
		public static new void ____ForceInit____()
		{
		}
		
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_ClockInputPin);
			
			// Call the inherited handler;
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_ClockInputPin);
			
			// Call the inherited handler;
			base._VCL_UnRegisterPins();
		}
		
		public BasicClockedFilter() : base(null, null, true)
			{
				_VCL_InitializeDefaults(false, false);
			}
		
		public BasicClockedFilter(System.ComponentModel.IComponent root) : base(null, root, false) { m_InUpdate++; _VCL_InitializeDefaults(root != null, false); m_InUpdate--; }
		
		public BasicClockedFilter(System.ComponentModel.IContainer container) : base(container, null, false) { m_InUpdate++; _VCL_InitializeDefaults(container != null, false); m_InUpdate--; }
		
		public BasicClockedFilter( bool FormInitSection) : base(null, null, false) { _VCL_InitializeDefaults(FormInitSection, false); }
		
		public BasicClockedFilter(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false) { m_InLayerUpdate++; _VCL_InitializeDefaults(root != null, false); m_InLayerUpdate--; }
		
		protected BasicClockedFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}
		
		/// <summary>
		/// Opened is passed as true to the base so it never opens a second native instance; the old
		/// pin is disposed before a fresh one is made, so repeated calls don't leak.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults(FormInitSection, true);
			
			VclProperty.DisposeElement( ref __m_VCL_ClockInputPin );
			__m_VCL_ClockInputPin = new OpenWire.Proxy.MultiSinkPin( (Vcl.IPinContainer)this, "ClockInputPin");
			OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_ClockInputPin);
		}
		
		~BasicClockedFilter()
		{
     		Dispose(false);
 		}
		
		/// <summary>
		/// The pin is released before the base disposes, while this object's state is still intact.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_ClockInputPin);
			VclProperty.DisposeElement(ref __m_VCL_ClockInputPin);
			
			base.__INT_Disposed( disposing );
		}
		
		// The Input Pin of the component.
		[Category("OpenWire")]
		[Browsable(true)]
		[Description("The Input Pin of the component.")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public virtual OpenWire.Proxy.MultiSinkPin ClockInputPin { get { return __m_VCL_ClockInputPin; } set
			{
				// The new pin is built and registered before the old one is disposed, so the
				// property always points at a live pin. A null old pin is skipped.
				OpenWire.Proxy.MultiSinkPin fOldItem = ClockInputPin;
				__m_VCL_ClockInputPin = new OpenWire.Proxy.MultiSinkPin((Vcl.IPinContainer)this, "ClockInputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_ClockInputPin);
				VclProperty.DisposeElement( ref fOldItem );
			} }

	}
}
