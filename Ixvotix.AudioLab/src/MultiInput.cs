/*
 * Extends BasicMultiInput with an OpenWire source pin named "OutputPin" and an OptionalAudioFormat
 * for the output. _VCL_InitializeDefaults runs the base first, so Threading exists before the pin
 * and format are replaced: the pin is disposed, recreated and registered, and the format goes
 * through the keep, detach, create, dispose sequence. Pin registration and unregistration handle
 * this pin before the base class, and VCL_DestroyIntStorage clears only the format. Disposal
 * notifies OpenWire about the pin, releases the pin and the format, then calls the base.
 */
using System;
using Ixvotix.SignalLab;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.AudioLab
{
    [Description("Base abstract class for multi-input audio components.")]
	[ToolboxItem(false)]
	public class MultiInput : Ixvotix.AudioLab.BasicMultiInput
	{
        /* GENERATED CODE START */
        OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        OptionalAudioFormat __m_VCL_AudioFormat;
        /// <summary>
        /// Maps the native class name to this .NET type once, before the type is first used.
        /// </summary>
        static MultiInput()
        {
            Vcl.TGlobalMap.RegisterVclName("TALMultiInput", "Ixvotix.AudioLab.MultiInput");
        }

        public new static void ____ForceInit____()
        {
        }
        
        [Category("OpenWire")]
        [Description("The Audio Output Pin of the component.")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SourcePin OutputPin 
        { 
            get { return __m_VCL_OutputPin; }
            set
            {
                // The previous pin is kept in tmp and disposed once, after the field is reassigned.
                var tmp = OutputPin;
                
                
                // The new pin is registered straight after construction, before the old one is
                // disposed.
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin ); 
                
                Vcl.VclProperty.DisposeElement( ref tmp ); 
            }
        }
        [Description("Desired output audio format.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        public virtual OptionalAudioFormat AudioFormat 
        { 
            get { return __m_VCL_AudioFormat; }
            set
            {
                // The format is detached before the copy of value is made; value is disposed
                // afterwards, so the caller must not reuse it.
                System.IDisposable tmp = __m_VCL_AudioFormat;
                
                Remove_VCL_Child( __m_VCL_AudioFormat );
                
                __m_VCL_AudioFormat = new OptionalAudioFormat( this, "AudioFormat", value ); 
                
                Vcl.VclProperty.DisposeElement( ref tmp );
                value.Dispose(); 
            }
        }
        
        /// <summary>
        /// Registers this pin before the base registers its own.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin ); base._VCL_RegisterPins();
        }
        
        /// <summary>
        /// Marks this pin deleted in OpenWire before the base unregisters its own.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin ); base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// The output pin is not visited here, only the format, before the base's Threading
        /// storage.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_AudioFormat.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        public MultiInput() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
        /// <summary>
        /// Holding m_InUpdate at 1 makes any MakeVCLInstance call during initialization do nothing;
        /// a non-null root sets FormInitSection.
        /// </summary>
        public MultiInput( System.ComponentModel.IComponent root ) : base( null, root, false )  { m_InUpdate ++; _VCL_InitializeDefaults( (root != null), false ); m_InUpdate --; }
        public MultiInput( System.ComponentModel.IContainer container ) : base( container, null, false ) { m_InUpdate ++; _VCL_InitializeDefaults( (container != null), false ); m_InUpdate --; }
        public MultiInput( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
        /// <summary>
        /// FormInitSection is derived from root != null, not from the parameter, and
        /// m_InLayerUpdate is the counter raised.
        /// </summary>
        public MultiInput( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) { m_InLayerUpdate ++; _VCL_InitializeDefaults( (root != null), false ); m_InLayerUpdate --; }
        protected MultiInput( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {}
        
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            base._VCL_InitializeDefaults( FormInitSection, true );
            // Any existing pin is disposed before the new one is created and registered; the
            // format swap follows.
            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            System.IDisposable tmp_AudioFormat = __m_VCL_AudioFormat;    
            Remove_VCL_Child( __m_VCL_AudioFormat );
            __m_VCL_AudioFormat = new OptionalAudioFormat( this, "AudioFormat" );
            Vcl.VclProperty.DisposeElement( ref tmp_AudioFormat );
            
        }

    	~MultiInput()
    	{
    		Dispose( false );
    	}
        

        /// <summary>
        /// OpenWire is told the pin is disposed before the pin and format fields are released and
        /// the base runs.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
            
            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioFormat );
            
            base.__INT_Disposed( disposing );
        }
        /* GENERATED CODE END */
	}
}
