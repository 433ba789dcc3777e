/*
 * Base for decompressors that publish decoded audio through one OpenWire source pin named
 * "OutputPin". _VCL_InitializeDefaults lets BasicDecompressor initialize first, then disposes any
 * existing pin and creates and registers a new one; the Opened argument is not read here.
 * _VCL_RegisterPins and _VCL_UnRegisterPins add or remove this pin before passing on to the base,
 * and disposal tells OpenWire the pin is going away before releasing the field.
 */
using Ixvotix.SignalLab;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
    [ToolboxItem(false)]
    [Description("Basic abstract class for Audio Decompressors.")]
	public class BasicAudioDecompressor : BasicDecompressor
	{
        /* GENERATED CODE START */
        OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        /// <summary>
        /// Maps the native class name to this .NET type once, before the type is first used.
        /// </summary>
        static BasicAudioDecompressor()
        {
            Vcl.TGlobalMap.RegisterVclName("TALBasicAudioDecompressor", "Ixvotix.AudioLab.BasicAudioDecompressor");
        }

        public new static void ____ForceInit____()
        {
        }
        
        /// <summary>
        /// The pin is owned by the component; assigning a pin builds a new registered pin from it
        /// rather than storing the given object.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Category("OpenWire")]
        [Description("The Audio Output Pin of the decompressor.")]
        public virtual OpenWire.Proxy.SourcePin OutputPin 
        { 
            get { return __m_VCL_OutputPin; }
            set
            {
                // The old pin is captured and disposed once, after the new pin is built from value
                // and registered.
                var tmp = OutputPin;
                
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin ); 
                
                tmp.Dispose(); 
            }
        }
        
        /// <summary>
        /// Registers this pin first, then lets the base register its pins.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin ); base._VCL_RegisterPins();
        }
        
        /// <summary>
        /// Tells OpenWire the pin is deleted, then lets the base unregister its pins.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin ); base._VCL_UnRegisterPins();
        }

        public BasicAudioDecompressor() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
        public BasicAudioDecompressor( System.ComponentModel.IComponent root ) : base( null, root, false )  { m_InUpdate ++; _VCL_InitializeDefaults( (root != null), false ); m_InUpdate --; }
        public BasicAudioDecompressor( System.ComponentModel.IContainer container ) : base( container, null, false ) { m_InUpdate ++; _VCL_InitializeDefaults( (container != null), false ); m_InUpdate --; }
        public BasicAudioDecompressor( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
        public BasicAudioDecompressor( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) { m_InLayerUpdate ++; _VCL_InitializeDefaults( (root != null), false ); m_InLayerUpdate --; }
        protected BasicAudioDecompressor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {}
        
        /// <summary>
        /// The base runs first; the existing pin is then disposed and replaced, and the new pin is
        /// registered at once so it is known to OpenWire from construction on.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            base._VCL_InitializeDefaults( FormInitSection, true );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
        }

    	~BasicAudioDecompressor()
    	{
    		Dispose( false );
    	}
        

        protected override void __INT_Disposed( bool disposing )
        {
            // OpenWire is notified before the field is released, and both happen before the base
            // class disposes.
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
            
            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
            
            base.__INT_Disposed( disposing );
        }
        /* GENERATED CODE END */
	}
}
