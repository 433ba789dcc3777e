/*
 * Base compressor component that adds one audio input pin on top of BasicCompressor. The pin lives
 * in m_VCL_InputPin: _VCL_InitializeDefaults creates and registers it, _VCL_RegisterPins and
 * _VCL_UnRegisterPins register or delete it before handing off to the base pins, and
 * __INT_Disposed disposes it before the base teardown.
 */
namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Basic abstract class for Audio Compressors
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description("Basic abstract class for Audio Compressors.")]
	public class BasicAudioCompressor : BasicCompressor
	{
		/// <summary>
		/// Current proxy pin; replaced by the InputPin setter and by _VCL_InitializeDefaults,
		/// released in __INT_Disposed.
		/// </summary>
		private OpenWire.Proxy.SinkPin m_VCL_InputPin;

		static BasicAudioCompressor()
		{
			Vcl.TGlobalMap.RegisterVclName("TALBasicAudioCompressor", "Ixvotix.AudioLab.BasicAudioCompressor");
		}

		/// <summary>
		/// Don't call to prevent initialization
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		/// <summary>
		/// The Audio Input Pin of the compressor.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Category("OpenWire"), System.ComponentModel.Description("The Audio Input Pin of the compressor."), System.ComponentModel.Browsable(true)]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return m_VCL_InputPin;
			}
			set
			{
				// Keeps the old pin so it is disposed only after the new one, built around value,
				// has been created and registered.
				OpenWire.Proxy.SinkPin VCL_InputPin = InputPin;
				m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( InputPin );
				Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref VCL_InputPin );
			}
		}

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( InputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Only this constructor passes true for from_default; the root and container forms raise
		/// m_InUpdate around initialization and pass whether their argument was non-null as
		/// FormInitSection.
		/// </summary>
		public BasicAudioCompressor() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
		public BasicAudioCompressor( System.ComponentModel.IComponent root ) : base( null, root, false ) { ++m_InUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InUpdate; }
		public BasicAudioCompressor( System.ComponentModel.IContainer container ) : base( container, null, false ) { ++m_InUpdate; _VCL_InitializeDefaults( container != null, false); --m_InUpdate; }

		public BasicAudioCompressor( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
		/// <summary>
		/// Here m_InLayerUpdate, not m_InUpdate, is raised while the defaults are set.
		/// </summary>
		public BasicAudioCompressor( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) { ++m_InLayerUpdate; _VCL_InitializeDefaults( root != null, false ); --m_InLayerUpdate; }

		protected BasicAudioCompressor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) { }

		/// <summary>
		/// Base defaults run first; any existing pin is then disposed before a fresh pin named
		/// InputPin is created and registered, so running this again replaces the pin rather than
		/// leaving the old one in place.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref m_VCL_InputPin );
			m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( InputPin );
		}

		~BasicAudioCompressor()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed(bool disposing)
		{
			// The pin is disposed through OpenWire and its reference released before the base
			// class tears down.
			OpenWire.Proxy.Pin.OWPinDispose( InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
