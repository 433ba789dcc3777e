/*
 * Wraps a compressor component for the designer and owns one OpenWire source pin, named OutputPin,
 * through which its compressed data leaves the component. The static constructor maps the native
 * class name to this type once, before the type is first used. Every public constructor ends in
 * _VCL_InitializeDefaults, which lets the base set itself up and then builds and registers the
 * pin. The register and unregister overrides handle this pin before handing over to the base, and
 * disposal tears the pin down before the base's own cleanup runs.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Abstract base class for compression components." )]
	public class BasicCompressor : Ixvotix.BasicLab.BasicThreadedEnableFilter
	{
		static BasicCompressor()
		{
			Vcl.TGlobalMap.RegisterVclName("TALBasicCompressor", "Ixvotix.AudioLab.BasicCompressor");
		}
		/// <summary>
		/// Has no body; calling it is enough to make the runtime run the static constructor first.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Description( "The compressed data Output Pin of the compressor." )]
		[System.ComponentModel.Category( "OpenWire" )]
		[System.ComponentModel.Browsable( true )]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			set
			{
				// The current pin is captured before the field is cleared, so it can still be
				// disposed after the replacement has been built from value and registered.
				OpenWire.Proxy.SourcePin oldvalue = OutputPin;
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.SourcePin.OWPinRegister( __m_VCL_OutputPin );
				oldvalue.Dispose();
			}
		}
		public override void _VCL_RegisterPins() {
			// This class's pin goes first, then the base registers its own pins.
			OpenWire.Proxy.SourcePin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}
		public override void _VCL_UnRegisterPins() {
			OpenWire.Proxy.SourcePin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}
		// constructors
		public BasicCompressor(): base(null, null, true) {
			// The parameterless path passes from_default as true to the base and does not touch
			// the update counters.
			_VCL_InitializeDefaults(false /* FormInitSection */, false /* Opened */);
		}
		public BasicCompressor( System.ComponentModel.IComponent root ): base(null, root, false) {
			// m_InUpdate is raised only while defaults are set and lowered right after, so the
			// counter ends at its prior value; the form-init flag here is simply whether a root
			// was given.
			++ m_InUpdate;
			_VCL_InitializeDefaults( (( root != null )), false);
			-- m_InUpdate;
		}
		public BasicCompressor( System.ComponentModel.IContainer container ): base(container, null, false) {
			++ m_InUpdate;
			_VCL_InitializeDefaults( (( container != null )), false);
			-- m_InUpdate;
		}
		public BasicCompressor( bool FormInitSection ): base(null, null, false) {
			_VCL_InitializeDefaults(FormInitSection, false);
		}
		public BasicCompressor( System.ComponentModel.IComponent root, bool FormInitSection ): base(null, root, false) {
			// This overload brackets initialization with m_InLayerUpdate instead of m_InUpdate,
			// and it takes the form-init flag from root being non-null.
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( (( root != null )), false);
			-- m_InLayerUpdate;
		}
		/// <summary>
		/// Does no initialization of its own, so no pin exists until a derived constructor calls
		/// _VCL_InitializeDefaults.
		/// </summary>
		protected BasicCompressor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened ) {
			// The base is always given Opened as true, whatever the caller passed; any existing
			// pin is then disposed before a new one is created and registered.
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.SourcePin.OWPinRegister( __m_VCL_OutputPin );
		}
		~BasicCompressor() {
			// Finalizer path: passes false so cleanup runs without the managed-disposal flag set.
			Dispose(false);
		}
		protected override void __INT_Disposed(bool disposing) {
			// OpenWire is told the pin is going away before the field is released, and both happen
			// before the base cleans up.
			OpenWire.Proxy.SourcePin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
			base.__INT_Disposed(disposing);
		}
	}
}
