/*
 * Gives Real(double) generators an OutputPin source pin on top of the real generator base. The pin
 * is created and registered during default initialization and swapped through the property setter.
 * It joins the base class in pin registration and removal, and is unregistered and disposed when
 * the component is disposed.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Base abstract class for Real(Double) signal generators.")]
	public class CommonRealGen : CommonBaseRealGen
	{
		static CommonRealGen()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLCommonRealGen", "Ixvotix.SignalLab.CommonRealGen");
		}
		
		public static void ____ForceInit____()
		{
		}
		
		OpenWire.Proxy.SourcePin			__m_VCL_OutputPin;
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description("The Real(double) output pin of the generator.")]
		[System.ComponentModel.Category("OpenWire")]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}

			set
			{
				// Builds a new pin from this owner, the name and the assigned value, and registers
				// it. The pin that was in place is disposed last.
				var Temp = OutputPin; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin ); __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" , value ); OpenWire.Proxy.Pin.OWPinRegister( OutputPin ); Temp.Dispose();
			}
		}
		
		public override void _VCL_RegisterPins()
		{
			// This class's pin is registered before the base class registers its own pins.
			OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			base._VCL_UnRegisterPins();
		}
		public CommonRealGen() : base( (System.ComponentModel.IContainer)(null), (System.ComponentModel.IComponent)(null), true ) { 
			_VCL_InitializeDefaults( false, false );
		}
		public CommonRealGen(System.ComponentModel.IComponent root) : base( null, root, false) {
			++m_InUpdate; _VCL_InitializeDefaults( root != null, false );--m_InUpdate; 
		}
		public CommonRealGen(System.ComponentModel.IContainer container) : base( container, null, false) {
			++m_InUpdate; _VCL_InitializeDefaults( container != null, false );--m_InUpdate; 
		}
		public CommonRealGen(bool FormInitSection) : base( null, null, false) { 
			_VCL_InitializeDefaults( FormInitSection, false ); 
		}

		public CommonRealGen(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false) {
			++m_InLayerUpdate; _VCL_InitializeDefaults( root != null, false );--m_InLayerUpdate; 
		}
		protected CommonRealGen(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default) {
		}
		/// <summary>
		/// The base initializer runs first, with Opened true. Any earlier OutputPin is disposed
		/// before a fresh one is made and registered.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin ); __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" ); OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
		}

		~CommonRealGen()
		{
			// Passes false, the usual value for cleanup started by the finalizer rather than by an
			// explicit Dispose.
			Dispose( false );
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// Removes the pin registration, then disposes the pin, and only then hands off to the
			// base class for its own cleanup.
			OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
			OutputPin.Dispose();
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );

			base.__INT_Disposed( disposing );
		}
	}
}
