/*
 * Adds a video input pin to the audio compressor base class so that video compressors can be wired
 * through OpenWire. The static constructor records a native class name for this .NET type in
 * TGlobalMap. Each public constructor calls _VCL_InitializeDefaults, which first lets the base
 * class set its defaults and then creates and registers InputPin. The pin is registered and
 * unregistered alongside the base pins. It is disposed in __INT_Disposed before the base class
 * cleans up.
 */
namespace Ixvotix {
namespace VideoLab {
using System.ComponentModel;
using System.Drawing.Design;

using Vcl;
using OpenWire;
using OpenWire.Proxy;

[global::System.ComponentModel.DescriptionAttribute("Abstract base class for video compression components.")]
[global::System.ComponentModel.ToolboxItemAttribute(false)]
	public class BasicVideoCompressor : global::Ixvotix.AudioLab.BasicCompressor
	{
        /// <summary>
        /// Runs once, before the type is first used, so the name pair is stored in TGlobalMap
        /// before any instance exists.
        /// </summary>
        static BasicVideoCompressor()
        {
            TGlobalMap.RegisterVclName( "TVLBasicVideoCompressor", "Ixvotix.VideoLab.BasicVideoCompressor" );
        }

		/// <summary>
		/// Empty on purpose: calling it forces the static constructor to run, and `new` hides the
		/// inherited method of the same name.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		SinkPin __m_VCL_InputPin;
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.CategoryAttribute("OpenWire")]
		[global::System.ComponentModel.DescriptionAttribute("The Video Input Pin of the compressor.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin; 
			}
			set
			{
                // The old pin is held until the new pin, built from the assigned value, has been
                // created and registered, and only then is it disposed.
                SinkPin OldValue = InputPin;
		    	VclProperty.DisposeElement< SinkPin >( ref __m_VCL_InputPin );
                __m_VCL_InputPin = new SinkPin( this, "InputPin", value );
                Pin.OWPinRegister( __m_VCL_InputPin );
                OldValue.Dispose();
			}
		}

        public override void _VCL_RegisterPins()
        {
            // This class's pin is registered first, and then the base class registers its own
            // pins.
            Pin.OWPinRegister( __m_VCL_InputPin );

            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            // Unregistering mirrors _VCL_RegisterPins: the own pin goes first, then the base pins.
            Pin.OWPinDeleted( __m_VCL_InputPin );

            base._VCL_UnRegisterPins();
        }

		public BasicVideoCompressor() : 
			base( null, null, true )
		{
			// The parameterless path passes false for FormInitSection and leaves m_InUpdate
			// untouched.
			_VCL_InitializeDefaults( false, false );
		}

		public BasicVideoCompressor( global::System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			// m_InUpdate stays raised for the whole initialization, so anything in it that checks
			// for zero sees an update in progress; a non-null root selects form-initialization
			// mode.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public BasicVideoCompressor( global::System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		public BasicVideoCompressor( bool FormInitSection ): base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicVideoCompressor( global::System.ComponentModel.IComponent root, bool FormInitSection ): base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

        protected BasicVideoCompressor( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) :
            base( container, root, from_default )
        {
        }

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			// Opened is passed to the base class as true, the value that in the DS subclasses
			// skips OpenVcl. Any existing pin is disposed before a fresh one is made, so repeated
			// calls replace the pin instead of adding one.
			base._VCL_InitializeDefaults( FormInitSection, true );

			VclProperty.DisposeElement< SinkPin >( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new SinkPin( this, "InputPin" );
            Pin.OWPinRegister( __m_VCL_InputPin );
		}

		~BasicVideoCompressor()
		{
			// The finalizer passes false, so cleanup runs in non-disposing mode.
			Dispose( false );
		}

        protected override void __INT_Disposed( bool disposing )
        {
            // The pin is withdrawn from OpenWire and disposed before the base class disposes its
            // own parts.
            Pin.OWPinDispose( __m_VCL_InputPin );
			VclProperty.DisposeElement< SinkPin >( ref __m_VCL_InputPin );

			base.__INT_Disposed( disposing );
        }
	}
}
}
