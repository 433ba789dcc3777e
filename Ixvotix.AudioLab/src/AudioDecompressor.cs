/*
 * Wraps the native "TALAudioDecompressor" component for .NET and gives it two owned sub-objects: a
 * Decompressions collection of AudioCompressionItems and an AudioFormat for the output.
 * Constructors run _VCL_InitializeDefaults, which calls Package.Get_Package, opens the native
 * object when Opened is false, lets BasicAudioDecompressor create its output pin, and then
 * replaces both sub-objects with fresh ones. Each setter and the init step swap a sub-object in
 * one order: keep the old one, detach it from the child list, build the replacement, dispose the
 * old one. VCL_DestroyIntStorage and disposal visit Decompressions, then AudioFormat, then the
 * base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Ixvotix.SignalLab;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Ixvotix.AudioLab.LocalImports;
using Vcl;

namespace Ixvotix.AudioLab
{
    [TypeConverter(typeof(VCLCopmonentConverter))]
    [ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.AudioLab.AudioDecompressor.bmp")]
    [Description("Decompresses compressed audio.")]
    [ToolboxItem(true)]
    [Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
	public class AudioDecompressor : BasicAudioDecompressor
	{
        /* GENERATED CODE START */
        AudioCompressionItems __m_VCL_Decompressions;
        AudioFormat __m_VCL_AudioFormat;
        /// <summary>
        /// Maps the native class name to this .NET type once, before the type is first used.
        /// </summary>
        static AudioDecompressor()
        {
            Vcl.TGlobalMap.RegisterVclName("TALAudioDecompressor", "Ixvotix.AudioLab.AudioDecompressor");
        }

        /// <summary>
        /// Has no body; calling it forces the static constructor, and so the name registration, to
        /// run.
        /// </summary>
        public new static void ____ForceInit____()
        {
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Browsable(true)]
        [Description("Desired audio decompressions.")]
        public virtual AudioCompressionItems Decompressions 
        { 
            get { return __m_VCL_Decompressions; }
            set
            {
                // The replacement is built from value while the old collection is already
                // detached; value itself is disposed at the end, so the caller cannot reuse it.
                System.IDisposable tmp = __m_VCL_Decompressions;
                
                Remove_VCL_Child( __m_VCL_Decompressions );
                
                __m_VCL_Decompressions = new AudioCompressionItems( this, "Decompressions", value ); 
                
                Vcl.VclProperty.DisposeElement( ref tmp );
                value.Dispose(); 
            }
        }
        [Description("Desired output audio format.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
        public virtual AudioFormat AudioFormat 
        { 
            get { return __m_VCL_AudioFormat; }
            set
            {
                // Same swap as Decompressions: the new AudioFormat copies from value, then the old
                // object and value are both disposed.
                System.IDisposable tmp = __m_VCL_AudioFormat;
                
                Remove_VCL_Child( __m_VCL_AudioFormat );
                
                __m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value ); 
                
                Vcl.VclProperty.DisposeElement( ref tmp );
                value.Dispose(); 
            }
        }
        
        /// <summary>
        /// Clears both sub-objects' storage before the base class clears its own.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Decompressions.VCL_DestroyIntStorage();
            __m_VCL_AudioFormat.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Does nothing while m_InUpdate is above 0, as during the root and container constructors;
        /// otherwise it reinitializes and, unless FromAddRange is true, drops internal storage.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                if( ! FromAddRange )
                    VCL_DestroyIntStorage();
            }
        }
        public AudioDecompressor() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
        /// <summary>
        /// While m_InUpdate is 1, OpenVcl's third flag is false unless m_FromDesignMode is set; a
        /// non-null root sets FormInitSection.
        /// </summary>
        public AudioDecompressor( System.ComponentModel.IComponent root ) : base( null, root, false )  { m_InUpdate ++; _VCL_InitializeDefaults( (root != null), false ); m_InUpdate --; }
        public AudioDecompressor( System.ComponentModel.IContainer container ) : base( container, null, false ) { m_InUpdate ++; _VCL_InitializeDefaults( (container != null), false ); m_InUpdate --; }
        public AudioDecompressor( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
        /// <summary>
        /// FormInitSection is taken from root != null rather than the parameter, and
        /// m_InLayerUpdate is the counter raised.
        /// </summary>
        public AudioDecompressor( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) { m_InLayerUpdate ++; _VCL_InitializeDefaults( (root != null), false ); m_InLayerUpdate --; }
        /// <summary>
        /// Performs no initialization; a derived class calling it runs its own defaults.
        /// </summary>
        protected AudioDecompressor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {}

        static nint _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();
            // Only the first class in the chain to see Opened false opens the native object; the
            // base is then called with true.
            if( ! Opened ) OpenVcl( "TALAudioDecompressor", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
            
            base._VCL_InitializeDefaults( FormInitSection, true );
            
            System.IDisposable tmp_Decompressions = __m_VCL_Decompressions;    
            Remove_VCL_Child( __m_VCL_Decompressions );
            __m_VCL_Decompressions = new AudioCompressionItems( this, "Decompressions" );
            Vcl.VclProperty.DisposeElement( ref tmp_Decompressions );
            
            // AudioFormat is replaced after Decompressions, using the same keep, detach, create,
            // dispose order.
            System.IDisposable tmp_AudioFormat = __m_VCL_AudioFormat;    
            Remove_VCL_Child( __m_VCL_AudioFormat );
            __m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat" );
            Vcl.VclProperty.DisposeElement( ref tmp_AudioFormat );
            
        }

    	/// <summary>
    	/// Finalizer path: Dispose(false) runs without the disposing flag.
    	/// </summary>
    	~AudioDecompressor()
    	{
    		Dispose( false );
    	}
        

        protected override void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Decompressions );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioFormat );
            
            base.__INT_Disposed( disposing );
        }
        /* GENERATED CODE END */
    }
}

namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// Native entry points in the package library for reading and writing Decompressions and
    /// AudioFormat through an instance handle; SetLastError keeps each call's OS error code.
    /// </summary>
    class AudioDecompressor
    {
        [DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
        public static extern nint ALAudioDecompressor_o_TALAudioDecompressor_o_GetProperty_o_Decompressions(nint _Instance);

        [DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
        public static extern void ALAudioDecompressor_o_TALAudioDecompressor_o_SetProperty_o_Decompressions(nint _Instance, nint _Value);

        [DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
        public static extern nint ALAudioDecompressor_o_TALAudioDecompressor_o_GetProperty_o_AudioFormat(nint _Instance);

        [DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
        public static extern void ALAudioDecompressor_o_TALAudioDecompressor_o_SetProperty_o_AudioFormat(nint _Instance, nint _Value);
    }
}
