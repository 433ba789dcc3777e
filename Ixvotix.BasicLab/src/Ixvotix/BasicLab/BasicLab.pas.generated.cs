/*
 * Carries values from unmanaged callbacks into managed event handlers. Each argument class holds
 * one callback's values, and only ErrorEventArgs has a property a handler can set. Each abstract
 * handler class pairs with one argument class. Given a non-zero handle, a handler's AddReffInt
 * wraps StaticDispatch in a cdecl delegate and passes the handle, the delegate and its own
 * GCHandle as an IntPtr to the subclass's RegisterDelegate. StaticDispatch treats its __Instance__
 * argument as such an IntPtr, recovers the handler from it, and the handler builds the argument
 * object and invokes mCallBack with mOwner as sender. m_Delegate records the registration, and
 * IntClearDelegate resets it.
 */
using System;
using System.Runtime.InteropServices;
#pragma warning disable 169, 219, 1591
namespace Ixvotix.BasicLab
{
    /// <summary>
    /// Hands a handler the ComplexBuffer wrapper that StaticDispatch built from the imported
    /// interface; the property is read-only, so the args object cannot be pointed at another
    /// buffer.
    /// </summary>
    public class ComplexBufferNotifyArgs : System.EventArgs 
    {
        private Ixvotix.SignalLab.ComplexBuffer _m_AData;
        public Ixvotix.SignalLab.ComplexBuffer Data
        {
            get
            {
                return _m_AData;
            }
        }
        public ComplexBufferNotifyArgs( Ixvotix.SignalLab.ComplexBuffer _a_AData)
        {
            _m_AData = _a_AData;
        }
    }

    /// <summary>
    /// Bridges the native complex-buffer callback to a managed ComplexBufferNotify callback.
    /// Subclasses supply RegisterDelegate, which receives the handle, the delegate to expose as a
    /// function pointer, and the instance value that StaticDispatch later resolves.
    /// </summary>
    public abstract class _TSLComplexBufferNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.ComplexBufferNotify>
    {
        /// <summary>
        /// A non-null value means a delegate has been created and handed to RegisterDelegate.
        /// Holding it in this field keeps the delegate reachable for the garbage collector while
        /// unmanaged code holds only its function pointer.
        /// </summary>
        private CallbackDelegateType m_Delegate = null;
        /// <summary>
        /// Implemented by subclasses; AddReffInt calls it once for each delegate it creates, and
        /// never with a zero handle.
        /// </summary>
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLComplexBufferNotify_EventHandler_( Object aOwner ) : base( aOwner ) {}
        /// <summary>
        /// Builds the managed form of the callback: the sender given to mCallBack is mOwner, and
        /// the buffer goes into a new ComplexBufferNotifyArgs.
        /// </summary>
        private void Dispatch( Object P1,  Ixvotix.SignalLab.ComplexBuffer  P2 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.ComplexBufferNotifyArgs( P2 ) );
        }
        /// <summary>
        /// Entry point for unmanaged code. Being static, it has no managed target of its own and
        /// finds the handler through __Instance__. GCHandle.FromIntPtr throws on IntPtr.Zero, and
        /// the cast throws InvalidCastException if the handle's target is another type.
        /// </summary>
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Ixvotix.Imports.ISLComplexBuffer  P2 )
        {
            // The imported ISLComplexBuffer is wrapped in a new ComplexBuffer on every call, so
            // handlers only ever see the wrapper type, never the raw interface.
            var Ixvotix_Imports_SignalLab_ComplexBuffer_P2 = new Ixvotix.SignalLab.ComplexBuffer( P2 );
            ( ( _TSLComplexBufferNotify_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  Ixvotix_Imports_SignalLab_ComplexBuffer_P2  ) ;
        }
        /// <summary>
        /// Dropping the reference lets the next AddReffInt with a non-zero handle create and
        /// register a fresh delegate.
        /// </summary>
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        /// <summary>
        /// Registers at most once per delegate. A second call while m_Delegate is set does nothing,
        /// and a zero handle never registers. Example: AddReffInt(h) registers, a repeat
        /// AddReffInt(h) is ignored, and IntClearDelegate() followed by AddReffInt(h) registers a
        /// new delegate.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLComplexBufferNotify_EventHandler_.StaticDispatch);
                    // The handler's GCHandle member, converted to IntPtr, is the value
                    // StaticDispatch expects back as __Instance__ so it can find this object
                    // again.
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        /// <summary>
        /// Cdecl with this exact parameter order and these types is the contract with the native
        /// caller. Changing any parameter here without matching the unmanaged side makes the
        /// arguments misread.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Ixvotix.Imports.ISLComplexBuffer  P2 );
    }

    /// <summary>
    /// Reports progress as a total sample count plus the current sample position, both 64-bit.
    /// Their relation is not checked.
    /// </summary>
    public class SignalProgressEventArgs : System.EventArgs 
    {
        private Int64 _m_CountSamples;
        public Int64 CountSamples
        {
            get
            {
                return _m_CountSamples;
            }
        }
        private Int64 _m_CurrentSample;
        public Int64 CurrentSample
        {
            get
            {
                return _m_CurrentSample;
            }
        }
        public SignalProgressEventArgs( Int64 _a_CountSamples, Int64 _a_CurrentSample)
        {
            _m_CountSamples = _a_CountSamples;
            _m_CurrentSample = _a_CurrentSample;
        }
    }

    /// <summary>
    /// Handler for SignalProgressEvent with the same registration scheme. Native P2 becomes
    /// CountSamples and P3 becomes CurrentSample, so a callback with (…, 48000, 12000) gives
    /// CountSamples 48000 and CurrentSample 12000.
    /// </summary>
    public abstract class _TSLSignalProgressEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.SignalProgressEvent>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLSignalProgressEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}
        private void Dispatch( Object P1,  Int64  P2,  Int64  P3 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.SignalProgressEventArgs( P2, P3 ) );
        }
        /// <summary>
        /// Both Int64 values arrive by value and are forwarded unchanged, so the native side must
        /// pass two 64-bit integers in this order.
        /// </summary>
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Int64  P2,
            Int64  P3 )
        {
            ( ( _TSLSignalProgressEvent_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2,  P3  ) ;
        }
        /// <summary>
        /// After this, callbacks still resolve through __Instance__; only the next AddReffInt is
        /// affected, because it now finds m_Delegate null.
        /// </summary>
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        /// <summary>
        /// When aHandle is IntPtr.Zero nothing happens and m_Delegate stays null, so a later call
        /// with a real handle still registers.
        /// </summary>
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLSignalProgressEvent_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Int64  P2,
            Int64  P3 );
    }

    /// <summary>
    /// Unlike SignalProgressEventArgs, this describes a sample range by its start and end plus the
    /// current position. No ordering among the three values is enforced.
    /// </summary>
    public class ProgressEventArgs : System.EventArgs 
    {
        private Int64 _m_StartSample;
        public Int64 StartSample
        {
            get
            {
                return _m_StartSample;
            }
        }
        private Int64 _m_EndSample;
        public Int64 EndSample
        {
            get
            {
                return _m_EndSample;
            }
        }
        private Int64 _m_CurrentSample;
        public Int64 CurrentSample
        {
            get
            {
                return _m_CurrentSample;
            }
        }
        public ProgressEventArgs( Int64 _a_StartSample, Int64 _a_EndSample, Int64 _a_CurrentSample)
        {
            _m_StartSample = _a_StartSample;
            _m_EndSample = _a_EndSample;
            _m_CurrentSample = _a_CurrentSample;
        }
    }

    /// <summary>
    /// Handler for ProgressEvent. Trace: native (…, 100, 200, 150) goes to Dispatch(P1, 100, 200,
    /// 150), which yields StartSample 100, EndSample 200 and CurrentSample 150.
    /// </summary>
    public abstract class _TLPProgressEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.ProgressEvent>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TLPProgressEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}
        /// <summary>
        /// Argument order is positional: P2, P3 and P4 map to the start, end and current parameters
        /// of ProgressEventArgs in that order.
        /// </summary>
        private void Dispatch( Object P1,  Int64  P2,  Int64  P3,  Int64  P4 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.ProgressEventArgs( P2, P3, P4 ) );
        }
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Int64  P2,
            Int64  P3,
            Int64  P4 )
        {
            ( ( _TLPProgressEvent_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2,  P3,  P4  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    // A new delegate object is made only when none is held, so repeated AddReffInt
                    // calls never replace a pointer the native side already stores.
                    m_Delegate  = new CallbackDelegateType (_TLPProgressEvent_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Int64  P2,
            Int64  P3,
            Int64  P4 );
    }

    /// <summary>
    /// Single 64-bit value for the _TLPInt64Notify_EventHandler_ callback. Int64ValueNotifyArgs
    /// below carries the same type for a different delegate type.
    /// </summary>
    public class Int64NotifyArgs : System.EventArgs 
    {
        private Int64 _m_AValue;
        public Int64 Value
        {
            get
            {
                return _m_AValue;
            }
        }
        public Int64NotifyArgs( Int64 _a_AValue)
        {
            _m_AValue = _a_AValue;
        }
    }

    /// <summary>
    /// Forwards one Int64 unchanged into Int64NotifyArgs; every bit of the native 64-bit value is
    /// kept.
    /// </summary>
    public abstract class _TLPInt64Notify_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.Int64Notify>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TLPInt64Notify_EventHandler_( Object aOwner ) : base( aOwner ) {}
        private void Dispatch( Object P1,  Int64  P2 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.Int64NotifyArgs( P2 ) );
        }
        /// <summary>
        /// Casts the recovered handle target to this exact class, so a handle that belongs to a
        /// different handler type fails here rather than in the user callback.
        /// </summary>
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Int64  P2 )
        {
            ( ( _TLPInt64Notify_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TLPInt64Notify_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Int64  P2 );
    }

    /// <summary>
    /// Single double passed through as received; NaN and infinities are not filtered.
    /// </summary>
    public class RealNotifyEventArgs : System.EventArgs 
    {
        private double _m_AValue;
        public double Value
        {
            get
            {
                return _m_AValue;
            }
        }
        public RealNotifyEventArgs( double _a_AValue)
        {
            _m_AValue = _a_AValue;
        }
    }

    /// <summary>
    /// Handler for RealNotifyEvent. The double travels by value under cdecl, so the native argument
    /// must be a 64-bit floating-point value.
    /// </summary>
    public abstract class _TSLRealNotifyEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.RealNotifyEvent>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLRealNotifyEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}
        private void Dispatch( Object P1,  double  P2 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.RealNotifyEventArgs( P2 ) );
        }
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            double  P2 )
        {
            ( ( _TSLRealNotifyEvent_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLRealNotifyEvent_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            double  P2 );
    }

    /// <summary>
    /// Min/Max pair stored as given; neither Min &gt; Max nor NaN is rejected.
    /// </summary>
    public class RealRangeNotifyEventArgs : System.EventArgs 
    {
        private double _m_AMin;
        public double Min
        {
            get
            {
                return _m_AMin;
            }
        }
        private double _m_AMax;
        public double Max
        {
            get
            {
                return _m_AMax;
            }
        }
        public RealRangeNotifyEventArgs( double _a_AMin, double _a_AMax)
        {
            _m_AMin = _a_AMin;
            _m_AMax = _a_AMax;
        }
    }

    /// <summary>
    /// Handler for RealRangeNotifyEvent. P2 becomes Min and P3 becomes Max, so native (…, -1.0,
    /// 1.0) gives Min -1.0 and Max 1.0.
    /// </summary>
    public abstract class _TSLRealRangeNotifyEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.RealRangeNotifyEvent>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLRealRangeNotifyEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}
        /// <summary>
        /// Swapping the two doubles here would silently swap Min and Max, because both have the
        /// same type.
        /// </summary>
        private void Dispatch( Object P1,  double  P2,  double  P3 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.RealRangeNotifyEventArgs( P2, P3 ) );
        }
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            double  P2,
            double  P3 )
        {
            ( ( _TSLRealRangeNotifyEvent_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2,  P3  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLRealRangeNotifyEvent_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            double  P2,
            double  P3 );
    }

    /// <summary>
    /// A value together with the range it belongs to. The constructor does not clamp Value into
    /// [Min, Max].
    /// </summary>
    public class RealRangedNotifyEventArgs : System.EventArgs 
    {
        private double _m_AValue;
        public double Value
        {
            get
            {
                return _m_AValue;
            }
        }
        private double _m_AMin;
        public double Min
        {
            get
            {
                return _m_AMin;
            }
        }
        private double _m_AMax;
        public double Max
        {
            get
            {
                return _m_AMax;
            }
        }
        public RealRangedNotifyEventArgs( double _a_AValue, double _a_AMin, double _a_AMax)
        {
            _m_AValue = _a_AValue;
            _m_AMin = _a_AMin;
            _m_AMax = _a_AMax;
        }
    }

    /// <summary>
    /// Handler for RealRangedNotifyEvent. Argument order is value, min, max, so native (…, 0.5,
    /// 0.0, 1.0) yields Value 0.5, Min 0.0 and Max 1.0.
    /// </summary>
    public abstract class _TSLRealRangedNotifyEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.RealRangedNotifyEvent>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLRealRangedNotifyEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}
        /// <summary>
        /// Three doubles of the same type, so only their position decides which becomes Value, Min
        /// or Max.
        /// </summary>
        private void Dispatch( Object P1,  double  P2,  double  P3,  double  P4 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.RealRangedNotifyEventArgs( P2, P3, P4 ) );
        }
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            double  P2,
            double  P3,
            double  P4 )
        {
            ( ( _TSLRealRangedNotifyEvent_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2,  P3,  P4  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLRealRangedNotifyEvent_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            double  P2,
            double  P3,
            double  P4 );
    }

    /// <summary>
    /// Error report with text and numeric code. Handled starts with the value the native side
    /// passed in, and whatever the handler leaves in it is sent back.
    /// </summary>
    public class ErrorEventArgs : System.EventArgs 
    {
        private string _m_ErrorText;
        public string ErrorText
        {
            get
            {
                return _m_ErrorText;
            }
        }
        private int _m_ErrorCode;
        public int ErrorCode
        {
            get
            {
                return _m_ErrorCode;
            }
        }
        /// <summary>
        /// Unlike the other fields in this file, this one can change after construction, through
        /// the setter below.
        /// </summary>
        private bool _m_Handled;
        public bool Handled
        {
            get
            {
                return _m_Handled;
            }
            // Setting this inside the callback is how a handler answers the native caller.
            // Dispatch reads it only after mCallBack returns.
            set
            {
                _m_Handled = value;
            }
        }
        public ErrorEventArgs( string _a_ErrorText, int _a_ErrorCode, bool _a_Handled)
        {
            _m_ErrorText = _a_ErrorText;
            _m_ErrorCode = _a_ErrorCode;
            _m_Handled = _a_Handled;
        }
    }

    /// <summary>
    /// Error handler whose callback returns a result through ref bool P4.
    /// </summary>
    public abstract class _TSLErrorEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.ErrorEvent>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLErrorEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}
        /// <summary>
        /// Round trip of Handled: the args are built with the incoming P4, mCallBack runs, and then
        /// P4 is overwritten with e.Handled. Example: native passes false, the handler sets Handled
        /// = true, and the native side reads true after the call.
        /// </summary>
        private void Dispatch( Object P1,  string  P2,  int  P3, ref bool  P4 )
        {
            var e = new Ixvotix.BasicLab.ErrorEventArgs( P2,  P3,  P4  );
                mCallBack( mOwner, e );
            // Runs only after mCallBack returns. If mCallBack throws, this line is skipped and P4
            // keeps its incoming value.
            P4 = e.Handled;
        }
        /// <summary>
        /// P2 is marshaled from a null-terminated UTF-16 pointer into a managed string. ref bool P4
        /// is marshaled by reference with the default 4-byte BOOL layout, so the assignment in
        /// Dispatch reaches the caller's variable.
        /// </summary>
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            [MarshalAs( UnmanagedType.LPWStr )] string  P2,
            int  P3,
            ref bool  P4 )
        {
            ( ( _TSLErrorEvent_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2,  P3, ref  P4  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLErrorEvent_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        /// <summary>
        /// Must match StaticDispatch's parameters exactly, including the LPWStr and ref attributes,
        /// because a delegate of this type wraps it.
        /// </summary>
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            [MarshalAs( UnmanagedType.LPWStr )] string  P2,
            int  P3,
            ref bool  P4 );
    }

    /// <summary>
    /// Same text and code as ErrorEventArgs but without a Handled flag, so nothing flows back to
    /// the caller.
    /// </summary>
    public class WarningEventArgs : System.EventArgs 
    {
        private string _m_ErrorText;
        public string ErrorText
        {
            get
            {
                return _m_ErrorText;
            }
        }
        private int _m_ErrorCode;
        public int ErrorCode
        {
            get
            {
                return _m_ErrorCode;
            }
        }
        public WarningEventArgs( string _a_ErrorText, int _a_ErrorCode)
        {
            _m_ErrorText = _a_ErrorText;
            _m_ErrorCode = _a_ErrorCode;
        }
    }

    /// <summary>
    /// Handler for WarningEvent. It is one-way: unlike the error handler, it has no ref parameter
    /// to write back.
    /// </summary>
    public abstract class _TSLWarningEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.WarningEvent>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLWarningEvent_EventHandler_( Object aOwner ) : base( aOwner ) {}
        private void Dispatch( Object P1,  string  P2,  int  P3 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.WarningEventArgs( P2, P3 ) );
        }
        /// <summary>
        /// The string is marshaled from UTF-16 as in the error handler, and the int code is passed
        /// by value.
        /// </summary>
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            [MarshalAs( UnmanagedType.LPWStr )] string  P2,
            int  P3 )
        {
            ( ( _TSLWarningEvent_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2,  P3  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLWarningEvent_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            [MarshalAs( UnmanagedType.LPWStr )] string  P2,
            int  P3 );
    }

    /// <summary>
    /// Signed 8-bit value, range -128 to 127.
    /// </summary>
    public class Int8ValueNotifyArgs : System.EventArgs 
    {
        private sbyte _m_AValue;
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
    /// Handler for Int8ValueNotify. The sbyte parameter reads the native byte as signed, so the bit
    /// pattern 0xC8 arrives as -56 here, while the UInt8 handler would read it as 200.
    /// </summary>
    public abstract class _TSLInt8ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.Int8ValueNotify>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLInt8ValueNotify_EventHandler_( Object aOwner ) : base( aOwner ) {}
        private void Dispatch( Object P1,  sbyte  P2 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.Int8ValueNotifyArgs( P2 ) );
        }
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            sbyte  P2 )
        {
            ( ( _TSLInt8ValueNotify_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLInt8ValueNotify_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            sbyte  P2 );
    }

    /// <summary>
    /// Signed 16-bit value, range -32768 to 32767.
    /// </summary>
    public class Int16ValueNotifyArgs : System.EventArgs 
    {
        private Int16 _m_AValue;
        public Int16 Value
        {
            get
            {
                return _m_AValue;
            }
        }
        public Int16ValueNotifyArgs( Int16 _a_AValue)
        {
            _m_AValue = _a_AValue;
        }
    }

    /// <summary>
    /// Handler for Int16ValueNotify. The native argument must be a 16-bit signed integer for the
    /// value to arrive intact.
    /// </summary>
    public abstract class _TSLInt16ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.Int16ValueNotify>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLInt16ValueNotify_EventHandler_( Object aOwner ) : base( aOwner ) {}
        private void Dispatch( Object P1,  Int16  P2 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.Int16ValueNotifyArgs( P2 ) );
        }
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Int16  P2 )
        {
            ( ( _TSLInt16ValueNotify_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLInt16ValueNotify_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Int16  P2 );
    }

    /// <summary>
    /// 32-bit signed value, carried as a C# int.
    /// </summary>
    public class IntegerValueNotifyArgs : System.EventArgs 
    {
        private int _m_AValue;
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

    /// <summary>
    /// Handler for IntegerValueNotify, forwarding the int as received.
    /// </summary>
    public abstract class _TSLIntegerValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.IntegerValueNotify>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLIntegerValueNotify_EventHandler_( Object aOwner ) : base( aOwner ) {}
        private void Dispatch( Object P1,  int  P2 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.IntegerValueNotifyArgs( P2 ) );
        }
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            int  P2 )
        {
            ( ( _TSLIntegerValueNotify_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLIntegerValueNotify_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            int  P2 );
    }

    /// <summary>
    /// 64-bit signed value, separate from Int64NotifyArgs because it belongs to a different
    /// delegate type.
    /// </summary>
    public class Int64ValueNotifyArgs : System.EventArgs 
    {
        private Int64 _m_AValue;
        public Int64 Value
        {
            get
            {
                return _m_AValue;
            }
        }
        public Int64ValueNotifyArgs( Int64 _a_AValue)
        {
            _m_AValue = _a_AValue;
        }
    }

    /// <summary>
    /// Handler for Int64ValueNotify. Apart from the names, its layout matches
    /// _TLPInt64Notify_EventHandler_; the generic base type is what keeps the two apart.
    /// </summary>
    public abstract class _TSLInt64ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.Int64ValueNotify>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLInt64ValueNotify_EventHandler_( Object aOwner ) : base( aOwner ) {}
        private void Dispatch( Object P1,  Int64  P2 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.Int64ValueNotifyArgs( P2 ) );
        }
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Int64  P2 )
        {
            ( ( _TSLInt64ValueNotify_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLInt64ValueNotify_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            Int64  P2 );
    }

    /// <summary>
    /// Unsigned 8-bit value, range 0 to 255.
    /// </summary>
    public class UInt8ValueNotifyArgs : System.EventArgs 
    {
        private byte _m_AValue;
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

    /// <summary>
    /// Handler for UInt8ValueNotify. The byte is read as unsigned, the counterpart of the sbyte
    /// handler above.
    /// </summary>
    public abstract class _TSLUInt8ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.UInt8ValueNotify>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLUInt8ValueNotify_EventHandler_( Object aOwner ) : base( aOwner ) {}
        private void Dispatch( Object P1,  byte  P2 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.UInt8ValueNotifyArgs( P2 ) );
        }
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            byte  P2 )
        {
            ( ( _TSLUInt8ValueNotify_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLUInt8ValueNotify_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            byte  P2 );
    }

    /// <summary>
    /// Unsigned 16-bit value, range 0 to 65535.
    /// </summary>
    public class UInt16ValueNotifyArgs : System.EventArgs 
    {
        private UInt16 _m_AValue;
        public UInt16 Value
        {
            get
            {
                return _m_AValue;
            }
        }
        public UInt16ValueNotifyArgs( UInt16 _a_AValue)
        {
            _m_AValue = _a_AValue;
        }
    }

    /// <summary>
    /// Handler for UInt16ValueNotify, forwarding the value without widening or range checks.
    /// </summary>
    public abstract class _TSLUInt16ValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.UInt16ValueNotify>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLUInt16ValueNotify_EventHandler_( Object aOwner ) : base( aOwner ) {}
        private void Dispatch( Object P1,  UInt16  P2 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.UInt16ValueNotifyArgs( P2 ) );
        }
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            UInt16  P2 )
        {
            ( ( _TSLUInt16ValueNotify_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLUInt16ValueNotify_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            UInt16  P2 );
    }

    /// <summary>
    /// Unsigned 32-bit value, range 0 to 4294967295, kept as UInt32 rather than int so that values
    /// above 2147483647 stay positive.
    /// </summary>
    public class UnsignedValueNotifyArgs : System.EventArgs 
    {
        private UInt32 _m_AValue;
        public UInt32 Value
        {
            get
            {
                return _m_AValue;
            }
        }
        public UnsignedValueNotifyArgs( UInt32 _a_AValue)
        {
            _m_AValue = _a_AValue;
        }
    }

    /// <summary>
    /// Handler for UnsignedValueNotify. Native 0xFFFFFFFF arrives as 4294967295, not -1, because P2
    /// is UInt32.
    /// </summary>
    public abstract class _TSLUnsignedValueNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.UnsignedValueNotify>
    {
        private CallbackDelegateType m_Delegate = null;
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
        public _TSLUnsignedValueNotify_EventHandler_( Object aOwner ) : base( aOwner ) {}
        private void Dispatch( Object P1,  UInt32  P2 )
        {
                mCallBack( mOwner, new Ixvotix.BasicLab.UnsignedValueNotifyArgs( P2 ) );
        }
        static private void StaticDispatch(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            UInt32  P2 )
        {
            ( ( _TSLUnsignedValueNotify_EventHandler_ )GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1,  P2  ) ;
        }
        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }
        protected override void AddReffInt( IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
            {
                    m_Delegate  = new CallbackDelegateType (_TSLUnsignedValueNotify_EventHandler_.StaticDispatch);
                    IntPtr aInstance = ( IntPtr )GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, aInstance );
            }
        }
        [UnmanagedFunctionPointer( CallingConvention.Cdecl )]
        protected delegate void CallbackDelegateType(
            IntPtr __Handler__Instance__,
            IntPtr __Instance__,
            IntPtr P1,
            UInt32  P2 );
    }

    /// <summary>
    /// Holds one string exactly as given, null included, with no marshaling attributes of its own.
    /// </summary>
    public class TextEventArgs : System.EventArgs 
    {
        private string _m_Text;
        public string Text
        {
            get
            {
                return _m_Text;
            }
        }
        public TextEventArgs( string _a_Text)
        {
            _m_Text = _a_Text;
        }
    }
}
#pragma warning restore 169, 219, 1591
