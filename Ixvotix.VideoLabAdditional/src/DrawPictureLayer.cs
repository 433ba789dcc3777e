/*
 * Wraps a native picture layer as a .NET layer component with Picture, Width, Height, Stretched
 * and AutoSize properties. The four value properties use a cache-or-native scheme. Setters write
 * to a private storage object when there is no handle or storage already exists. Getters return an
 * assigned stored value, else the native value, else a default: 80 for Width and Height, false for
 * Stretched, true for AutoSize. Picture lives in a managed field; it is pushed to the native layer
 * on each set that has a handle, and again whenever stored values are replayed. Constructors fetch
 * the package and open the native class through _VCL_InitializeDefaults, and the update counters
 * shape the OpenVcl flags.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;


namespace Ixvotix.VideoLab
{
    using Imports = Vcl.Imports;
    namespace LocalImports
    {
        /// <summary>
        /// Each import acts on the native layer identified by _Instance; Width and Height pass as
        /// float, and Stretched and AutoSize as bool.
        /// </summary>
        internal class DrawPictureLayer
        {

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern IntPtr VLBasicDrawLayers_o_TVLDrawPictureLayer_o_GetProperty_o_Picture( IntPtr _Instance );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern void VLBasicDrawLayers_o_TVLDrawPictureLayer_o_SetProperty_o_Picture( IntPtr _Instance, IntPtr _Value );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern float VLBasicDrawLayers_o_TVLDrawPictureLayer_o_GetProperty_o_Width( IntPtr _Instance );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern void VLBasicDrawLayers_o_TVLDrawPictureLayer_o_SetProperty_o_Width( IntPtr _Instance, float _Value );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern float VLBasicDrawLayers_o_TVLDrawPictureLayer_o_GetProperty_o_Height( IntPtr _Instance );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern void VLBasicDrawLayers_o_TVLDrawPictureLayer_o_SetProperty_o_Height( IntPtr _Instance, float _Value );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern bool VLBasicDrawLayers_o_TVLDrawPictureLayer_o_GetProperty_o_Stretched( IntPtr _Instance );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern void VLBasicDrawLayers_o_TVLDrawPictureLayer_o_SetProperty_o_Stretched( IntPtr _Instance, bool _Value );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern bool VLBasicDrawLayers_o_TVLDrawPictureLayer_o_GetProperty_o_AutoSize( IntPtr _Instance );

            [DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError = true)]
            public static extern void VLBasicDrawLayers_o_TVLDrawPictureLayer_o_SetProperty_o_AutoSize( IntPtr _Instance, bool _Value );
        }
    }

    /// <summary>
    /// The toolbox bitmap is an embedded resource located through LPResFinder's type; the
    /// TypeConverter controls how designers convert the component.
    /// </summary>
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLabAdditional.DrawPictureLayer.bmp")]
    [Description( "Layer drawing image." )]
    [ToolboxItem(false)]
    [TypeConverter(typeof(VCLCopmonentConverter))]
    public class DrawPictureLayer : DrawXYLayer
    {
		/// <summary>
		/// Maps the native class name TVLDrawPictureLayer to this managed type; the runtime runs
		/// this once, before the type is first used.
		/// </summary>
		static DrawPictureLayer()
		{
            TGlobalMap.RegisterVclName("TVLDrawPictureLayer", "Ixvotix.VideoLab.DrawPictureLayer");
		}

		/// <summary>
		/// The body is empty, but calling it makes the runtime run the static constructor first,
		/// which registers the name without creating an instance.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

        /// <summary>
        /// There is no slot for Picture because m_VCL_Picture always holds the image; only the four
        /// value properties need caching.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<float> Width;
            public VclTmpStorage<float> Height;
            public VclTmpStorage<bool> Stretched;
            public VclTmpStorage<bool> AutoSize;

        }

        /// <summary>
        /// While null, setters write to the native layer. While non-null, setters write here even
        /// when a handle exists, and getters prefer assigned slots.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Snapshots native values into new storage before the base class runs, unless storage
        /// already exists, in which case it is kept so cached values are not overwritten. Picture
        /// needs no snapshot because its managed field already holds it.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle ) 
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
        
                // Without a handle the storage stays empty, so getters return their defaults until
                // values are set.
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    // tmp is not yet in the field, so these getters read the native layer
                    // directly.
                    tmp.Width.Set( Width );
                    tmp.Height.Set( Height );
                    tmp.Stretched.Set( Stretched );
                    tmp.AutoSize.Set( AutoSize );
                }

                __VCL_TMP_Storage__ = tmp;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Applies cached state once a handle exists: Picture first, then the four stored values,
        /// then the base class's own state. Without a handle nothing is applied here.
        /// </summary>
        public override void VCL_PopulateFromStorage() 
        {
            IntPtr _Handle = Get_Own_Handle();
            if( _Handle != IntPtr.Zero )
            {
                // This runs whether or not storage exists, so an image assigned while there was no
                // handle reaches the native layer as soon as a handle is present.
                Imports.VCL_AssignPictureProperty( _Handle, "Picture", this.m_VCL_Picture );
            
                if( __VCL_TMP_Storage__ != null )
                {
                    __T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
                    // The field is cleared before the replay. The setters write to storage
                    // whenever it is non-null, so keeping it would route the values back into
                    // storage instead of to the native setters.
                    __VCL_TMP_Storage__ = null;
                    // Only assigned slots are written, in the order Width, Height, Stretched,
                    // AutoSize. For example, with only Stretched stored as true, just the native
                    // Stretched changes.
                    if( tmp.Width.IsAssigned() )
                        Width = tmp.Width.Get();
                    if( tmp.Height.IsAssigned() )
                        Height = tmp.Height.Get();
                    if( tmp.Stretched.IsAssigned() )
                        Stretched = tmp.Stretched.Get();
                    if( tmp.AutoSize.IsAssigned() )
                        AutoSize = tmp.AutoSize.Get();
                }
            }

            base.VCL_PopulateFromStorage();
        }
        
		/// <summary>
		/// Managed copy of the image, kept whether or not a handle exists; the Picture getter
		/// returns this field and never reads the native layer.
		/// </summary>
		System.Drawing.Image m_VCL_Picture = null;
        [Browsable( true ),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),

        Description( "Specifies the image to be rendered in the layer." ),
        DefaultValue( null )]
        public virtual System.Drawing.Image Picture
        {
            // Stores the image, then forwards it when a handle exists. Without a handle it waits
            // in m_VCL_Picture for VCL_PopulateFromStorage. A null image is stored and forwarded
            // the same way.
            set
            {
                m_VCL_Picture = value;

                IntPtr _Handle = Get_Own_Handle();
                if( _Handle != IntPtr.Zero )
                { 
                    Imports.VCL_AssignPictureProperty( _Handle, "Picture", value );
                }
            }
            get
            {
                return m_VCL_Picture;
            }
        }

        [Browsable( true ),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),

        Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor)),
        DefaultValue( 80 ),

        Description( "Specifies the Width of the layer.")]
        public virtual float Width
        {
            get
            {
                 return __VCL_Getter_Width( 80 );
            }

            set 
            {
                // The first set without a handle creates storage. Once storage exists the value
                // stays there even if a handle is present, and the native setter runs only when
                // there is a handle and no storage.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && (__VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Width.Set( value );
                    return;
                }

                LocalImports.DrawPictureLayer.VLBasicDrawLayers_o_TVLDrawPictureLayer_o_SetProperty_o_Width( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Lookup order is an assigned stored value, then the native value, then _default_value_.
        /// For example, a layer without a handle that was never given a width returns 80; after
        /// Width = 120f it returns 120 from storage.
        /// </summary>
        protected float __VCL_Getter_Width( float _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Width.IsAssigned() )
                return __VCL_TMP_Storage__.Width.Get();
        
            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.DrawPictureLayer.VLBasicDrawLayers_o_TVLDrawPictureLayer_o_GetProperty_o_Width( Get_Own_Handle() );

            return _default_value_;
        }

        [Browsable( true ),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),

        Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor)),
        DefaultValue( 80 ),

        Description( "Specifies the Height of the layer."	 )]
        public virtual float Height
        {
            get
            {
                 return __VCL_Getter_Height( 80 );
            }

            set 
            {
                if( ( Get_Own_Handle() == IntPtr.Zero ) && (__VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Height.Set( value );
                    return;
                }

                LocalImports.DrawPictureLayer.VLBasicDrawLayers_o_TVLDrawPictureLayer_o_SetProperty_o_Height( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Same lookup order as __VCL_Getter_Width; the Height getter also passes 80.
        /// </summary>
        protected float __VCL_Getter_Height( float _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Height.IsAssigned() )
                return __VCL_TMP_Storage__.Height.Get();
        
            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.DrawPictureLayer.VLBasicDrawLayers_o_TVLDrawPictureLayer_o_GetProperty_o_Height( Get_Own_Handle() );

            return _default_value_;
        }

        [Browsable( true ),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),

        DefaultValue( false ),
        Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor)),

        Description( "Specifies if the image will be stretched."	 )]
        public virtual bool Stretched
        {
            get
            {
                 return __VCL_Getter_Stretched( false );
            }

            set 
            {
                if( ( Get_Own_Handle() == IntPtr.Zero ) && (__VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Stretched.Set( value );
                    return;
                }

                LocalImports.DrawPictureLayer.VLBasicDrawLayers_o_TVLDrawPictureLayer_o_SetProperty_o_Stretched( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Same lookup order; the Stretched getter passes false.
        /// </summary>
        protected bool __VCL_Getter_Stretched( bool _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Stretched.IsAssigned() )
                return __VCL_TMP_Storage__.Stretched.Get();
        
            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.DrawPictureLayer.VLBasicDrawLayers_o_TVLDrawPictureLayer_o_GetProperty_o_Stretched( Get_Own_Handle() );

            return _default_value_;
        }

        [Browsable( true ),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Visible),

        DefaultValue( true ),
        Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(UITypeEditor)),

        Description( "Specifies if the layer will auto size to the image size."	 )]
        public virtual bool AutoSize
        {
            get
            {
                 return __VCL_Getter_AutoSize( true );
            }

            set 
            {
                if( ( Get_Own_Handle() == IntPtr.Zero ) && (__VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.AutoSize.Set( value );
                    return;
                }

                LocalImports.DrawPictureLayer.VLBasicDrawLayers_o_TVLDrawPictureLayer_o_SetProperty_o_AutoSize( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Same lookup order; the AutoSize getter passes true, so a layer with no handle and no
        /// stored value reports auto-sizing.
        /// </summary>
        protected bool __VCL_Getter_AutoSize( bool _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.AutoSize.IsAssigned() )
                return __VCL_TMP_Storage__.AutoSize.Get();
        
            if( Get_Own_Handle() != IntPtr.Zero )
                return LocalImports.DrawPictureLayer.VLBasicDrawLayers_o_TVLDrawPictureLayer_o_GetProperty_o_AutoSize( Get_Own_Handle() );

            return _default_value_;
        }

        /// <summary>
        /// Drops the cached value properties without applying them. m_VCL_Picture is not touched,
        /// so the image still reaches the native layer on the next VCL_PopulateFromStorage.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Acts only outside an update, that is, when m_InUpdate is 0. Inside an update the call
        /// does nothing.
        /// </summary>
        public override void	MakeVCLInstance(bool FromAddRange)
        {
            if( m_InUpdate == 0 )
            {
			    _VCL_InitializeDefaults( false, false );
			    // When called from AddRange the storage is kept, so cached values remain for a
			    // later replay; otherwise they are discarded.
			    if( !FromAddRange )
        	    {
				    VCL_DestroyIntStorage();
        	    }
            }
        }

		/// <summary>
		/// Passes true as from_default to the base constructor and opens the native class with
		/// FormInitSection false.
		/// </summary>
		public DrawPictureLayer() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// Raising m_InUpdate makes the m_InUpdate == 0 test fail, so OpenVcl's third flag becomes
		/// m_FromDesignMode alone. The form-init flag is true exactly when root is given.
		/// </summary>
		public DrawPictureLayer( IComponent root ) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( (root != null), false );
			m_InUpdate--;
		}

		/// <summary>
		/// Lets the caller set FormInitSection directly; no counter changes.
		/// </summary>
		public DrawPictureLayer( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// Raises m_InLayerUpdate rather than m_InUpdate around initialization, and passes root !=
		/// null as the form-init flag instead of the FormInitSection argument.
		/// </summary>
		public DrawPictureLayer( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( (root != null), false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Runs no initialization of its own, leaving _VCL_InitializeDefaults to the caller.
		/// </summary>
		protected DrawPictureLayer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default ) { }

		/// <summary>
		/// Returns the package handle; _VCL_InitializeDefaults discards it, so only the call itself
		/// matters there.
		/// </summary>
		private static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VideoLabAdditional.Package.Get_Package();
		}

		/// <summary>
		/// Fetches the package, opens TVLDrawPictureLayer unless Opened is true, then calls the
		/// base implementation.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened) 
		{
			_LoadVCLLibrary_();

			if( !Opened )
            {
				// The third argument is true in design mode or outside an update. For example,
				// from the parameterless constructor with m_InUpdate at 0 it is true; from the
				// root constructor it equals m_FromDesignMode.
				OpenVcl( "TVLDrawPictureLayer", FormInitSection, m_FromDesignMode || (m_InUpdate == 0), true);
            }

			// Passes true for Opened because the native class has already been opened here or by
			// the caller.
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
    }
}
