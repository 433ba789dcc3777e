/*
 * Wraps a native motion detection object, reached through Get_Own_Handle, as a component with
 * three OpenWire source pins, a MotionDetected event, a CountMode setting, per-cell motion values
 * and MotionGrid and NoiseReduction child settings. While there is no native handle, CountMode is
 * kept in a private temporary storage. VCL_PopulateFromStorage clears that storage and writes the
 * kept value to the native object once a handle exists. VCL_PopulateStorage does the reverse,
 * copying the live value into storage. Every public constructor except the protected one runs
 * _VCL_InitializeDefaults, which opens the native instance and builds the pins, the event dispatch
 * and the child objects; __INT_Disposed unregisters and releases them.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;


using System.Drawing;
using System.Drawing.Imaging;

using Ixvotix.VideoLab;
using Ixvotix.IntelligenceLab;

namespace Ixvotix.VisionLab
{
	/// <summary>
	/// Settings are read from and written to the native instance when a handle exists, otherwise to
	/// temporary storage, except get_Items, which always asks the native object.
	/// </summary>
	[Description("Motion detection component.")]
    [ToolboxItem( true ) ]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [DesignerAttribute( "Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design" )]
    [global::System.Drawing.ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VisionLab.MotionDetect.bmp" )]
    public class MotionDetect : QueueVisionComponent
	{
        /// <summary>
        /// Backing fields for the three source pins: created in _VCL_InitializeDefaults, replaced
        /// by the pin setters and released in __INT_Disposed.
        /// </summary>
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        private OpenWire.Proxy.SourcePin __m_VCL_MotionImageOutputPin;
        private OpenWire.Proxy.SourcePin __m_VCL_MotionOutputPin;
        /// <summary>
        /// Occurs when a motion is detected.
        /// </summary>
        [Description("Occurs when a motion is detected.")]
        public event MotionDetectEvent MotionDetected
        {
            // The handler is combined into the stored delegate first, so the dispatch receives the
            // whole chain together with the current native handle.
            add
            {
                __m_VCL_OnMotionDetected.Value += value;
                __m_VCL_OnMotionDetected.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnMotionDetected.Value );
            }
            // After removal the stored delegate may become null when the last handler goes; that
            // null chain is what the dispatch receives.
            remove
		    {
                __m_VCL_OnMotionDetected.Value -= value;
                __m_VCL_OnMotionDetected.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnMotionDetected.Value );
		    }
        }

        /// <summary>
        /// Holds the combined handler delegate (Value) and the dispatch object that links it to the
        /// native instance; Dispatch is set in _VCL_InitializeDefaults and cleared on disposal.
        /// </summary>
        private Vcl.VclEventStorage<Ixvotix.VisionLab.MotionDetectEvent, Ixvotix.VisionLab.LocalImports.MotionDetect.__t_VCL_OnMotionDetected> __m_VCL_OnMotionDetected;


		/// <summary>
		/// Output Pin delivers the processed image.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Category("OpenWire"), Description( "The Output Pin of the component." )]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            get{ return __m_VCL_OutputPin; }
            set
			{
                // The given value is not stored as is; it is wrapped in a new pin named
                // "OutputPin" owned by this component, and that new pin is registered.
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
			}
        }

		/// <summary>
		/// Motion Output Pin delivers a B/W Image where the detected motion is highlighted.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Category("OpenWire"), Description( "The Motion Output Pin of the component." )]
        public virtual OpenWire.Proxy.SourcePin MotionImageOutputPin
        {
            get{ return __m_VCL_MotionImageOutputPin; }
            set
			{
                // Same wrapping as OutputPin, under the name "MotionImageOutputPin".
                __m_VCL_MotionImageOutputPin = new OpenWire.Proxy.SourcePin( this, "MotionImageOutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( MotionImageOutputPin );
			}
        }

		/// <summary>
		/// Outputs the Motion detected as Video Data. The detected motion is used to drive the Counter output.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true), Category("OpenWire"), Description( "The detected motion data output pin of the component." )]
        public virtual OpenWire.Proxy.SourcePin MotionOutputPin
        {
            get{ return __m_VCL_MotionOutputPin; }
            set
			{
                // Same wrapping as OutputPin, under the name "MotionOutputPin".
                __m_VCL_MotionOutputPin = new OpenWire.Proxy.SourcePin( this, "MotionOutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( MotionOutputPin );
			}
        }

		/// <summary>
		/// Count mode for the motion detection: Proportional, Absolute or None.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor))]
        [DefaultValue(Ixvotix.VisionLab.MotionCountMode.Proportional)]
        [Browsable(true), Description("Count mode for the motion detection.")]
        public virtual Ixvotix.VisionLab.MotionCountMode CountMode 
		{
			get
			{
                // Proportional is the value returned when neither temporary storage nor a native
                // handle exists.
                return __VCL_Getter_CountMode( Ixvotix.VisionLab.MotionCountMode.Proportional );
			}
            set
            {
                // With no native handle, storage is created so the value is kept until a handle
                // exists.
                if( this.Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                // Once storage exists, values go there even if a handle is present;
                // VCL_PopulateFromStorage later clears the storage and applies them to the native
                // object.
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.CountMode.Set( value );
                    return;
                }

                // Only reached when storage is null, which in practice means a handle exists.
                Ixvotix.VisionLab.LocalImports.MotionDetect.VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_CountMode( this.Get_Own_Handle(), value );
            }
		}

        /// <summary>
        /// Lookup order is storage, then native object, then the caller's default. Example: with no
        /// handle, setting CountMode creates storage and keeps the value there, so this getter
        /// returns the kept value rather than asking the native side.
        /// </summary>
        protected Ixvotix.VisionLab.MotionCountMode __VCL_Getter_CountMode( Ixvotix.VisionLab.MotionCountMode _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.CountMode.Get();

            if( this.Get_Own_Handle() != IntPtr.Zero )
                return ( Ixvotix.VisionLab.MotionCountMode )( Ixvotix.VisionLab.LocalImports.MotionDetect.VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_CountMode( this.Get_Own_Handle() ) );

            return _default_value_;
        }

		/// <summary>
		/// The values for the motion activity detected in each cell of the Motion Grid are accessible using the Item.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false), Description("Allows access to the values for the motion activity detected in each cell of the motion grid.")]
		public virtual int get_Items( uint X, uint Y )
		{
            // Reads the value for grid cell (X, Y) straight from the native object. X and Y are
            // not range-checked here, and there is no storage fallback.
            return Ixvotix.VisionLab.LocalImports.MotionDetect.VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_Items( this.Get_Own_Handle(), X, Y );
		}

        /// <summary>
        /// True while settings are held in temporary storage instead of the native object.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }
        private Ixvotix.VisionLab.MotionGrid __m_VCL_MotionGrid;
		/// <summary>
		/// The Motion Grid determines the sensitivity for the detected motion in each cell of the grid.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor))]
        [Browsable(true), Description("The motion sensitivity grid.")]
        public virtual Ixvotix.VisionLab.MotionGrid MotionGrid
        {
            get { return __m_VCL_MotionGrid; }
			set
			{
                // The old grid is detached, a new grid owned by this component is built from
                // value, and only then is the old grid disposed, so value may safely be the
                // current grid.
                System.IDisposable fvalue = __m_VCL_MotionGrid;
                this.Remove_VCL_Child( __m_VCL_MotionGrid );
                __m_VCL_MotionGrid = new Ixvotix.VisionLab.MotionGrid( this, "MotionGrid", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref fvalue );
			}
        }

        private Ixvotix.VisionLab.NoiseReduction __m_VCL_NoiseReduction;
		/// <summary>
		/// Used to reduce noise in the image before processing. Helps eliminate inaccuracies that otherwise arise if only motion detection is used.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(UITypeEditor))]
        [Browsable(true), Description("Controls the noise reduction.")]
        public virtual Ixvotix.VisionLab.NoiseReduction NoiseReduction
        {
            get { return __m_VCL_NoiseReduction; }
			set
			{
                // Same replace-then-dispose order as MotionGrid.
                System.IDisposable fvalue = __m_VCL_NoiseReduction;
                this.Remove_VCL_Child( __m_VCL_NoiseReduction );
                __m_VCL_NoiseReduction = new Ixvotix.VisionLab.NoiseReduction( this, "NoiseReduction", value );
                Vcl.VclProperty.DisposeElement<System.IDisposable>( ref fvalue );
			}
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(false), DefaultValue(null)]
        public override Vcl.VclBinaryData InternalData
        {
            get { return base.InternalData; }
            set
            {
                // Writes go through __VCL_SetBinaryDataProperty, while reads use the base
                // property.
                this.__VCL_SetBinaryDataProperty( value );
            }
        }

        /// <summary>
        /// CountMode is placed at index 0 and the inherited values are shifted up by one. Example:
        /// inherited {2, 1} with CountMode numerically 1 gives {1, 2, 1}. With inherited null and
        /// CountMode numerically 0, the result is null.
        /// </summary>
        public override int[] GetEnumsData()
        {
			int[] inherited = base.GetEnumsData();
            int new_size = 1;
            if( inherited != null )
                new_size += inherited.Length;

            int[] ret_value = new int[ new_size ];
            bool default_values = true;
			ret_value[ 0 ] = ( int ) CountMode;
            // default_values is only consulted when the base returns null; otherwise the array is
            // returned whatever CountMode is.
            if(( int ) CountMode != 0 )
                default_values = false;

            if( inherited == null )
            {
                if( default_values )
				    return null;
            }
            else
            {
                for( int i = 0; i < inherited.Length; ++i )
                    ret_value[ i + 1 ] = inherited[ i ];
            }

			return ret_value;

        }

        /// <summary>
        /// Mirrors GetEnumsData: the element at start_index becomes CountMode and the base reads
        /// from start_index + 1. If start_index is past the end, neither CountMode nor the base is
        /// touched.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index )
        {
            if( start_index < enums.Length )
            {
                CountMode = ( MotionCountMode ) enums[ start_index ];
                base.SetEnumsData( enums, start_index + 1 );
            }
        }

        public override void _VCL_RegisterPins()
        {
            // This component's pins are registered before the base class registers its own.
            OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( MotionImageOutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( MotionOutputPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            // Deletion mirrors _VCL_RegisterPins: own pins first, then the base.
            OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( MotionImageOutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( MotionOutputPin );
            base._VCL_UnRegisterPins();
        }
        
        /// <summary>
        /// Storage is created only once. CountMode is read before the field is assigned, so the
        /// getter still reads the native object rather than the empty new storage.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ storage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    storage.CountMode.Set( CountMode );
                }
                __VCL_TMP_Storage__ = storage;
            }


			base.VCL_PopulateStorage( InvalidateHandle );
        }
    
        public override void VCL_PopulateFromStorage()
        {
            // Storage is applied only when a native handle exists; otherwise it stays pending.
            System.IntPtr handle = Get_Own_Handle();
            if( handle != IntPtr.Zero )
            {
				if( __VCL_TMP_Storage__ != null )
				{
					__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
					// The field is cleared before CountMode is assigned, so the setter writes to
					// the native object instead of back into storage.
					__VCL_TMP_Storage__ = null;
					// Only values that were actually set in storage are applied.
					if( storage.CountMode.IsAssigned() )
					{
						CountMode = storage.CountMode.Get();
					}
				}

                
                // Passes the current handle and handler chain to the dispatch, so handlers added
                // before the handle existed are tied to it.
                __m_VCL_OnMotionDetected.Dispatch.CheckReff( handle, __m_VCL_OnMotionDetected.Value );
            }
        
			// The base runs whether or not a handle exists.
			base.VCL_PopulateFromStorage();
        }
        
        /// <summary>
        /// Pending storage is dropped without being applied, then the grid and noise reduction
        /// children and the base do the same.
        /// </summary>
        public override void  VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
           __m_VCL_MotionGrid.VCL_DestroyIntStorge();
            ((Vcl.VclProperty)__m_VCL_NoiseReduction).VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }

        public override void MakeVCLInstance( bool FromAddRange)
        {
            // Skipped entirely while m_InUpdate is non-zero.
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                // Storage is discarded unless the instance is made from an add-range call.
                if( ! FromAddRange )
                    VCL_DestroyIntStorge();
            }
        }

		/// <summary>
		/// The only public constructor passing true as the base's last argument; initialization
		/// uses FormInitSection false.
		/// </summary>
		public MotionDetect()
			: base( null, null, true )
		{
            _VCL_InitializeDefaults( false, false );
		}
        
        public MotionDetect( System.ComponentModel.IComponent root )
			: base( null, root, false )
		{
            // m_InUpdate is 1 during initialization (when it started at 0), so the OpenVcl
            // design-mode argument reduces to m_FromDesignMode.
            m_InUpdate ++;            
			_VCL_InitializeDefaults( root != null, false );
            m_InUpdate --;
		}

        public MotionDetect( System.ComponentModel.IContainer container )
		        : base( container, null, false )
		{
            m_InUpdate ++;            
			_VCL_InitializeDefaults( container != null, false );
            m_InUpdate --;
		}

		public MotionDetect( bool FormInitSection )
			: base( null, null, false )
		{
            _VCL_InitializeDefaults( FormInitSection, false );
		}
        
        /// <summary>
        /// Guards with m_InLayerUpdate rather than m_InUpdate; the FormInitSection value passed on
        /// is root != null.
        /// </summary>
        public MotionDetect( System.ComponentModel.IComponent root, bool FormInitSection )
			: base( null, root, false )
		{
            m_InLayerUpdate ++;            
			_VCL_InitializeDefaults( root != null, false );
            m_InLayerUpdate --;
		}

		/// <summary>
		/// Performs no initialization of its own; native opening and member creation are left to
		/// the caller.
		/// </summary>
		protected  MotionDetect( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool  from_default )
			: base( container, root, from_default )
        {
        }

        private static System.IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

        /// <summary>
        /// Opens the native "TVLMotionDetect" instance unless Opened is set, then calls the base
        /// with Opened true. It then builds the event dispatch, the pins and the children.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();
            if( ! Opened )
                OpenVcl( "TVLMotionDetect", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
            base._VCL_InitializeDefaults( FormInitSection, true );

			__m_VCL_OnMotionDetected.Dispatch = new Ixvotix.VisionLab.LocalImports.MotionDetect.__t_VCL_OnMotionDetected( this );
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( OutputPin );
            __m_VCL_MotionImageOutputPin = new OpenWire.Proxy.SourcePin( this, "MotionImageOutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( MotionImageOutputPin );
            __m_VCL_MotionOutputPin = new OpenWire.Proxy.SourcePin( this, "MotionOutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( MotionOutputPin );

            // On a repeat call, such as from MakeVCLInstance, the existing grid and noise
            // reduction are detached and disposed; on the first call they are null.
            System.IDisposable fmotiongrid = __m_VCL_MotionGrid;
            this.Remove_VCL_Child( __m_VCL_MotionGrid );
            __m_VCL_MotionGrid = new Ixvotix.VisionLab.MotionGrid( this, "MotionGrid" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref fmotiongrid );
            System.IDisposable fnoisereduction = __m_VCL_NoiseReduction;
            this.Remove_VCL_Child( __m_VCL_NoiseReduction );
            __m_VCL_NoiseReduction = new Ixvotix.VisionLab.NoiseReduction( this, "NoiseReduction" );
            Vcl.VclProperty.DisposeElement<System.IDisposable>( ref fnoisereduction );
        }

        /// <summary>
        /// The finalizer takes the non-disposing path, so the event dispatch is left alone.
        /// </summary>
        ~MotionDetect()
        {
            Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // The event dispatch is cleared for the handle and released only on explicit disposal.
            if( disposing )
            {
                System.IntPtr handle = Get_Own_Handle();
                __m_VCL_OnMotionDetected.Dispatch.ClearReff( handle );
                __m_VCL_OnMotionDetected.Dispatch.Dispose();
				__m_VCL_OnMotionDetected.Dispatch = null;
            }
            // Pins and children are unregistered and released on both paths, then the base is
            // disposed.
            OpenWire.Proxy.Pin.OWPinDeleted( OutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( MotionImageOutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( MotionOutputPin );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_MotionImageOutputPin );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_MotionOutputPin );
            Vcl.VclProperty.DisposeElement<Ixvotix.VisionLab.MotionGrid>( ref __m_VCL_MotionGrid );
            Vcl.VclProperty.DisposeElement<Ixvotix.VisionLab.NoiseReduction>( ref __m_VCL_NoiseReduction );
            base.__INT_Disposed( disposing );
        }

        /// <summary>
        /// Holds CountMode while there is no native handle, or after VCL_PopulateStorage has run.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
                public Vcl.VclTmpStorage<Ixvotix.VisionLab.MotionCountMode> CountMode;
        }

        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        /// <summary>
        /// Calling this static method forces the static constructor to run, and with it the name
        /// registration.
        /// </summary>
        public static void ____ForceInit____()//Enforce initializtion of static members
        {
        }

        static MotionDetect()
        {
            // Maps the native class name to this .NET type.
            Vcl.TGlobalMap.RegisterVclName( "TVLMotionDetect", "Ixvotix.VisionLab.MotionDetect" );
        }
    }
}
