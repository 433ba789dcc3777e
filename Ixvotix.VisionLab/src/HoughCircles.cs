using System;
using System.ComponentModel;
using System.Drawing;

using Vcl;

using Ixvotix.VisionLab.LocalImports;

namespace Ixvotix.VisionLab
{
	[System.ComponentModel.Description("Finds circles in the image using Hough transform.")]
	[System.ComponentModel.DesignerAttribute( "Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design" )]
	[System.ComponentModel.TypeConverterAttribute( typeof( VCLCopmonentConverter ) )]
	[System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VisionLab.HoughCircles.bmp" )]
    [System.ComponentModel.ToolboxItem(true)]
    /// <summary>
    /// Finds circles in the image using Hough transform.
    /// </summary>
	public class HoughCircles : QueueVisionComponent
	{
		// VCL Fields
        OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        Vcl.VclEventStorage<Ixvotix.VisionLab.CirclesNotifyEvent, Ixvotix.VisionLab.LocalImports.HoughCircles.__t_VCL_OnCirclesDetect> __m_VCL_OnCirclesDetect;
        Ixvotix.VisionLab.HoughSmooth __m_VCL_Smooth;
        Ixvotix.VisionLab.HoughThreshold __m_VCL_Threshold;

        class __T_VCL_TMP_STORAGE__
        {
			public Vcl.VclTmpStorage<System.Double> Resolution = new Vcl.VclTmpStorage<System.Double>();
			public Vcl.VclTmpStorage<System.Double> MinDistance = new Vcl.VclTmpStorage<System.Double>();
			public Vcl.VclTmpStorage<uint> MinRadius = new Vcl.VclTmpStorage<uint>();
			public Vcl.VclTmpStorage<uint> MaxRadius = new Vcl.VclTmpStorage<uint>();
        }

        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

        static HoughCircles()
        {
            Vcl.TGlobalMap.RegisterVclName( "TVLHoughCircles", "Ixvotix.VisionLab.HoughCircles" );
        }

        public static void ____ForceInit____()
        {
        }

		/// <summary>
		/// Returns whether the property values are held in temporary storage.
		/// </summary>
        public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ TmpStorage = new __T_VCL_TMP_STORAGE__();
                if( ( Get_Own_Handle() != IntPtr.Zero ))
                {
                    TmpStorage.Resolution.Set( Resolution );
                    TmpStorage.MinDistance.Set( MinDistance );
                    TmpStorage.MinRadius.Set( MinRadius );
                    TmpStorage.MaxRadius.Set( MaxRadius );
                }

                __VCL_TMP_Storage__ = TmpStorage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Populate the properties that has been proviosyli stored.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr handle = Get_Own_Handle();
            if( handle != IntPtr.Zero )
            {

                if( __VCL_TMP_Storage__ != null )
                {
                    __T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
                    __VCL_TMP_Storage__ = null;

                    if( TmpStorage.Resolution.IsAssigned()) Resolution = TmpStorage.Resolution.Get();
                    if( TmpStorage.MinDistance.IsAssigned()) MinDistance = TmpStorage.MinDistance.Get();
                    if( TmpStorage.MinRadius.IsAssigned()) MinRadius = TmpStorage.MinRadius.Get();
                    if( TmpStorage.MaxRadius.IsAssigned()) MaxRadius = TmpStorage.MaxRadius.Get();
                }
                __m_VCL_OnCirclesDetect.Dispatch.CheckReff( handle, __m_VCL_OnCirclesDetect.Value );

            }

            base.VCL_PopulateFromStorage();

        }

        /// <summary>
        /// Occurs each time circles are detected.
        /// </summary>
        [System.ComponentModel.Description("Occurs each time circles are detected.")]
        public event Ixvotix.VisionLab.CirclesNotifyEvent CirclesDetect { add{ __m_VCL_OnCirclesDetect.Value += value; __m_VCL_OnCirclesDetect.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnCirclesDetect.Value ); } remove{ __m_VCL_OnCirclesDetect.Value -= value; __m_VCL_OnCirclesDetect.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnCirclesDetect.Value ); } }

        /// <summary>
        /// The detected circles data output pin of the component.
        /// </summary>
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The detected circles data output pin of the component.")]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            get { return __m_VCL_OutputPin; }
            set
            {
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
            }
        }

        /// <summary>
        /// Smoothing will be performed on the image.
        /// </summary>
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Smoothing will be performed on the image.")]
		public virtual Ixvotix.VisionLab.HoughSmooth Smooth
		{
			get { return __m_VCL_Smooth; }
			set
			{
				System.IDisposable OldValue = __m_VCL_Smooth;
				Remove_VCL_Child( __m_VCL_Smooth );
                __m_VCL_Smooth = new Ixvotix.VisionLab.HoughSmooth( this, "Smooth", value );
				VclProperty.DisposeElement( ref OldValue );
			}
		}

        /// <summary>
        /// Threshold of the Hough detection.
        /// </summary>
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Threshold of the Hough detection.")]
		public virtual Ixvotix.VisionLab.HoughThreshold Threshold
		{
			get { return __m_VCL_Threshold; }
			set
			{
				System.IDisposable OldValue = __m_VCL_Threshold;
				Remove_VCL_Child( __m_VCL_Threshold );
                __m_VCL_Threshold = new Ixvotix.VisionLab.HoughThreshold( this, "Threshold", value );
				VclProperty.DisposeElement( ref OldValue );
			}
		}

        /// <summary>
        /// Resolution of the accumulator used to detect centers of the circles.
        /// </summary>
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Resolution of the accumulator used to detect centers of the circles.")]
		public virtual double Resolution
		{
			get { return __VCL_Getter_Resolution( 0.0 ); }
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null )) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Resolution.Set( value );
					return;
				}

				LocalImports.HoughCircles.VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_Resolution( Get_Own_Handle(), value );
			}
		}

		// Property with Getter
		protected double __VCL_Getter_Resolution( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.Resolution.Get();;
			if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.HoughCircles.VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_Resolution( Get_Own_Handle() );

			return _default_value_;
		}

        /// <summary>
        /// Minimum distance between centers of the detected circles.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("Minimum distance between centers of the detected circles.")]
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual double MinDistance
		{
			get { return __VCL_Getter_MinDistance( 0.0 ); }
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null )) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MinDistance.Set( value );
					return;
				}

				LocalImports.HoughCircles.VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_MinDistance( Get_Own_Handle(), value );
			}
		}

		// Property with Getter
		protected double __VCL_Getter_MinDistance( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.MinDistance.Get();;
			if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.HoughCircles.VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_MinDistance( Get_Own_Handle() );

			return _default_value_;
		}

        /// <summary>
        /// Minimal radius of the circles to search for.
        /// </summary>
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Minimal radius of the circles to search for.")]
		public virtual uint MinRadius
		{
			get { return __VCL_Getter_MinRadius( 0 ); }
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null )) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MinRadius.Set( value );
					return;
				}

				LocalImports.HoughCircles.VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_MinRadius( Get_Own_Handle(), value );
			}
		}

		// Property with Getter
		protected uint __VCL_Getter_MinRadius( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.MinRadius.Get();;
			if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.HoughCircles.VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_MinRadius( Get_Own_Handle() );

			return _default_value_;
		}

        /// <summary>
        /// Maximal radius of the circles to search for.
        /// </summary>
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DefaultValue(0)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Maximal radius of the circles to search for.")]
		public virtual uint MaxRadius
		{
			get { return __VCL_Getter_MaxRadius( 0 ); }
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null )) 
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.MaxRadius.Set( value );
					return;
				}

				LocalImports.HoughCircles.VLHoughCircles_o_TVLHoughCircles_o_SetProperty_o_MaxRadius( Get_Own_Handle(), value );
			}
		}

		// Property with Getter
		protected uint __VCL_Getter_MaxRadius( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null ) return __VCL_TMP_Storage__.MaxRadius.Get();;
			if( Get_Own_Handle() != IntPtr.Zero ) return LocalImports.HoughCircles.VLHoughCircles_o_TVLHoughCircles_o_GetProperty_o_MaxRadius( Get_Own_Handle() );

			return _default_value_;
		}

        /// <summary>
        /// Registers the Pins of the component in the OpenWire system.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
            base._VCL_RegisterPins();
        }

        /// <summary>
        /// Unregisters the hardware Pins of the component in the OpenWire system.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Destroys any initial specified data.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_Smooth.VCL_DestroyIntStorge();
            __m_VCL_Threshold.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();

        }

        /// <summary>
        /// Make VCL instance.
        /// </summary>
        /// <param name="FromAddRange">Specifies whether the method is called from UpdateIDEProperties or not.</param>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
                _VCL_InitializeDefaults( false, false );
                if( FromAddRange == false )
                    VCL_DestroyIntStorge();

            }
		}


        /// <summary> 
        /// Component Constructor. 
        /// </summary> 
        public HoughCircles() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
        {
            // This call is required by the Component Designer.
            _VCL_InitializeDefaults( false, false );
        }

        /// <summary> 
        /// Constructor for the Component with the component owner supplied.
        /// This should be used if the component is created dynamically.
        /// </summary> 
        /// <param name="root">The component that will own this component.</param>
        public HoughCircles( System.ComponentModel.IComponent root ) : base( null, root, false )
        {
            m_InUpdate++;
            // The component is being created dynamically
            // Call this to initialize valid default values for the component.
            // This will also run any component initializers.
            _VCL_InitializeDefaults( null != root, false );
            m_InUpdate--;
        }

        /// <summary> 
        /// Constructor for the Component with the owner container supplied.
        /// This should be used if the component is used manually in the designer.
        /// </summary> 
        /// <param name="container"> The container that will hold this component.</param>
        public HoughCircles( System.ComponentModel.IContainer container ) : base( container, null, false )
        {
            m_InUpdate++;
            // The component is being created dynamically
            // Call this to initialize valid default values for the component.
            // This will also run any component initializers.
            _VCL_InitializeDefaults( container != null, false );
            m_InUpdate--;
        }

        /// <summary> 
        /// Constructor for the Component with the FormInitSection or not.
        /// </summary> 
        /// <param name="FormInitSection">Whether to call the InitializeSection method.</param>
        public HoughCircles( bool FormInitSection ) : base( null, null, false )
        {
            // This call is required by the Component Designer.
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        /// <summary> 
        /// Constructor for the Component with the component owner supplied.
        /// This should be used if the component is created dynamically.
        /// </summary> 
        /// <param name="root">The component that will own this component.</param>
        /// <param name="FormInitSection">Whether to call the InitializeSection method.</param>
        public HoughCircles( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            m_InLayerUpdate++;
            // The component is being created dynamically
            // Call this to initialize valid default values for the component.
            // This will also run any component initializers.
            _VCL_InitializeDefaults( null != root, false );
            m_InLayerUpdate--;
        }

        /// <summary> 
        /// Component Constructor. 
        /// </summary> 
        protected HoughCircles( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }

		static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

        protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();

            if( !Opened ) OpenVcl("TVLHoughCircles", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
            base._VCL_InitializeDefaults(FormInitSection, true );
            //! Initialize Events
            __m_VCL_OnCirclesDetect.Dispatch = new LocalImports.HoughCircles.__t_VCL_OnCirclesDetect( this );
            //! Initialize Events
            //! Initialize Children Fields
			{
                IDisposable OldValue = __m_VCL_Smooth;
				Remove_VCL_Child( __m_VCL_Smooth );
                __m_VCL_Smooth = new Ixvotix.VisionLab.HoughSmooth( this, "Smooth" );
				VclProperty.DisposeElement( ref OldValue );
			}

			{
                IDisposable OldValue = __m_VCL_Threshold;
				Remove_VCL_Child( __m_VCL_Threshold );
                __m_VCL_Threshold = new Ixvotix.VisionLab.HoughThreshold( this, "Threshold" );
				VclProperty.DisposeElement( ref OldValue );
			}
            //! Initialize Children Fields
            //! Initialize Hardware Fields

            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
            //! Initialize Hardware Fields
        }

		~HoughCircles()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
			{
                IntPtr handle = Get_Own_Handle();
                __m_VCL_OnCirclesDetect.Dispatch.ClearReff( handle );
                __m_VCL_OnCirclesDetect.Dispatch.Dispose();
                __m_VCL_OnCirclesDetect.Dispatch = null;
            }

            //! Dispose Hardware Fields
			{
                OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
            }
            //! Dispose Hardware Fields

            //! Destroy Children Fields

            VclProperty.DisposeElement( ref __m_VCL_Smooth );
            VclProperty.DisposeElement( ref __m_VCL_Threshold );
            //! Destroy Children Fields

            VclProperty.DisposeElement( ref __m_VCL_OutputPin );

			base.__INT_Disposed( disposing );
		}
	}
}
