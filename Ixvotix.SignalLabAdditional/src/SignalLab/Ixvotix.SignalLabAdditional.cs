/*
 * Turns calls from a native event source into .NET callbacks that carry one typed value. It does
 * this for fourteen value kinds: signed and unsigned integers of 8, 16, 32 and 64 bits, float,
 * double, two color forms, a date-time and a boolean. Each kind has an EventArgs class that holds
 * the value read-only and an abstract handler built on Vcl._VCLBasicEventHandler_. A handler's
 * AddReffInt passes its static StaticDispatch and a pointer made from its GCHandle to
 * RegisterDelegate, which each subclass supplies. When the source fires, StaticDispatch turns that
 * pointer back into the handler, converts the raw value for the color and date kinds, and calls
 * Dispatch, which wraps the value and invokes mCallBack with mOwner as sender. IntClearDelegate
 * drops the stored delegate so that the next AddReffInt registers again.
 */
namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Carries one signed 8-bit value, -128 to 127, set once in the constructor. It has no setter,
	/// so a callback always reads the value that Dispatch received.
	/// </summary>
	public class Int8ValueNotifyArgs : System.EventArgs {
		
		private	sbyte _m_AValue;
		
		public sbyte Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public Int8ValueNotifyArgs( sbyte _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	/// <summary>
	/// Bridge for the sbyte kind. A concrete subclass must supply RegisterDelegate. Registration,
	/// lookup of the handler and raising of the callback all happen in the members below.
	/// </summary>
	public abstract class _TSLInt8ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Int8ValueNotify>
	{
		public _TSLInt8ValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// StaticDispatch has these same four parameters in this order, which lets AddReffInt
		/// assign it to this delegate type. It expects __Instance__ to be the aInstance pointer
		/// that was given to RegisterDelegate.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			sbyte P2
		);
		
		/// <summary>
		/// Implemented by each concrete handler to attach aDelegate to the object behind
		/// aVCLHandle. StaticDispatch relies on aInstance coming back as __Instance__ on each call.
		/// AddReffInt calls this at most once per stored delegate.
		/// </summary>
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		/// <summary>
		/// mOwner, not P1, is passed as the sender. A new args object is made on every call, so
		/// separate firings never share one instance.
		/// </summary>
		private void Dispatch(
			object P1,
			sbyte P2
		)
		{
			
			mCallBack.Invoke( mOwner, new Int8ValueNotifyArgs( P2 ));
		}
		
		/// <summary>
		/// Static, so the registered delegate holds no reference to a handler. The handler is found
		/// from __Instance__ instead, which must be the pointer AddReffInt made from GCHandle. A
		/// pointer whose handle was freed, or whose target is another type, makes the lookup or the
		/// cast throw.
		/// </summary>
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			sbyte P2
		)
		{
			var wrapper = (_TSLInt8ValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			wrapper.Dispatch( P1, P2 );
		}
		
		/// <summary>
		/// Holds the delegate given to RegisterDelegate. The field keeps it reachable by the
		/// garbage collector while it is registered, and a non-null value marks the handler as
		/// already registered.
		/// </summary>
		private CallbackDelegateType m_Delegate;
		
		/// <summary>
		/// Forgets the delegate, so the next AddReffInt with a nonzero handle registers a new one.
		/// </summary>
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		/// <summary>
		/// Registers at most once per stored delegate. If a delegate is already held the call does
		/// nothing; a zero handle leaves m_Delegate null, so a later call with a real handle still
		/// registers. For example, calls with 0, then h, then h again register once, on the second
		/// call.
		/// </summary>
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					// Stored before RegisterDelegate runs, so the delegate handed over is the same
					// object the field keeps alive.
					m_Delegate = StaticDispatch;
					// Pointer form of the base class's GCHandle. StaticDispatch reverses it with
					// GCHandle.FromIntPtr.
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Same shape as the sbyte args, holding a signed 16-bit value from -32768 to 32767.
	/// </summary>
	public class Int16ValueNotifyArgs : System.EventArgs {
		
		private	short _m_AValue;
		
		public short Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public Int16ValueNotifyArgs( short _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLInt16ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Int16ValueNotify>
	{
		public _TSLInt16ValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// Differs from the sbyte bridge only in the type of P2, short, which reaches Dispatch
		/// unchanged.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			short P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			short P2
		)
		{
			
			mCallBack.Invoke( mOwner, new Int16ValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			short P2
		)
		{
			// Resolves the same pointer that AddReffInt built from GCHandle; any other pointer
			// fails here before Dispatch runs.
			var wrapper = (_TSLInt16ValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			wrapper.Dispatch( P1, P2 );
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		/// <summary>
		/// Checks m_Delegate before the handle, so once a delegate is stored even a zero handle is
		/// simply ignored.
		/// </summary>
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds a signed 32-bit int, -2147483648 to 2147483647.
	/// </summary>
	public class IntegerValueNotifyArgs : System.EventArgs {
		
		private	int _m_AValue;
		
		public int Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public IntegerValueNotifyArgs( int _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLIntegerValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<IntegerValueNotify>
	{
		public _TSLIntegerValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// P2 is a 32-bit int and is passed into IntegerValueNotifyArgs as it arrives.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			int P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			int P2
		)
		{
			
			mCallBack.Invoke( mOwner, new IntegerValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			int P2
		)
		{
			var wrapper = (_TSLIntegerValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			wrapper.Dispatch( P1, P2 );
		}
		
		private CallbackDelegateType m_Delegate;
		
		/// <summary>
		/// After this, AddReffInt registers a fresh StaticDispatch delegate on its next call with a
		/// nonzero handle, even if that handle is the same as before.
		/// </summary>
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds a signed 64-bit long.
	/// </summary>
	public class Int64ValueNotifyArgs : System.EventArgs {
		
		private	long _m_AValue;
		
		public long Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public Int64ValueNotifyArgs( long _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLInt64ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Int64ValueNotify>
	{
		public _TSLInt64ValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// P2 is a 64-bit long and reaches Dispatch without conversion.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			long P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			long P2
		)
		{
			
			// The sender is mOwner, so a callback cannot tell from its arguments which native
			// object fired.
			mCallBack.Invoke( mOwner, new Int64ValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			long P2
		)
		{
			var wrapper = (_TSLInt64ValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			wrapper.Dispatch( P1, P2 );
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds an unsigned byte, 0 to 255.
	/// </summary>
	public class UInt8ValueNotifyArgs : System.EventArgs {
		
		private	byte _m_AValue;
		
		public byte Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public UInt8ValueNotifyArgs( byte _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLUInt8ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<UInt8ValueNotify>
	{
		public _TSLUInt8ValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// byte P2 is passed through unchanged.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			byte P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			byte P2
		)
		{
			
			mCallBack.Invoke( mOwner, new UInt8ValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			byte P2
		)
		{
			var wrapper = (_TSLUInt8ValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			wrapper.Dispatch( P1, P2 );
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		/// <summary>
		/// Registration needs both a null m_Delegate and a nonzero aHandle; either one failing
		/// skips the call to RegisterDelegate.
		/// </summary>
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds an unsigned 16-bit value, 0 to 65535.
	/// </summary>
	public class UInt16ValueNotifyArgs : System.EventArgs {
		
		private	ushort _m_AValue;
		
		public ushort Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public UInt16ValueNotifyArgs( ushort _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLUInt16ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<UInt16ValueNotify>
	{
		public _TSLUInt16ValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// ushort P2 is passed through unchanged.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			ushort P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			ushort P2
		)
		{
			
			mCallBack.Invoke( mOwner, new UInt16ValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			ushort P2
		)
		{
			var wrapper = (_TSLUInt16ValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			wrapper.Dispatch( P1, P2 );
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds an unsigned 32-bit value, 0 to 4294967295.
	/// </summary>
	public class UnsignedValueNotifyArgs : System.EventArgs {
		
		private	uint _m_AValue;
		
		public uint Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public UnsignedValueNotifyArgs( uint _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLUnsignedValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<UnsignedValueNotify>
	{
		public _TSLUnsignedValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// uint P2 is passed through unchanged; compare the alpha-color bridge, which receives the
		/// same type but converts it to a Color.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			uint P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			uint P2
		)
		{
			
			mCallBack.Invoke( mOwner, new UnsignedValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			uint P2
		)
		{
			var wrapper = (_TSLUnsignedValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			wrapper.Dispatch( P1, P2 );
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds an unsigned 64-bit value, 0 to 18446744073709551615.
	/// </summary>
	public class UInt64ValueNotifyArgs : System.EventArgs {
		
		private	ulong _m_AValue;
		
		public ulong Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public UInt64ValueNotifyArgs( ulong _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLUInt64ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<UInt64ValueNotify>
	{
		public _TSLUInt64ValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// ulong P2 is passed through unchanged.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			ulong P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			ulong P2
		)
		{
			
			mCallBack.Invoke( mOwner, new UInt64ValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			ulong P2
		)
		{
			var wrapper = (_TSLUInt64ValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			wrapper.Dispatch( P1, P2 );
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds a single-precision float. NaN and infinities are stored as given, since nothing
	/// between StaticDispatch and here checks the value.
	/// </summary>
	public class FloatValueNotifyArgs : System.EventArgs {
		
		private	float _m_AValue;
		
		public float Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public FloatValueNotifyArgs( float _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLFloatValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<FloatValueNotify>
	{
		public _TSLFloatValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// float P2 is passed through unchanged.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			float P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			float P2
		)
		{
			
			mCallBack.Invoke( mOwner, new FloatValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			float P2
		)
		{
			var wrapper = (_TSLFloatValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			wrapper.Dispatch( P1, P2 );
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds a double-precision value, stored exactly as StaticDispatch received it.
	/// </summary>
	public class RealValueNotifyArgs : System.EventArgs {
		
		private	double _m_AValue;
		
		public double Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public RealValueNotifyArgs( double _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLRealValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<RealValueNotify>
	{
		public _TSLRealValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// double P2 is passed through unchanged; the date-time bridge receives a double too but
		/// converts it.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			double P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			double P2
		)
		{
			
			mCallBack.Invoke( mOwner, new RealValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			double P2
		)
		{
			var wrapper = (_TSLRealValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			wrapper.Dispatch( P1, P2 );
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds a System.Drawing.Color that StaticDispatch built from a packed 32-bit int.
	/// </summary>
	public class ColorValueNotifyArgs : System.EventArgs {
		
		private	System.Drawing.Color _m_AValue;
		
		public System.Drawing.Color Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public ColorValueNotifyArgs( System.Drawing.Color _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLColorValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<ColorValueNotify>
	{
		public _TSLColorValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// P2 arrives as a packed int rather than a Color, so this signature and Dispatch differ in
		/// P2's type; StaticDispatch converts between them.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			int P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		/// <summary>
		/// Receives the Color already built; no conversion happens here.
		/// </summary>
		private void Dispatch(
			object P1,
			System.Drawing.Color P2
		)
		{
			
			mCallBack.Invoke( mOwner, new ColorValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			int P2
		)
		{
			var wrapper = (_TSLColorValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			// Color.FromArgb(int) reads the bits as 0xAARRGGBB: the top byte is alpha, then red,
			// green and blue. Bits 0xFF0000FF give A 255, R 0, G 0, B 255.
			wrapper.Dispatch( P1, System.Drawing.Color.FromArgb( P2 ));
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds a System.Drawing.Color built from an unsigned 32-bit value.
	/// </summary>
	public class AlphaColorValueNotifyArgs : System.EventArgs {
		
		private	System.Drawing.Color _m_AValue;
		
		public System.Drawing.Color Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public AlphaColorValueNotifyArgs( System.Drawing.Color _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLAlphaColorValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<AlphaColorValueNotify>
	{
		public _TSLAlphaColorValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// P2 is an unsigned 32-bit value here, unlike the signed int in the color bridge.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			uint P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			System.Drawing.Color P2
		)
		{
			
			mCallBack.Invoke( mOwner, new AlphaColorValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			uint P2
		)
		{
			var wrapper = (_TSLAlphaColorValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			// In the default unchecked context the (int) cast keeps all 32 bits. So 0xFF00FF00
			// becomes a negative int with the same bits, and FromArgb yields A 255, R 0, G 255, B
			// 0.
			wrapper.Dispatch( P1, System.Drawing.Color.FromArgb( (int)P2 ));
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds a DateTime made from a double by DateTime.FromOADate.
	/// </summary>
	public class DateTimeValueNotifyArgs : System.EventArgs {
		
		private	System.DateTime _m_AValue;
		
		public System.DateTime Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public DateTimeValueNotifyArgs( System.DateTime _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLDateTimeValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<DateTimeValueNotify>
	{
		public _TSLDateTimeValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// P2 is a double in OLE Automation date form, not a DateTime; StaticDispatch converts it
		/// before Dispatch.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			double P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			System.DateTime P2
		)
		{
			
			mCallBack.Invoke( mOwner, new DateTimeValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			double P2
		)
		{
			var wrapper = (_TSLDateTimeValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			// FromOADate counts whole days from the OLE Automation base day and reads the fraction
			// as the time of day. For non-negative values, 1.25 is six hours after 1.0. A value
			// outside its range makes it throw ArgumentException before Dispatch runs.
			wrapper.Dispatch( P1, System.DateTime.FromOADate( P2 ));
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
	/// <summary>
	/// Holds a boolean, stored as Dispatch received it.
	/// </summary>
	public class BooleanValueNotifyArgs : System.EventArgs {
		
		private	bool _m_AValue;
		
		public bool Value
		{
			get
			{
				return _m_AValue;
				
			}
		}
		
		public BooleanValueNotifyArgs( bool _a_AValue)
		{
			_m_AValue = _a_AValue;
			
		}
		
	}
	
	public abstract class _TSLBooleanValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<BooleanValueNotify>
	{
		public _TSLBooleanValueNotify_EventHandler_( object aOwner ): base ( aOwner )
		{}
		/// <summary>
		/// bool P2 reaches Dispatch without any conversion in this class.
		/// </summary>
		protected delegate void CallbackDelegateType(
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			bool P2
		);
		
		protected abstract void RegisterDelegate(
			System.IntPtr aVCLHandle,
			CallbackDelegateType aDelegate,
			System.IntPtr aInstance
		);
		
		private void Dispatch(
			object P1,
			bool P2
		)
		{
			
			mCallBack.Invoke( mOwner, new BooleanValueNotifyArgs( P2 ));
		}
		
		private static void StaticDispatch( 
			System.IntPtr __Handler__Instance__,
			System.IntPtr __Instance__,
			System.IntPtr P1,
			bool P2
		)
		{
			// Like the other bridges, the handler is recovered from __Instance__;
			// __Handler__Instance__ plays no part in this lookup.
			var wrapper = (_TSLBooleanValueNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target;
			wrapper.Dispatch( P1, P2 );
		}
		
		private CallbackDelegateType m_Delegate;
		
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			// m_Delegate is checked before the handle, so after registration any further call
			// returns without looking at aHandle.
			if ( m_Delegate == null )
				if ( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					var instance = (System.IntPtr)GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
		
	}
	
} // Ixvotix.SignalLab
