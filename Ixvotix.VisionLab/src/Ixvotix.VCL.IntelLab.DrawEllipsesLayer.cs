/*
 * Wraps a native ellipse-drawing layer as a .NET component and gives it one OpenWire sink pin for
 * ellipse input. Each public constructor runs _VCL_InitializeDefaults, which opens the native
 * object under its registered class name, runs base initialization, and then creates and registers
 * the pin. Disposal unregisters and releases the pin before base cleanup. The LocalImports class
 * declares native get and set entry points for that pin.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Policy;
using Vcl;
using OpenWire.Proxy;
using OpenWire;
using Ixvotix.SignalLab;
using System.Drawing.Design;

namespace Ixvotix.VisionLab
{
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[ToolboxItem(false)]
	[Description("Layer drawing detected ellipses.")]
	public class DrawEllipsesLayer : Ixvotix.VisionLab.DrawPenBrushShapeLayer
	{
		/// <summary>
		/// Backing field for InputPin. It is replaced by each setter call and by
		/// _VCL_InitializeDefaults, and released in __INT_Disposed.
		/// </summary>
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Category("OpenWire")]
		[Description( "The Ellipses Input Pin of the layer." )]
		[Browsable(true)]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}

			set
			{
				// Builds a new SinkPin owned by this layer from the assigned value instead of
				// storing value itself, then registers the new pin.
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( this.InputPin );
			}
		}
		static DrawEllipsesLayer()
		{
            
		// Runs once before any instance exists, so the native class name already maps to this type
		// when the first object is opened.
		Vcl.TGlobalMap.RegisterVclName( "TVLDrawEllipsesLayer", "Ixvotix.VisionLab.DrawEllipsesLayer" );
            
		} 
		public static void ____ForceInit____()
		{
		}
			
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( this.InputPin );
			
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( this.InputPin );
			
			base._VCL_UnRegisterPins();
		}
		

		/// <summary>
		/// Returns early while a constructor that raises m_InUpdate is running. When FromAddRange
		/// is false, the internal storage is destroyed after re-initialization.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate != 0 )
				return;

            _VCL_InitializeDefaults( false, false );
            if( !FromAddRange )
				VCL_DestroyIntStorge();
        }

		public DrawEllipsesLayer() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );  
		}
			
		public DrawEllipsesLayer( IComponent root ) : base( null, root, false )
		{
			// While m_InUpdate is 1, OpenVcl gets false as its third argument unless
			// m_FromDesignMode is set, and MakeVCLInstance does nothing.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );      
			m_InUpdate --;
		}

		public DrawEllipsesLayer( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );  
		}
		
		public DrawEllipsesLayer( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );      
			m_InLayerUpdate --;
		}
		
		/// <summary>
		/// Does no initialization of its own, so a derived class must open the native object
		/// itself.
		/// </summary>
		protected DrawEllipsesLayer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
			
		static IntPtr _LoadVCLLibrary_()
		{
            return Package.Get_Package();
		}
			
		/// <summary>
		/// With Opened false, the native object is opened first. Base initialization always
		/// receives true so it does not open a second one. The pin is created only after the base
		/// has finished.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
            if( !Opened )
                OpenVcl( "TVLDrawEllipsesLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
				
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( this.InputPin );
		}
		
		~DrawEllipsesLayer()
		{
			Dispose( false );
		}
		
		/// <summary>
		/// Runs on both the Dispose and the finalizer path. The pin is unregistered before it is
		/// disposed and its field is cleared by ref.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDeleted( this.InputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}

namespace Ixvotix.VisionLab.LocalImports
{
	class DrawEllipsesLayer
	{
        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
		public static extern IntPtr VLFitEllipses_o_TVLDrawEllipsesLayer_o_GetProperty_o_InputPin( IntPtr _Instance );
					
        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
		public static extern void VLFitEllipses_o_TVLDrawEllipsesLayer_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );
					
	  	public DrawEllipsesLayer()
	  	{
	  	}
	}
}
