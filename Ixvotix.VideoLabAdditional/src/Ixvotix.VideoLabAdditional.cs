/*
 * Wraps a native capture component created by name through OpenVcl and addressed through the
 * handle from Get_Own_Handle. FrameRate, Enabled and URL are buffered in a temporary storage
 * object while that storage exists or no handle exists, and are pushed to the native side by
 * VCL_PopulateFromStorage; otherwise they are read and written through imported native functions.
 * Event handlers are kept as managed delegate chains, and per-event dispatcher objects register
 * native callbacks for them. _TVLAxisOnErrorEvent_EventHandler_ turns a native error callback into
 * AxisOnErrorEventArgs. The output pin and the Login sub-object are rebuilt in
 * _VCL_InitializeDefaults and disposed in __INT_Disposed.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using OpenWire;							
using static Ixvotix.VideoLab.LocalImports.AxisCapture;

namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Event data for a status error; the message and code are set only by the constructor and are
	/// read-only afterwards.
	/// </summary>
	public class AxisOnErrorEventArgs : EventArgs
	{
		string _m_AMessage;
		public string Message { get { return _m_AMessage; } }
		
		int _m_ErrorCode;
		public int ErrorCode { get { return _m_ErrorCode; } }

		public AxisOnErrorEventArgs(	String _a_AMessage,	int _a_ErrorCode)
		{
			_m_AMessage = _a_AMessage;
			_m_ErrorCode = _a_ErrorCode;
		}
	}

	/// <summary>
	/// Bridges a native error callback to managed handlers. A subclass supplies RegisterDelegate,
	/// which hands the native side a callback plus an instance pointer that comes back on every
	/// call.
	/// </summary>
	public abstract class _TVLAxisOnErrorEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<AxisOnErrorEvent>
	{
		/// <summary>
		/// The callback delegate is kept in a field so it stays reachable while native code holds a
		/// pointer to it; null means nothing is registered.
		/// </summary>
		CallbackDelegateType m_Delegate;

		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

		/// <summary>
		/// The native call passes the handler instance pointer, the instance pointer to resolve, a
		/// sender pointer, a UTF-16 message and an integer error code.
		/// </summary>
		protected delegate void CallbackDelegateType( IntPtr	__Handler__Instance__, IntPtr __Instance__, IntPtr P1, [MarshalAs(UnmanagedType.LPWStr)] string P2, int P3 );

		public _TVLAxisOnErrorEvent_EventHandler_( object aOwner ) : base( aOwner )
		{
		}

		/// <summary>
		/// The native sender pointer P1 is dropped; the base's mCallBack gets mOwner as the sender
		/// and the message and code wrapped in AxisOnErrorEventArgs.
		/// </summary>
		private void Dispatch( object P1, string P2, int P3 )
		{
			mCallBack( mOwner, new AxisOnErrorEventArgs( P2, P3 ));
		}
	
		/// <summary>
		/// Static so native code can call it without a managed target; __Instance__ is the GCHandle
		/// pointer registered in AddReffInt, resolved back to this handler object.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, [MarshalAs(UnmanagedType.LPWStr)] string P2, int P3 )
		{
			( (_TVLAxisOnErrorEvent_EventHandler_) GCHandle.FromIntPtr(__Instance__).Target ).Dispatch( P1, P2, P3 );
		}
	
		/// <summary>
		/// With the field cleared, the next AddReffInt with a valid handle creates and registers a
		/// new callback.
		/// </summary>
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}

		/// <summary>
		/// Registers at most once: nothing happens while a delegate is already held, and nothing
		/// happens for a zero handle, so registration waits for a call with a real handle.
		/// </summary>
		protected override void AddReffInt( IntPtr aHandle )
		{
			if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ))
			{
				m_Delegate = new CallbackDelegateType( StaticDispatch );
				// The base's GCHandle member is converted to the pointer that StaticDispatch later
				// turns back into this object.
				IntPtr Instance = (IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, Instance );
			}
		}

	}

	/// <summary>
	/// Managed component around the native "TVLAxisCapture" class, with one video output pin, a
	/// Login sub-object and three events.
	/// </summary>
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLabAdditional.AxisCapture.bmp")]
    [Description( "Captures Video from Axis IP Camera using the Axis media control." )]
	[Designer("Ixvotix.Design.VideoLabAdditional.LocalComponentDesigner, Ixvotix.VideoLabAdditional.Design")]
	[ToolboxItem(true)]
	public class AxisCapture : Vcl.VclComponent
	{
		/// <summary>
		/// Video output pin; replaced by the OutputPin setter and by _VCL_InitializeDefaults.
		/// </summary>
		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		/// <summary>
		/// Each event storage pairs the managed delegate chain (Value) with the dispatcher that
		/// links it to the native callback (Dispatch).
		/// </summary>
		Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, __t_VCL_OnError>	__m_VCL_OnError;
		Vcl.VclEventStorage<Ixvotix.BasicLab.WarningEvent, __t_VCL_OnWarning>	__m_VCL_OnWarning;
		Vcl.VclEventStorage<AxisOnErrorEvent, Ixvotix.VideoLab.LocalImports.AxisCapture.__t_VCL_OnStatusError>	__m_VCL_OnStatusError;

		/// <summary>
		/// Buffer for property values set while no native instance takes them; each slot records
		/// whether it was assigned, so only values that were actually set are replayed.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<double>	FrameRate;
			public Vcl.VclTmpStorage<bool >	Enabled;
			public Vcl.VclTmpStorage<string>	URL;
		}

		/// <summary>
		/// Null means properties go straight to the native instance; non-null means setters buffer
		/// into it.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Maps the native class name to this .NET type name in the global name map;
		/// ____ForceInit____ exists so this runs when ModuleInitializer calls it.
		/// </summary>
		static AxisCapture()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLAxisCapture", "Ixvotix.VideoLab.AxisCapture" );
		}

		/// <summary>
		/// Empty on purpose: calling any static member runs the static constructor above.
		/// </summary>
		public static void ____ForceInit____() {}

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Snapshots the current values before the native handle may be invalidated; existing
		/// storage is kept as is. Without a handle the storage is created empty, so later setters
		/// buffer and getters fall back to defaults.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var aTMP = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// Storage is still null here, so these getters read from the native instance.
					aTMP.FrameRate.Set( FrameRate );
					aTMP.Enabled.Set( Enabled );
					aTMP.URL.Set( URL );
				}

				__VCL_TMP_Storage__ = aTMP;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Replays buffered values only once a handle exists; without one the storage stays for a
		/// later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr aHandle = Get_Own_Handle();
			if( aHandle != IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var aTMP = __VCL_TMP_Storage__;
					// Detached before replaying, because the setters buffer whenever storage is
					// non-null and would write the values straight back into it.
					__VCL_TMP_Storage__ = null;
					if( aTMP.FrameRate.IsAssigned() )
						FrameRate = aTMP.FrameRate.Get();
					if( aTMP.Enabled.IsAssigned() )
						Enabled = aTMP.Enabled.Get();
					if( aTMP.URL.IsAssigned() )
						URL = aTMP.URL.Get();
				}

				// Lets each dispatcher register native callbacks for handlers that were added
				// while there was no handle.
				__m_VCL_OnError.Dispatch.CheckReff( aHandle, __m_VCL_OnError.Value );
				__m_VCL_OnWarning.Dispatch.CheckReff( aHandle, __m_VCL_OnWarning.Value );
				__m_VCL_OnStatusError.Dispatch.CheckReff( aHandle, __m_VCL_OnStatusError.Value );
			}

			base.VCL_PopulateFromStorage();
		}

        /// <summary>
        /// Each add or remove rebuilds the delegate chain and passes the whole new chain, with the
        /// current handle, to the dispatcher, which may be zero before the native instance exists.
        /// </summary>
        [Description( "Occurs on Axis capture error." )]
		public event Ixvotix.BasicLab.ErrorEvent Error
		{
			add
			{
				ref Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, __t_VCL_OnError>	aStorage = ref __m_VCL_OnError;
				aStorage.Value = (Ixvotix.BasicLab.ErrorEvent) Delegate.Combine( aStorage.Value, value );
				__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
			remove
			{
				ref Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, __t_VCL_OnError>	aStorage = ref __m_VCL_OnError;
				aStorage.Value = (Ixvotix.BasicLab.ErrorEvent) Delegate.Remove( aStorage.Value, value );
				__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
			}
		}

        [Description( "Occurs on Axis capture warning." )]
		public event Ixvotix.BasicLab.WarningEvent Warning
		{
			add
			{
				ref Vcl.VclEventStorage<Ixvotix.BasicLab.WarningEvent, __t_VCL_OnWarning>	aStorage = ref __m_VCL_OnWarning;
				aStorage.Value = (Ixvotix.BasicLab.WarningEvent) Delegate.Combine( aStorage.Value, value );
				__m_VCL_OnWarning.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
			}
			remove
			{
				ref Vcl.VclEventStorage<Ixvotix.BasicLab.WarningEvent, __t_VCL_OnWarning>	aStorage = ref __m_VCL_OnWarning;
				aStorage.Value = (Ixvotix.BasicLab.WarningEvent) Delegate.Remove( aStorage.Value, value );
				__m_VCL_OnWarning.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnWarning.Value );
			}
		}

        [Description( "Occurs on Axis capture status error." )]
		public event AxisOnErrorEvent StatusError
		{
			add
			{
				ref Vcl.VclEventStorage<AxisOnErrorEvent, Ixvotix.VideoLab.LocalImports.AxisCapture.__t_VCL_OnStatusError>	aStorage = ref __m_VCL_OnStatusError;
				aStorage.Value = (AxisOnErrorEvent) Delegate.Combine( aStorage.Value, value );
				__m_VCL_OnStatusError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStatusError.Value );
			}
			remove
			{
				ref Vcl.VclEventStorage<AxisOnErrorEvent, Ixvotix.VideoLab.LocalImports.AxisCapture.__t_VCL_OnStatusError>	aStorage = ref __m_VCL_OnStatusError;
				aStorage.Value = (AxisOnErrorEvent) Delegate.Remove( aStorage.Value, value );
				__m_VCL_OnStatusError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStatusError.Value );
			}
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Description("The Video Output Pin of the component.")]
		[Category("OpenWire")]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return( __m_VCL_OutputPin );	
			}

			set
			{
				OpenWire.Proxy.SourcePin prevValue = OutputPin;
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				prevValue.Dispose();
			}
		}

		Ixvotix.BasicLab.Login	__m_VCL_Login;

		[Description( "Specifies the Login user name, and password." )]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
		public virtual Ixvotix.BasicLab.Login Login
		{
			get
			{
				return( __m_VCL_Login );	
			}

			set
			{
				var prevValue = __m_VCL_Login;
				Remove_VCL_Child( __m_VCL_Login );
				__m_VCL_Login = new Ixvotix.BasicLab.Login( this, "Login", value );
				Vcl.VclProperty.DisposeElement( ref prevValue );
				value.Dispose();
			}
		}

		[DefaultValue(15)]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
		[Description( "Specifies frame rate." )]
		public virtual double FrameRate
		{
			// The default 15 matches DefaultValue. The setter buffers when there is no handle
			// (creating the storage) or when storage already exists, and it calls native code only
			// when there is a handle and no storage.
			get { return __VCL_Getter_FrameRate( 15 ); }
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
							
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.FrameRate.Set( value );
					return;
				}
						
				VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_FrameRate( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// Lookup order is buffered value, then native instance, then default. For example, setting
		/// 25 before a handle exists gives 25; if it was never set and there is no handle, the
		/// result is 15.
		/// </summary>
		protected double __VCL_Getter_FrameRate( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.FrameRate.IsAssigned() )
				return __VCL_TMP_Storage__.FrameRate.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_FrameRate( Get_Own_Handle());

			return _default_value_;
		}

		[DefaultValue(true)]
		[Description( "Enables/Disables the Axis capture." )]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
		public virtual bool Enabled
		{
			// Same buffering rules as FrameRate, with a default of true.
			get { return __VCL_Getter_Enabled( true ); }
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
							
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}
						
				VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}

		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Enabled.IsAssigned() )
				return __VCL_TMP_Storage__.Enabled.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_Enabled( Get_Own_Handle());

			return _default_value_;
		}

		[DefaultValue("")]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabAdditional.LocalPropertyEditor, Ixvotix.VideoLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor)) ]
		[Description( "Specifies the Axis camera URL." )]
		public virtual string URL
		{
			// Same buffering rules as FrameRate, with an empty-string default.
			get { return __VCL_Getter_URL( "" ); }
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
							
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.URL.Set( value );
					return;
				}
						
				VLAxisCapture_o_TVLAxisCapture_o_SetProperty_o_URL( Get_Own_Handle(), value );
			}
		}

		protected string __VCL_Getter_URL( string _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.URL.IsAssigned() )
				return __VCL_TMP_Storage__.URL.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release(VLAxisCapture_o_TVLAxisCapture_o_GetProperty_o_URL( Get_Own_Handle()));

			return _default_value_;
		}

		#region Methods

		/// <summary>
		/// Open, Close, Start and Stop call the native instance with the current handle directly;
		/// unlike the property setters, they do not buffer.
		/// </summary>
		public void Open()
		{
			VLAxisCapture_o_TVLAxisCapture_o_Method_o_Open( Get_Own_Handle());
		}

		public void Close()
		{
			VLAxisCapture_o_TVLAxisCapture_o_Method_o_Close( Get_Own_Handle());
		}

		public void Start()
		{
			VLAxisCapture_o_TVLAxisCapture_o_Method_o_Start( Get_Own_Handle());
		}

		public void Stop()
		{
			VLAxisCapture_o_TVLAxisCapture_o_Method_o_Stop( Get_Own_Handle());
		}

		#endregion //Methods

		/// <summary>
		/// Registers the output pin before the base registers its own pins; _VCL_UnRegisterPins
		/// mirrors this with OWPinDeleted.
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
		/// Discards the buffered values without applying them, and clears Login's storage too.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_Login.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Does nothing while m_InUpdate is non-zero. Otherwise it reinitializes, and unless the
		/// call comes from AddRange it drops any buffered values.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0 )
				return;

			_VCL_InitializeDefaults( false , false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}

		/// <summary>
		/// m_InUpdate is 0 here, so OpenVcl is asked for full initialization right away.
		/// </summary>
		public AxisCapture() : base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// Raising m_InUpdate makes OpenVcl's fourth argument false unless m_FromDesignMode is set,
		/// so full initialization waits for a later MakeVCLInstance.
		/// </summary>
		public AxisCapture( IComponent	root ) : base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
		}

		public AxisCapture( IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( container != null ), false );
			--m_InUpdate;
		}

		public AxisCapture( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		/// <summary>
		/// This one raises m_InLayerUpdate rather than m_InUpdate, and passes root != null as the
		/// form-init flag.
		/// </summary>
		public AxisCapture( IComponent	root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InLayerUpdate;
		}

		/// <summary>
		/// Passes all arguments to the base and runs no initialization of its own.
		/// </summary>
		protected AxisCapture( IContainer container, IComponent	root, bool from_default ) : base( container, root, from_default )
		{
		}

		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VideoLabAdditional.Package.Get_Package();
		}

		/// <summary>
		/// Order: load the package, open the native object (unless Opened), run the base defaults,
		/// create fresh dispatchers, replace Login (the old one is removed and then disposed after
		/// the new one exists), then dispose, recreate and register the output pin.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();

			if( !Opened )
				OpenVcl( "TVLAxisCapture", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 )), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnError.Dispatch = new __t_VCL_OnError( this );
			__m_VCL_OnWarning.Dispatch = new __t_VCL_OnWarning( this );
			__m_VCL_OnStatusError.Dispatch = new Ixvotix.VideoLab.LocalImports.AxisCapture.__t_VCL_OnStatusError( this );
			var prevLogin = __m_VCL_Login;
			Remove_VCL_Child( __m_VCL_Login );
			__m_VCL_Login = new Ixvotix.BasicLab.Login( this, "Login" );
			Vcl.VclProperty.DisposeElement( ref prevLogin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		}

		/// <summary>
		/// For each dispatcher: clear its native registration, dispose it and null it. The null
		/// checks make a second call harmless, since both VCL_ReleaseDelegates and __INT_Disposed
		/// call this.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr instance = Get_Own_Handle();
			if( __m_VCL_OnError.Dispatch != null )
			{
				__m_VCL_OnError.Dispatch.ClearReff( instance );
				__m_VCL_OnError.Dispatch.Dispose();
				__m_VCL_OnError.Dispatch = null;
			}

			if( __m_VCL_OnWarning.Dispatch != null )
			{
				__m_VCL_OnWarning.Dispatch.ClearReff( instance );
				__m_VCL_OnWarning.Dispatch.Dispose();
				__m_VCL_OnWarning.Dispatch = null;
			}

			if( __m_VCL_OnStatusError.Dispatch != null )
			{
				__m_VCL_OnStatusError.Dispatch.ClearReff( instance );
				__m_VCL_OnStatusError.Dispatch.Dispose();
				__m_VCL_OnStatusError.Dispatch = null;
			}

		}

		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		/// <summary>
		/// Finalizer path: disposes with disposing set to false.
		/// </summary>
		~AxisCapture()
		{
			Dispose( false );
		}

		/// <summary>
		/// Dispatchers are released only when disposing is true; the pin and Login are disposed on
		/// both paths, with the pin disposed through OpenWire before its reference is cleared.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}

			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_Login );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
