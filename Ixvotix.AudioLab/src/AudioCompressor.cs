/*
 * Wraps the native component registered as "TALAudioCompressor" as a .NET designer component that
 * owns one AudioCompressionItems collection, Compressions. Every public constructor runs
 * _VCL_InitializeDefaults, which calls Package.Get_Package, opens the native object unless Opened
 * is true, lets the base class set its defaults and then installs a fresh collection. The setter
 * and the init step swap the collection in the same order: keep the old one, detach it, build the
 * new one, dispose the old one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Ixvotix.SignalLab;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;

using Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
    [TypeConverter(typeof(VCLCopmonentConverter))]
    [ToolboxBitmapAttribute(typeof(LPResFinder), "Ixvotix.AudioLab.AudioCompressor.bmp")]
    [Description("Compresses audio.")]
    [ToolboxItem(true)]
    [Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
    public class AudioCompressor : Ixvotix.AudioLab.BasicAudioCompressor
    {
        /* GENERATED CODE START */
        AudioCompressionItems __m_VCL_Compressions;
        /// <summary>
        /// Maps the native class name to this .NET type; the runtime runs it once, before the type
        /// is first used.
        /// </summary>
        static AudioCompressor()
        {
            Vcl.TGlobalMap.RegisterVclName("TALAudioCompressor", "Ixvotix.AudioLab.AudioCompressor");
        }

        /// <summary>
        /// Has no body, but calling it still makes the runtime run the static constructor first,
        /// and with it the name registration.
        /// </summary>
        public new static void ____ForceInit____()
        {
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        [Description("Desired audio compression.")]
        [Browsable(true)]
        public virtual AudioCompressionItems Compressions 
        { 
            get { return __m_VCL_Compressions; }
            set
            {
                // The old collection is detached before the new one is built from value, and both
                // the old one and the passed-in value are disposed afterwards, so the caller must
                // not use value after the assignment.
                System.IDisposable tmp = __m_VCL_Compressions;
                
                Remove_VCL_Child( __m_VCL_Compressions );
                
                __m_VCL_Compressions = new AudioCompressionItems( this, "Compressions", value ); 
                
                Vcl.VclProperty.DisposeElement( ref tmp );
                value.Dispose(); 
            }
        }
        
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Compressions.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Re-runs initialization only when m_InUpdate is 0, so while a constructor holds the
        /// counter at 1 this does nothing; internal storage is then dropped unless FromAddRange is
        /// true.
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
        public AudioCompressor() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
        /// <summary>
        /// Raising m_InUpdate makes OpenVcl's third flag false unless m_FromDesignMode is set; a
        /// non-null root turns FormInitSection on.
        /// </summary>
        public AudioCompressor( System.ComponentModel.IComponent root ) : base( null, root, false )  { m_InUpdate ++; _VCL_InitializeDefaults( (root != null), false ); m_InUpdate --; }
        public AudioCompressor( System.ComponentModel.IContainer container ) : base( container, null, false ) { m_InUpdate ++; _VCL_InitializeDefaults( (container != null), false ); m_InUpdate --; }
        public AudioCompressor( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
        /// <summary>
        /// FormInitSection comes from root != null, not from the parameter, and the counter raised
        /// is m_InLayerUpdate rather than m_InUpdate.
        /// </summary>
        public AudioCompressor( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false ) { m_InLayerUpdate ++; _VCL_InitializeDefaults( (root != null), false ); m_InLayerUpdate --; }
        /// <summary>
        /// Runs no initialization, so a derived class that uses it must run its own defaults.
        /// </summary>
        protected AudioCompressor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default ) {}

        static nint _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }
        /// <summary>
        /// With Opened false the native object is opened here; the base class is always called with
        /// Opened true.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();
            if( ! Opened ) OpenVcl( "TALAudioCompressor", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
            
            base._VCL_InitializeDefaults( FormInitSection, true );
            
            System.IDisposable tmp_Compressions = __m_VCL_Compressions;    
            Remove_VCL_Child( __m_VCL_Compressions );
            __m_VCL_Compressions = new AudioCompressionItems( this, "Compressions" );
            Vcl.VclProperty.DisposeElement( ref tmp_Compressions );
            
        }

    	~AudioCompressor()
    	{
    		Dispose( false );
    	}
        

        protected override void __INT_Disposed( bool disposing )
        {
            // The collection is released before the base class disposes the rest of the component.
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Compressions );
            
            base.__INT_Disposed( disposing );
        }
        /* GENERATED CODE END */
    }
}

namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// Native entry points in the package library that read and write Compressions through an
    /// instance handle; SetLastError keeps the OS error code of each call for
    /// Marshal.GetLastWin32Error.
    /// </summary>
    class AudioCompressor
    {
        [DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
        public static extern nint ALAudioCompressor_o_TALAudioCompressor_o_GetProperty_o_Compressions(nint _Instance);

        [DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError = true)]
        public static extern void ALAudioCompressor_o_TALAudioCompressor_o_SetProperty_o_Compressions(nint _Instance, nint _Value);
    }
}
