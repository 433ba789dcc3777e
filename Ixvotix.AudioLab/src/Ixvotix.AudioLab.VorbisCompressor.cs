/*
 * Wraps a native Vorbis compressor instance and keeps its Quality setting in a managed temporary
 * store while no native handle exists. Quality reads try that store first, then the native
 * instance, then the default 0.1; writes go to the store while it exists and to the native
 * instance otherwise. VCL_PopulateStorage snapshots the native value into a new store, and
 * VCL_PopulateFromStorage pushes an assigned value back once a handle is available. Comments is a
 * child wrapper created during initialization, replaced wholesale on assignment and disposed with
 * the component.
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
    [ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.AudioLab.VorbisCompressor.bmp")]
    [ToolboxItem(true)]
    [System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]

	[Description("Compresses audio using Vorbis.")]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class VorbisCompressor : Ixvotix.AudioLab.BasicAudioCompressor
	{
        class __T_VCL_TMP_STORAGE__
        {
    
            /// <summary>
            /// Holds a Quality set while no native instance could take it; IsAssigned tells an
            /// explicit value apart from an empty slot.
            /// </summary>
            public Vcl.VclTmpStorage<double> Quality;
        }
        /// <summary>
        /// Null whenever values go straight to the native instance.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;    
        

        #region Properties            

        OggCommentItems __m_VCL_Comments;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
		[Browsable(true)]
		[Description("Comments to be embedded in the compressed audio.")]
		public virtual OggCommentItems Comments
 		{
			get
			{
			    return __m_VCL_Comments;
			}		
			set
			{
				Vcl.IVclContainer previousParent = this;
			    OggCommentItems item_to_dispose = __m_VCL_Comments;
				Remove_VCL_Child( __m_VCL_Comments );
   
				// The new wrapper takes its contents from value and is parented to this component;
				// the old wrapper is detached first and disposed only afterwards.
				__m_VCL_Comments = new OggCommentItems( previousParent, nameof(Comments), value );

    			Vcl.VclProperty.DisposeElement( ref item_to_dispose );
				// The passed-in object is disposed once it has been copied, so callers must not
				// keep using it after the assignment.
				value.Dispose();
                
			}
		}
		protected double __VCL_Getter_Quality( double _default_value_ )
		{
			// A pending stored value wins over the native one, so a value set before the handle
			// existed reads back unchanged.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Quality.IsAssigned() )
			    return __VCL_TMP_Storage__.Quality.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			    return LocalImports.VorbisCompressor.ALVorbisCompressor_o_TALVorbisCompressor_o_GetProperty_o_Quality( Get_Own_Handle() );

			return _default_value_;
		}
        
   
		[DefaultValue(0.1)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
		[Browsable(true)]
		[Description("Vorbis quality level.")]
		public virtual double Quality
 		{
			get
			{
				return __VCL_Getter_Quality( 0.1 );
			}
			
			set
			{
                // With no handle, a store is created. With a handle and an existing store, the
                // value still goes to the store, and VCL_PopulateFromStorage later pushes it to
                // native code.
                if( this.Get_Own_Handle() == IntPtr.Zero )
	    			if( __VCL_TMP_Storage__ == null )
    					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
                if( __VCL_TMP_Storage__ != null )
                { 
                    __VCL_TMP_Storage__.Quality.Set( value );
                    return;
                }
        
				LocalImports.VorbisCompressor.ALVorbisCompressor_o_TALVorbisCompressor_o_SetProperty_o_Quality( Get_Own_Handle(), value );
			}
		}        
        #endregion Properties                                     

		#region Methods
        
		public override void VCL_DestroyIntStorage()
        {
            // Any Quality still waiting in the store is dropped here, not written to the native
            // instance.
            __VCL_TMP_Storage__ = null;
            __m_VCL_Comments.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
        #endregion Methods
		#region Events                                    


        #endregion Events       

        #region Constructor & Destructor                                               
        public override void MakeVCLInstance( bool FromAddRange )
		{
			// Ignored while a constructor holds m_InUpdate raised.
			if( m_InUpdate > 0 )
				return;

			_VCL_InitializeDefaults( false, false );

			// Outside AddRange, leftover temporary storage is discarded once the instance has been
			// opened.
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
        
        public VorbisCompressor()
            : base( null, null, true )
        {
            _VCL_InitializeDefaults();
        }
        
        public VorbisCompressor( IComponent root )
            : base( null, root, false )
        {
            // Raising m_InUpdate makes the OpenVcl flag m_FromDesignMode || m_InUpdate == 0 depend
            // only on m_FromDesignMode: if m_InUpdate was 0 before, it is 1 during the call.
            m_InUpdate++;
            _VCL_InitializeDefaults( root != null );
            m_InUpdate--;
        }
        
        public VorbisCompressor( IContainer container )
            : base( container, null, false )
        {
            m_InUpdate++;
            _VCL_InitializeDefaults( container != null );
            m_InUpdate--;
        }
        
        public VorbisCompressor( bool FormInitSection )
            : base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection );
        }
        
        public VorbisCompressor( IComponent root, bool FormInitSection )
            : base( null, root, false )
        {
            // This overload raises m_InLayerUpdate instead, so the OpenVcl flag is true whenever
            // m_InUpdate is 0.
            m_InLayerUpdate++;
            _VCL_InitializeDefaults( root != null );
            m_InLayerUpdate--;
        }
        
        protected VorbisCompressor( IContainer container, IComponent root, bool from_default )
            : base( container, root, from_default )
        {
        }
        
        static private IntPtr _LoadVCLLibrary_()
        {
		    return Ixvotix.AudioLab.Package.Get_Package();
        }
        
        protected void _VCL_InitializeDefaults( bool FormInitSection = false, bool Opened = false )
        {
            // Ensures the package is loaded; the returned handle is not kept.
            _LoadVCLLibrary_();
			if( !Opened )
    			OpenVcl( "TALVorbisCompressor", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
    		// Created after the native instance is opened, so constructors that call this method
    		// leave Comments non-null.
    		__m_VCL_Comments = new OggCommentItems( this, nameof(Comments ));
    
        }
        
        ~VorbisCompressor()
        {
            // Finalizer path, so disposing is false.
            Dispose( false );
        }
        
        protected override void __INT_Disposed( bool disposing )
        {
    		// The child wrapper is released before the base dispose logic runs.
    		Vcl.VclProperty.DisposeElement( ref __m_VCL_Comments );
    
            base.__INT_Disposed( disposing );
        }
        #endregion Constructor & Destructor       
        #region Global Methods
        static VorbisCompressor()
        {
            Vcl.TGlobalMap.RegisterVclName( "TALVorbisCompressor", "Ixvotix.AudioLab.VorbisCompressor" );
        }
        public static void ____ForceInit____()
        {
         }
        #region VCL_TMP_STORAGE
        public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

        public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
    			__T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();

				// Without a handle the store stays empty, so Quality reads return 0.1 until a
				// value is set.
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Quality is read before the new store is attached, so this takes the native
					// value.
					storage.Quality.Set( Quality );
				}

				__VCL_TMP_Storage__ = storage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}
        
        public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// The store is detached first because the Quality setter writes into any existing
				// store; with the field null, the setter reaches the native instance.
				__VCL_TMP_Storage__ = null;

                if( storage.Quality.IsAssigned() )
                    Quality = storage.Quality.Get();

			}

			base.VCL_PopulateFromStorage();
		}
        #endregion

        #endregion Global Methods
    }    
}
