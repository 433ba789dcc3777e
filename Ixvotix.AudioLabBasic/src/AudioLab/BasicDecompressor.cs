/*
 * Wraps a decompressor component for the designer and owns one OpenWire sink pin, named InputPin,
 * on which compressed audio arrives. The static constructor maps the native class name to this
 * type once. Every public constructor ends in _VCL_InitializeDefaults, which lets the base set
 * itself up and then builds and registers the sink pin. The register and unregister overrides act
 * on this pin before the base does, and disposal releases it before the base's own cleanup.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Abstract base class for decompression components." )]
	public class BasicDecompressor : Ixvotix.BasicLab.BasicThreadedEnableFilter
	{
		static BasicDecompressor()
		{
			Vcl.TGlobalMap.RegisterVclName("TALBasicDecompressor", "Ixvotix.AudioLab.BasicDecompressor");
		}
		/// <summary>
		/// Has no body; a call only forces the static constructor above to run.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description( "The Compressed Audio Input Pin of the decompressor." )]
		[System.ComponentModel.Category( "OpenWire" )]
		[System.ComponentModel.Browsable( true )]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}
			set
			{
				// The old pin is held in a local so it can be disposed after the new pin, built
				// around value, is registered.
				OpenWire.Proxy.SinkPin oldvalue = InputPin;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.SinkPin.OWPinRegister( __m_VCL_InputPin );
				oldvalue.Dispose();
			}
		}
		public override void _VCL_RegisterPins() {
			// The sink pin is registered first, and then the base's pins.
			OpenWire.Proxy.SinkPin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins() {
			OpenWire.Proxy.SinkPin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
		// constructors
		public BasicDecompressor(): base(null, null, true) {
			// Passes from_default as true to the base and leaves the update counters alone.
			_VCL_InitializeDefaults(false /* FormInitSection */, false /* Opened */);
		}
		public BasicDecompressor( System.ComponentModel.IComponent root ): base(null, root, false) {
			// m_InUpdate is raised only for the duration of initialization, so a balanced
			// increment and decrement leaves it unchanged afterwards.
			++ m_InUpdate;
			_VCL_InitializeDefaults( (( root != null )), false);
			-- m_InUpdate;
		}
		public BasicDecompressor( System.ComponentModel.IContainer container ): base(container, null, false) {
			++ m_InUpdate;
			_VCL_InitializeDefaults( (( container != null )), false);
			-- m_InUpdate;
		}
		public BasicDecompressor( bool FormInitSection ): base(null, null, false) {
			_VCL_InitializeDefaults(FormInitSection, false);
		}
		public BasicDecompressor( System.ComponentModel.IComponent root, bool FormInitSection ): base(null, root, false) {
			// Uses m_InLayerUpdate rather than m_InUpdate, and the form-init flag comes from root
			// being non-null.
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( (( root != null )), false);
			-- m_InLayerUpdate;
		}
		/// <summary>
		/// Creates no pin; a derived class must call _VCL_InitializeDefaults itself.
		/// </summary>
		protected BasicDecompressor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened ) {
			// Base setup always receives Opened as true, and any existing sink pin is disposed
			// before its replacement is created and registered.
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.SinkPin.OWPinRegister( __m_VCL_InputPin );
		}
		~BasicDecompressor() {
			// Finalizer path, run with disposing false.
			Dispose(false);
		}
		protected override void __INT_Disposed(bool disposing) {
			// The pin is reported disposed to OpenWire and then released, before base cleanup.
			OpenWire.Proxy.SinkPin.OWPinDispose( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
			base.__INT_Disposed(disposing);
		}
	}
}
