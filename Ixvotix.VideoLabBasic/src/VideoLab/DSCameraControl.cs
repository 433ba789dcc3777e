/*
 * Groups seven camera settings as child DSCameraControlProperty objects under one capture
 * property: Pan, Tilt, Roll, Zoom, Exposure, Iris and Focus. Available reports from the native
 * object whether the device supports camera control. Every constructor runs its base constructor
 * first and then _VCL_InitMembers, which either copies each setting from another instance or
 * builds defaults. Assigning a setting replaces that child with a copy and disposes the assigned
 * object. VCL_DestroyIntStorage and __INT_Disposed visit the seven children in the same order
 * before passing on to the base.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing.Design;
using System.Windows.Forms.Design;
namespace Ixvotix.VideoLab
{
	[System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("Camera control properties class.")]
    public class DSCameraControl : Ixvotix.VideoLab.DSOptionalCaptureProperty
    {
        static DSCameraControl()
        {
            // Maps the native class name to this type; calling the empty ____ForceInit____ is
            // enough to make this run.
            Vcl.TGlobalMap.RegisterVclName( "TVLDSCameraControl", "Ixvotix.VideoLab.DSCameraControl" );
        }
        
        public static void ____ForceInit____()
        {}
        
        [System.ComponentModel.Description("Controls the camera pan.")]
        [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
        public virtual Ixvotix.VideoLab.DSCameraControlProperty Pan
        {
            get
            {
                return __m_VCL_Pan;
            }
            set
            {
				// The old child is captured and passed to Remove_VCL_Child. It is disposed only
				// after the new copy has been built with this object as its container and the name
				// Pan. The assigned object is disposed last, so callers must not reuse it.
				System.IDisposable prev = __m_VCL_Pan;
				Remove_VCL_Child( __m_VCL_Pan );
				__m_VCL_Pan = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Pan", value );
				VclProperty.DisposeElement( ref prev );
				((System.IDisposable)( value )).Dispose();
            }
        } // #Property# Pan

        [System.ComponentModel.Description("Controls the camera tilt.")]
        [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
        public virtual Ixvotix.VideoLab.DSCameraControlProperty Tilt
        {
            get
            {
                return __m_VCL_Tilt;
            }
            set
            {
				// Tilt follows the same order as Pan: build the copy, dispose the previous child,
				// then dispose the assigned object.
				System.IDisposable prev = __m_VCL_Tilt;
				Remove_VCL_Child( __m_VCL_Tilt );
				// The name string is the only thing that tells these seven children of the same
				// type apart.
				__m_VCL_Tilt = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Tilt", value );
				VclProperty.DisposeElement( ref prev );
				((System.IDisposable)( value )).Dispose();
            }
        } // #Property# Tilt

        [System.ComponentModel.Description("Controls the camera roll.")]
        [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
        public virtual Ixvotix.VideoLab.DSCameraControlProperty Roll
        {
            get
            {
                return __m_VCL_Roll;
            }
            set
            {
				System.IDisposable prev = __m_VCL_Roll;
				Remove_VCL_Child( __m_VCL_Roll );
				__m_VCL_Roll = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Roll", value );
				VclProperty.DisposeElement( ref prev );
				((System.IDisposable)( value )).Dispose();
            }
        } // #Property# Roll

        [System.ComponentModel.Description("Controls the camera zoom.")]
        [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
        public virtual Ixvotix.VideoLab.DSCameraControlProperty Zoom
        {
            get
            {
                return __m_VCL_Zoom;
            }
            set
            {
				System.IDisposable prev = __m_VCL_Zoom;
				Remove_VCL_Child( __m_VCL_Zoom );
				// value must not be null, because it is used to build the copy and then disposed.
				__m_VCL_Zoom = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Zoom", value );
				VclProperty.DisposeElement( ref prev );
				((System.IDisposable)( value )).Dispose();
            }
        } // #Property# Zoom

        [System.ComponentModel.Description("Controls the camera exposure.")]
        [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
        public virtual Ixvotix.VideoLab.DSCameraControlProperty Exposure
        {
            get
            {
                return __m_VCL_Exposure;
            }
            set
            {
				System.IDisposable prev = __m_VCL_Exposure;
				Remove_VCL_Child( __m_VCL_Exposure );
				// Each setting has its own child, so replacing Exposure leaves the other six
				// untouched.
				__m_VCL_Exposure = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Exposure", value );
				VclProperty.DisposeElement( ref prev );
				((System.IDisposable)( value )).Dispose();
            }
        } // #Property# Exposure

        [System.ComponentModel.Description("Controls the camera iris.")]
        [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
        public virtual Ixvotix.VideoLab.DSCameraControlProperty Iris
        {
            get
            {
                return __m_VCL_Iris;
            }
            set
            {
				System.IDisposable prev = __m_VCL_Iris;
				Remove_VCL_Child( __m_VCL_Iris );
				__m_VCL_Iris = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Iris", value );
				VclProperty.DisposeElement( ref prev );
				((System.IDisposable)( value )).Dispose();
            }
        } // #Property# Iris

        [System.ComponentModel.Description("Controls the camera focus.")]
        [System.ComponentModel.DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
        public virtual Ixvotix.VideoLab.DSCameraControlProperty Focus
        {
            get
            {
                return __m_VCL_Focus;
            }
            set
            {
				System.IDisposable prev = __m_VCL_Focus;
				Remove_VCL_Child( __m_VCL_Focus );
				__m_VCL_Focus = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Focus", value );
				VclProperty.DisposeElement( ref prev );
				((System.IDisposable)( value )).Dispose();
            }
        } // #Property# Focus

        [System.ComponentModel.Description("Checks if the camera control is supported by the device.")]
        [System.ComponentModel.DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.Browsable( false )]
        public virtual bool Available
        {
            get
            {
                // This is queried from the native object on every read; it is hidden from the
                // designer and is not serialized.
                return Ixvotix.VideoLab.LocalImports.DSCameraControl.VLDSCapture_o_TVLDSCameraControl_o_GetProperty_o_Available( Get_Own_Handle() );
            }
        } // #Property# Available

        public override void VCL_DestroyIntStorage()
        {
        	// Each child drops its pending values before the base does, in the same order as
        	// __INT_Disposed.
        	__m_VCL_Pan.VCL_DestroyIntStorage();
        	__m_VCL_Tilt.VCL_DestroyIntStorage();
        	__m_VCL_Roll.VCL_DestroyIntStorage();
        	__m_VCL_Zoom.VCL_DestroyIntStorage();
        	__m_VCL_Exposure.VCL_DestroyIntStorage();
        	__m_VCL_Iris.VCL_DestroyIntStorage();
        	__m_VCL_Focus.VCL_DestroyIntStorage();
        	base.VCL_DestroyIntStorage();
        }

         // Properties
        Ixvotix.VideoLab.DSCameraControlProperty __m_VCL_Pan;
        /// <summary>
        /// Tilt through Focus, like Pan, are set by _VCL_InitMembers in every constructor, so all
        /// seven are non-null once construction ends.
        /// </summary>
        Ixvotix.VideoLab.DSCameraControlProperty __m_VCL_Tilt;
        Ixvotix.VideoLab.DSCameraControlProperty __m_VCL_Roll;
        Ixvotix.VideoLab.DSCameraControlProperty __m_VCL_Zoom;
        Ixvotix.VideoLab.DSCameraControlProperty __m_VCL_Exposure;
        Ixvotix.VideoLab.DSCameraControlProperty __m_VCL_Iris;
        Ixvotix.VideoLab.DSCameraControlProperty __m_VCL_Focus;

         // Fields Init
        private void _VCL_InitMembers( Vcl.IVclContainer container, DSCameraControl other )
        {
			// With another instance, each child is built from that instance's current setting, so
			// the copy starts with the same seven values instead of defaults.
			if( other != null )
			{
				__m_VCL_Pan = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Pan", other.Pan );
				__m_VCL_Tilt = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Tilt", other.Tilt );
				__m_VCL_Roll = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Roll", other.Roll );
				__m_VCL_Zoom = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Zoom", other.Zoom );
				__m_VCL_Exposure = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Exposure", other.Exposure );
				__m_VCL_Iris = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Iris", other.Iris );
				__m_VCL_Focus = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Focus", other.Focus );
			}
			else
			{
				// Without a source, each child is built with only this container and its name.
				__m_VCL_Pan = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Pan" );
				__m_VCL_Tilt = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Tilt" );
				__m_VCL_Roll = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Roll" );
				__m_VCL_Zoom = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Zoom" );
				__m_VCL_Exposure = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Exposure" );
				__m_VCL_Iris = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Iris" );
				__m_VCL_Focus = new Ixvotix.VideoLab.DSCameraControlProperty( this, "Focus" );
			}
        }
        public
        DSCameraControl() : base()
        {
			// The parameterless form has no container and nothing to copy.
			_VCL_InitMembers( null, null );
        }

        public
        DSCameraControl(  Vcl.IVclContainer container ) : base(  container  )
        {
			_VCL_InitMembers( container, null );
        }

        public
        DSCameraControl(  Vcl.IVclContainer container, string property_name ) : base(  container, property_name  )
        {
			_VCL_InitMembers( container, null );
        }

        public
        DSCameraControl(  Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.DSCameraControl other ) : base(  container, property_name, other  )
        {
			// Both the base and the children receive other, so the copy covers the base state as
			// well as all seven settings.
			_VCL_InitMembers( container, other );
        }
        
        public
        DSCameraControl(  Vcl.IVclContainer container, System.IntPtr handle ) : base(  container, handle  )
        {
			// Wrapping an existing handle still creates default children instead of copying them
			// from anywhere.
			_VCL_InitMembers( container, null );
        }
        
        public
        DSCameraControl(  Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.DSCameraControl other ) : base(  container, handle, other  )
        {
			_VCL_InitMembers( container, other );
        }
        
        public
        DSCameraControl( System.IntPtr handle ) : base( handle )
        {
			_VCL_InitMembers( null, null );
        }
        
	  ~DSCameraControl()
		  {
			// As in the standard dispose pattern, the finalizer passes false for disposing.
			this.Dispose( false );
		  }
		
		protected override
		void __INT_Disposed( bool disposing )
		{
			// Children are released in declaration order, and the base dispose runs after them.
			VclProperty.DisposeElement( ref __m_VCL_Pan );
			VclProperty.DisposeElement( ref __m_VCL_Tilt );
			VclProperty.DisposeElement( ref __m_VCL_Roll );
			VclProperty.DisposeElement( ref __m_VCL_Zoom );
			VclProperty.DisposeElement( ref __m_VCL_Exposure );
			VclProperty.DisposeElement( ref __m_VCL_Iris );
			VclProperty.DisposeElement( ref __m_VCL_Focus );
			base.__INT_Disposed( disposing );
		}
    }
}
