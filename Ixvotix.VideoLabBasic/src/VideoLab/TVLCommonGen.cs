/*
 * Gives the common generator base a frame-rate setting and an output pin, and provides the event
 * arguments and native-callback bridge for generate events. CommonGen keeps FrameRate in temporary
 * storage while there is no native handle, and reads or writes it through native imports once one
 * exists. VCL_PopulateStorage and VCL_PopulateFromStorage move the value between storage and the
 * native object. The output pin is created and registered in _VCL_InitializeDefaults and disposed
 * on teardown. The handler class turns a native callback into a VideoBufferGenEventArgs call on
 * the owner and copies the handler's changes back.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;

using Ixvotix.BasicLab;
using Vcl;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Carries the buffer and two flags in both directions: handlers may replace OutBuffer or
    /// change Populated and Finished, and Dispatch copies them back.
    /// </summary>
    public class VideoBufferGenEventArgs : EventArgs
    {
	    VideoBuffer _m_OutBuffer;
    	public VideoBuffer OutBuffer { get { return _m_OutBuffer; } set { _m_OutBuffer = value; } }
		bool _m_Populated;
    	public bool Populated { get { return _m_Populated; } set { _m_Populated = value; } }
		bool _m_Finished;
    	public bool Finished { get { return _m_Finished; } set { _m_Finished = value; } }

		public VideoBufferGenEventArgs( VideoBuffer _a_OutBuffer, bool _a_Populated, bool _a_Finished )
	    {
	        _m_OutBuffer = _a_OutBuffer;
	        _m_Populated = _a_Populated;
	        _m_Finished = _a_Finished;
	    }
	}
}


namespace Ixvotix.VideoLab
{
    /// <summary>
    /// Subclasses supply RegisterDelegate for one native event; this class owns the callback
    /// delegate and the routing from the native call to the managed handler.
    /// </summary>
    public abstract class _TSLVideoBufferGenEvent_EventHandler_ : _VCLBasicEventHandler_< VideoBufferGenEvent >
    {
        /// <summary>
        /// P2 is the incoming native buffer, and PR2 returns the instance of whatever buffer the
        /// handler left in OutBuffer. P3 and P4 are the flags, passed by reference.
        /// </summary>
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr  __Instance__, IntPtr P1, Ixvotix.Imports.IVLImageBuffer P2, out IntPtr PR2,  ref bool P3,  ref bool P4 );
        /// <summary>
        /// Kept in a field so the delegate handed to native code stays referenced, and is not
        /// collected, while it is registered.
        /// </summary>
        CallbackDelegateType m_Delegate;

        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate,  IntPtr aInstance );

        public _TSLVideoBufferGenEvent_EventHandler_( object aOwner ) : base( aOwner )
        {
        }
  
		/// <summary>
		/// mCallBack receives mOwner as sender; P1 is not passed on to handlers.
		/// </summary>
		void Dispatch( object P1, ref Ixvotix.VideoLab.VideoBuffer P2, ref bool P3, ref bool P4 )
		{
			Ixvotix.VideoLab.VideoBufferGenEventArgs EventArgs = new Ixvotix.VideoLab.VideoBufferGenEventArgs( P2, P3, P4 );
			mCallBack( mOwner, EventArgs );
			P2 = EventArgs.OutBuffer;
			P3 = EventArgs.Populated;
			P4 = EventArgs.Finished;
		}

	    /// <summary>
	    /// Static so native code needs no managed object pointer: __Instance__ is a GCHandle value
	    /// that resolves back to the handler object.
	    /// </summary>
	    static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.IVLImageBuffer P2, out IntPtr PR2,  ref bool P3,  ref bool P4 )
		{
			Ixvotix.VideoLab.VideoBuffer Local2 = new Ixvotix.VideoLab.VideoBuffer( P2 );
			((_TSLVideoBufferGenEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( P1, ref Local2, ref P3, ref P4 );
			// If the handler swapped buffers, PR2 refers to the new one.
			PR2 = Local2.GetDelphiProxy().GetInstance();
		}

        /// <summary>
        /// Clearing it lets the next AddReffInt with a valid handle build and register a new
        /// delegate.
        /// </summary>
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        /// <summary>
        /// Registers at most once: with no handle, or with a delegate already made, nothing
        /// happens. Calls made before the native object exists are therefore no-ops.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
            {
                m_Delegate = new CallbackDelegateType( StaticDispatch );
                IntPtr GCHandle = ( IntPtr ) this.GCHandle;
                RegisterDelegate( aHandle, m_Delegate, GCHandle );
            }
        }
    }
}

namespace Ixvotix.VideoLab
{
	[Description("Abstract base class for all the video image generators.")]
	[ToolboxItem(false)]
    public class CommonGen : Ixvotix.SignalLab.BasicCommonGen 
	{
	#region VCL

		/// <summary>
		/// Non-null storage means FrameRate writes are buffered rather than sent to the native
		/// object.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<float> FrameRate;
		}

		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		SourcePin __m_VCL_OutputPin;

		static CommonGen()
		{
			TGlobalMap.RegisterVclName( "TVLCommonGen" , "Ixvotix.VideoLab.CommonGen");
		}

		public static new void ____ForceInit____()
		{
		}


		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Copies the native FrameRate while the handle is still valid; the getter asks the native
		/// object because storage is still null at that moment.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__ ();
				IntPtr VCLHandle = Get_Own_Handle();
				if( VCLHandle != IntPtr.Zero )
				{
					NewStorage.FrameRate.Set( FrameRate );
				}
				__VCL_TMP_Storage__ = NewStorage;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}	

		/// <summary>
		/// Storage is detached first so that the FrameRate setter forwards to the native object
		/// instead of buffering again.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr VCLHandle = Get_Own_Handle();
			if(( VCLHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				if( Storage.FrameRate.IsAssigned() )
				{
					FrameRate = Storage.FrameRate.Get();
				}

			}
			base.VCL_PopulateFromStorage();
		}		

	#endregion

		#region Properties

		[Browsable(true)]
		[Category("OpenWire")]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The Video Output Pin of the generator.")]
		public virtual OpenWire.Proxy.SourcePin OutputPin 
		{ 
			get
			{
				return __m_VCL_OutputPin;
			}

			// A new pin is built from value, owned by this component, and registered before the
			// old pin is disposed.
			set
			{
				OpenWire.Proxy.SourcePin OldValue = OutputPin;
				VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );			
				OldValue.Dispose();
			}
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue( 30 )]
		[Description("Desired frame rate.")]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual float FrameRate 
		{ 
			get { return __VCL_Getter_FrameRate( 30 ); } 
			// Before any handle exists, a write creates storage and is buffered. With a handle and
			// no storage, it goes to the native setter.
			set 
			{
				if(( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__ ();
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.FrameRate.Set( value );
					return;
				}
				LocalImports.CommonGen.VLCommonGen_o_TVLCommonGen_o_SetProperty_o_FrameRate( Get_Own_Handle(), value );
			}
		}
		/// <summary>
		/// Uses an assigned storage value first, then the default (30 from FrameRate) when there is
		/// no handle, then the native getter.
		/// </summary>
		protected float __VCL_Getter_FrameRate( float _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( __VCL_TMP_Storage__.FrameRate.IsAssigned() ) 
					return __VCL_TMP_Storage__.FrameRate.Get();
			}

			if( Get_Own_Handle() == IntPtr.Zero )
				return _default_value_;

			return LocalImports.CommonGen.VLCommonGen_o_TVLCommonGen_o_GetProperty_o_FrameRate( Get_Own_Handle() );
		}

		#endregion Properties

		/// <summary>
		/// This layer's pin is registered before the base layer's pins, and it is unregistered in
		/// the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );

			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );

			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// A pending FrameRate is discarded, not applied.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}

		#region Constructor / Destructors

			public CommonGen() : 
				base( null, null, true )
			{
				_VCL_InitializeDefaults( false, false );
			}

			public CommonGen( System.ComponentModel.IComponent root ) :
				base( null, root, false )
			{
	
				m_InUpdate ++;				
				_VCL_InitializeDefaults( root != null, false );
				m_InUpdate --;

			}

			public CommonGen( System.ComponentModel.IContainer container ) :
				base( container, null, false )
			{
	
				m_InUpdate ++;
				_VCL_InitializeDefaults( container != null, false );
				m_InUpdate --;
			}

			public CommonGen( bool FormInitSection ) : 
				base( null, null, false )
			{	
				_VCL_InitializeDefaults( FormInitSection, false );
			}

			public CommonGen( System.ComponentModel.IComponent root, bool FormInitSection ) :
				base( null, root, false )
			{
	
				m_InLayerUpdate ++;				
				_VCL_InitializeDefaults( root != null, false );
				m_InLayerUpdate --;

			}

			/// <summary>
			/// Does no initialisation, so the most derived class runs its own
			/// _VCL_InitializeDefaults exactly once.
			/// </summary>
			protected CommonGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
				base( container, root, from_default )
			{	
			}	

			/// <summary>
			/// Opened is not read here; true is passed down so no base layer opens the native
			/// object. Any existing output pin is disposed before the new one is created and
			/// registered.
			/// </summary>
			protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
			{
				base._VCL_InitializeDefaults( FormInitSection, true );

				VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );			
			}
	        ~CommonGen()
	        {
				Dispose(false);
	        }

			protected override void __INT_Disposed( bool disposing )
			{
				// OpenWire is told the pin is being disposed before the element itself is
				// released.
				OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
				VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				base.__INT_Disposed( disposing );
			}

		#endregion Constructor / Destructors
	}
}
