/*
 * Wraps a native component that fits ellipses to polygons or contours and exposes the result
 * through an OpenWire source pin and an Ellipses event. Managed handlers are combined in a
 * VclEventStorage. Its Dispatch object binds the combined delegate to the native handle with
 * AddReff, RemoveReff and CheckReff, and makes the native set and clear calls through
 * __t_VCL_OnEllipses. _VCL_InitializeDefaults opens the native object, runs base initialization,
 * and then creates the dispatcher and the output pin in that order. Disposal tears down the event
 * link only when disposing, then releases the pin on every path.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Security.Policy;
using System.ComponentModel.Design;
using System.Drawing;
using Vcl;
using OpenWire.Proxy;
using OpenWire;
using Ixvotix.SignalLab;

namespace Ixvotix.VisionLab
{
	[ToolboxItem(true)]
	[Description("Fits ellipses to polygons or contours.")]
    [Designer("Ixvotix.Design.VisionLab.LocalComponentDesigner, Ixvotix.VisionLab.Design")]
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VisionLab.FitEllipses.bmp")]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class FitEllipses : Ixvotix.VisionLab.BasicFit
	{
		/// <summary>
		/// Backing field for OutputPin. It is replaced by the setter and by each run of
		/// _VCL_InitializeDefaults.
		/// </summary>
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The ellipses data output pin of the component.")]
		[Browsable(true)]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}

			set
			{
				// Builds a new SourcePin for this component from the assigned value and registers
				// it, rather than storing value directly.
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
			}
		}
		
		
		/// <summary>
		/// Value holds the combined managed delegate. Dispatch holds the handler object that links
		/// that delegate to the native instance.
		/// </summary>
		private Vcl.VclEventStorage<  Ixvotix.VisionLab.EllipsesEvent ,  Ixvotix.VisionLab.LocalImports.FitEllipses.__t_VCL_OnEllipses > __m_VCL_OnEllipses;
		[Description("Occurs when the ellipses are fitted.")]
		public event Ixvotix.VisionLab.EllipsesEvent Ellipses
		{
			add
			{
				// The delegate is combined before AddReff, so the dispatcher always receives the
				// full current chain. After two subscriptions, for example, Value holds both
				// handlers.
				__m_VCL_OnEllipses.Value += value;
				
				__m_VCL_OnEllipses.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnEllipses.Value );
			}
			
			remove
			{
				// After the last handler is removed, Value becomes null, and RemoveReff receives
				// that null chain.
				__m_VCL_OnEllipses.Value -= value;
				
				__m_VCL_OnEllipses.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnEllipses.Value );
			}
		}

        public override void VCL_PopulateFromStorage()
        {
            IntPtr FHandle = Get_Own_Handle();
            // The event link is rechecked only when a native handle exists, and this happens
            // before base population runs.
            if ( FHandle != IntPtr.Zero )
            {
				__m_VCL_OnEllipses.Dispatch.CheckReff( FHandle, __m_VCL_OnEllipses.Value );
            }
            base.VCL_PopulateFromStorage();
        }
		
		static FitEllipses()
		{
            
			Vcl.TGlobalMap.RegisterVclName( "TVLFitEllipses", "Ixvotix.VisionLab.FitEllipses" );
            
		} 
		public static void ____ForceInit____()
		{
		}
			
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );
			base._VCL_UnRegisterPins();
		}
		

		public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate != 0 )
				return;

            _VCL_InitializeDefaults( false, false );
            if( !FromAddRange )
				VCL_DestroyIntStorge();
        }

		public FitEllipses() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );  
		}
			
		public FitEllipses( IComponent root ) : base( null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );      
			m_InUpdate --;
		}

		/// <summary>
		/// FormInitSection is derived from whether a container was given; m_InUpdate is raised for
		/// the same reasons as in the root constructor.
		/// </summary>
		public FitEllipses( IContainer container ) : base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}
			
		public FitEllipses( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );  
		}
		
		public FitEllipses( IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );      
			m_InLayerUpdate --;
		}
		
		protected FitEllipses( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
			
		static IntPtr _LoadVCLLibrary_()
		{
            return Package.Get_Package();
		}
			
		/// <summary>
		/// Each call replaces both the dispatcher and the output pin, so a re-run through
		/// MakeVCLInstance leaves fresh objects in both fields.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
            if( !Opened )
                OpenVcl( "TVLFitEllipses", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
				
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnEllipses.Dispatch = new LocalImports.FitEllipses.__t_VCL_OnEllipses( this );
	        __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( this.OutputPin );
		}
		
		~FitEllipses()
		{
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			// The dispatcher is unlinked from the native handle, disposed and set to null only on
			// explicit disposal. The finalizer path skips this block.
			if( disposing )
            {
				IntPtr FHandle = Get_Own_Handle();
				__m_VCL_OnEllipses.Dispatch.ClearReff( FHandle );
				__m_VCL_OnEllipses.Dispatch.Dispose();
				__m_VCL_OnEllipses.Dispatch = null;
			}
			
            // Pin cleanup runs on both disposal paths and comes before base cleanup.
            OpenWire.Proxy.Pin.OWPinDeleted( this.OutputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}
		
	}
}


namespace Ixvotix.VisionLab.LocalImports
{
	class FitEllipses
	{
        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
		public static extern IntPtr VLFitEllipses_o_TVLFitEllipses_o_GetProperty_o_OutputPin( IntPtr _Instance );
					
        [DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
		public static extern void VLFitEllipses_o_TVLFitEllipses_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
					
		/// <summary>
		/// Supplies the native side for the Ellipses event. RegisterDelegate hands the native
		/// handle, the callback and its instance to the native setter, and ClearDelegate removes
		/// it.
		/// </summary>
		internal class __t_VCL_OnEllipses : Ixvotix.VisionLab._TVLEllipsesEvent_EventHandler_
		{
			public __t_VCL_OnEllipses( System.Object aOwner ) : base( aOwner )
			{
			}
			
			[DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
			private static extern IntPtr VLFitEllipses_o_TVLFitEllipses_o_SetProperty_o_OnEllipses( IntPtr _Instance, _TVLEllipsesEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

            [DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true )]
			private static extern void VLFitEllipses_o_TVLFitEllipses_o_ClearProperty_o_OnEllipses( IntPtr _Instance );
			
            /// <summary>
            /// The native setter returns an IntPtr, and this method discards it.
            /// </summary>
            protected override void RegisterDelegate( IntPtr aVCLHandle, _TVLEllipsesEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLFitEllipses_o_TVLFitEllipses_o_SetProperty_o_OnEllipses( aVCLHandle, aDelegate, aInstance );
			}
			
            protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLFitEllipses_o_TVLFitEllipses_o_ClearProperty_o_OnEllipses( aVCLHandle );
			}

		}
		
	  	public FitEllipses()
	  	{
	  	}
	}
}
