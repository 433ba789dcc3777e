/*
 * Wraps a native Vorbis decompressor instance. It exposes two settable child property objects and
 * several read-only stream details that are fetched from native code on every access. AudioFormat
 * and MasterPumping are managed wrappers created during initialization; assigning either one
 * copies the given object into a new wrapper and disposes both the old wrapper and the given
 * object. The stream details (sample rate, channel count, current time, vendor and comments) have
 * no managed cache. The string getters return an empty string until a handle exists, while the
 * numeric getters call native code directly. Initialization opens the native instance before
 * building the child wrappers.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.AudioLab
{
    [ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.AudioLab.VorbisDecompressor.bmp")]
    [ToolboxItem(true)]
    [System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]

	[Description("Decompresses Vorbis compressed audio.")]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class VorbisDecompressor : Ixvotix.AudioLab.BasicAudioDecompressor
	{
        #region Properties            

        /// <summary>
        /// Child wrapper parented to this component and named after the property; created in
        /// _VCL_InitializeDefaults and disposed in __INT_Disposed.
        /// </summary>
        AudioFormat __m_VCL_AudioFormat;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description("Desired output audio format.")]
		public virtual AudioFormat AudioFormat
 		{
			get
			{
			    return __m_VCL_AudioFormat;
			}		
			set
			{
				Vcl.IVclContainer previousParent = this;
			    AudioFormat item_to_dispose = __m_VCL_AudioFormat;
				Remove_VCL_Child( __m_VCL_AudioFormat );
   
				// The replacement is built from value and this container; the old wrapper is
				// removed as a child first and disposed only after the new one exists.
				__m_VCL_AudioFormat = new AudioFormat( previousParent, nameof(AudioFormat), value );

    			Vcl.VclProperty.DisposeElement( ref item_to_dispose );
				// The caller's object is disposed after the copy, so it cannot be reused.
				value.Dispose();
                
			}
		}
		Ixvotix.BasicLab.DefaultEnabledMasterPumping __m_VCL_MasterPumping;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description("Specifies the masterpumping settings.")]
		public virtual Ixvotix.BasicLab.DefaultEnabledMasterPumping MasterPumping
 		{
			get
			{
			    return __m_VCL_MasterPumping;
			}		
			set
			{
				Vcl.IVclContainer previousParent = this;
			    Ixvotix.BasicLab.DefaultEnabledMasterPumping item_to_dispose = __m_VCL_MasterPumping;
				Remove_VCL_Child( __m_VCL_MasterPumping );
   
				// Same replacement pattern as AudioFormat: the given settings are copied into a
				// new wrapper, and the given object is disposed afterwards.
				__m_VCL_MasterPumping = new Ixvotix.BasicLab.DefaultEnabledMasterPumping( previousParent, nameof(MasterPumping), value );

    			Vcl.VclProperty.DisposeElement( ref item_to_dispose );
				value.Dispose();
                
			}
		}
        
   
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("The comments embedded in the stream.")]
		public virtual string get_Comments(int AIndex)
        {
            IntPtr handle = Get_Own_Handle();
            if( handle == IntPtr.Zero )
			    return "";

			// The native call returns a string handle, which Vcl.Imports turns into a .NET string.
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VorbisDecompressor.ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_Comments( handle,  AIndex ));
        }
        
   
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Count embedded comments.")]
		public virtual int CommentCount
 		{
			get
			{
				// There is no zero-handle check, so the native instance must be opened before this
				// is read.
				return LocalImports.VorbisDecompressor.ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_CommentCount( Get_Own_Handle() );
			}
		}        
        
   
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("The name of the vendor.")]
		public virtual string Vendor
 		{
			get
			{
				// Goes through the protected getter, which returns an empty string while no handle
				// exists.
				return __VCL_Getter_Vendor();
			}
		}
		protected string __VCL_Getter_Vendor()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle == IntPtr.Zero )
			    return "";

			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VorbisDecompressor.ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_Vendor( handle ));
		}
        
   
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("The current audio sample rate.")]
		public virtual int SampleRate
 		{
			get
			{
				// Read live from native code each time; like CommentCount, it passes the handle
				// without checking for zero.
				return LocalImports.VorbisDecompressor.ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_SampleRate( Get_Own_Handle() );
			}
		}        
        
   
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Count audio channels.")]
		public virtual int ChannelCount
 		{
			get
			{
				return LocalImports.VorbisDecompressor.ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_ChannelCount( Get_Own_Handle() );
			}
		}        
        
   
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description("Current audio time compressed.")]
		public virtual long CurrentTime
 		{
			get
			{
				// Comes back from native code as a 64-bit integer, with no managed copy kept.
				return LocalImports.VorbisDecompressor.ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_CurrentTime( Get_Own_Handle() );
			}
		}        
        #endregion Properties                                     

		#region Methods
        
		public override void VCL_DestroyIntStorage()
        {
            // Only the two child wrappers have temporary storage to drop; this class keeps none of
            // its own.
            __m_VCL_AudioFormat.VCL_DestroyIntStorage();
            __m_VCL_MasterPumping.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
        #endregion Methods
		#region Events                                    


        #endregion Events       

        #region Constructor & Destructor                                               
        public override void MakeVCLInstance( bool FromAddRange )
		{
			// Skipped while a constructor has m_InUpdate raised.
			if( m_InUpdate > 0 )
				return;

			_VCL_InitializeDefaults( false, false );

			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
        
        public VorbisDecompressor()
            : base( null, null, true )
        {
            _VCL_InitializeDefaults();
        }
        
        public VorbisDecompressor( IComponent root )
            : base( null, root, false )
        {
            // With m_InUpdate raised, the OpenVcl flag m_FromDesignMode || m_InUpdate == 0 reduces
            // to m_FromDesignMode.
            m_InUpdate++;
            _VCL_InitializeDefaults( root != null );
            m_InUpdate--;
        }
        
        public VorbisDecompressor( IContainer container )
            : base( container, null, false )
        {
            m_InUpdate++;
            _VCL_InitializeDefaults( container != null );
            m_InUpdate--;
        }
        
        public VorbisDecompressor( bool FormInitSection )
            : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection );
        }
        
        public VorbisDecompressor( IComponent root, bool FormInitSection )
            : base( null, root, false )
        {
            // m_InLayerUpdate does not enter the OpenVcl flag, so the flag still follows
            // m_InUpdate.
            m_InLayerUpdate++;
            _VCL_InitializeDefaults( root != null );
            m_InLayerUpdate--;
        }
        
        protected VorbisDecompressor( IContainer container, IComponent root, bool from_default )
            : base( container, root, from_default )
        {
        }
        
        static private IntPtr _LoadVCLLibrary_()
        {
		    return Ixvotix.AudioLab.Package.Get_Package();
        }
        
        protected void _VCL_InitializeDefaults( bool FormInitSection = false, bool Opened = false )
        {
            _LoadVCLLibrary_();
			if( !Opened )
    			OpenVcl( "TALVorbisDecompressor", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
    		// Children are built after the native instance is opened and the base is initialized,
    		// each one named after its property.
    		__m_VCL_AudioFormat = new AudioFormat( this, nameof(AudioFormat ));
    
    		__m_VCL_MasterPumping = new Ixvotix.BasicLab.DefaultEnabledMasterPumping( this, nameof(MasterPumping ));
    
        }
        
        ~VorbisDecompressor()
        {
            Dispose( false );
        }
        
        protected override void __INT_Disposed( bool disposing )
        {
    		// Both children are disposed before the base dispose logic; DisposeElement takes each
    		// field by reference.
    		Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioFormat );
    		Vcl.VclProperty.DisposeElement( ref __m_VCL_MasterPumping );
    
            base.__INT_Disposed( disposing );
        }
        #endregion Constructor & Destructor       
        #region Global Methods
        static VorbisDecompressor()
        {
            // Registers the native class name against this type's full name once, before first
            // use.
            Vcl.TGlobalMap.RegisterVclName( "TALVorbisDecompressor", "Ixvotix.AudioLab.VorbisDecompressor" );
        }
        public static void ____ForceInit____()
        {
         }
        #endregion Global Methods
    }    
}
