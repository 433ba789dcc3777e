/*
 * Carries a native notification that delivers an integer buffer to a managed callback. When first
 * given a non-zero handle, the abstract handler registers a static callback with its own GCHandle
 * as the instance pointer. On callback, the static method resolves the handler from that pointer,
 * wraps the native buffer interface in an IntegerBuffer and raises the owner's callback with an
 * IntegerBufferNotifyArgs. Subclasses implement RegisterDelegate to perform the registration
 * itself.
 */
namespace Ixvotix
{
    namespace BasicLab
    {
        #region Handlers Interfaces
        public class IntegerBufferNotifyArgs : System.EventArgs
        {
            Ixvotix.SignalLab.IntegerBuffer _m_AData;
            public Ixvotix.SignalLab.IntegerBuffer Data
            {
                get
                {
                    return _m_AData;
                }
            }

            /// <summary>
            /// Keeps the buffer exactly as passed, null included.
            /// </summary>
            public IntegerBufferNotifyArgs( Ixvotix.SignalLab.IntegerBuffer _a_AData )
            {
                _m_AData = _a_AData;
            }
        }

        public abstract class _TSLIntegerBufferNotify_EventHandler_ : Vcl._VCLBasicEventHandler_< IntegerBufferNotify >
        {
            /// <summary>
            /// Signature the native side calls. __Handler__Instance__ goes unused, and __Instance__
            /// must be the pointer passed to RegisterDelegate.
            /// </summary>
            protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Ixvotix.Imports.ISLIntegerBuffer P2 );
            /// <summary>
            /// The field keeps the delegate reachable while native code holds it; calling back
            /// through a collected delegate fails.
            /// </summary>
            CallbackDelegateType m_Delegate;
            protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
            public _TSLIntegerBufferNotify_EventHandler_( object aOwner ) : 
                    base( aOwner )  {}
            #pragma warning disable 168, 219
            /// <summary>
            /// P1 is not forwarded; the callback gets mOwner as its sender.
            /// </summary>
            void Dispatch( System.Object P1, Ixvotix.SignalLab.IntegerBuffer P2 )	
            {

                mCallBack( mOwner, new Ixvotix.BasicLab.IntegerBufferNotifyArgs( P2 ) );
            }
            #pragma warning restore 168

            #pragma warning disable 168, 219
            /// <summary>
            /// The buffer is wrapped before the handler is looked up. The pointer must be a live
            /// GCHandle whose target is a handler of this type, or the cast fails.
            /// </summary>
            private static void  StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Ixvotix.Imports.ISLIntegerBuffer  P2 )
            {
                Ixvotix.SignalLab.IntegerBuffer LocalP2 = new Ixvotix.SignalLab.IntegerBuffer(P2);

                	( (	_TSLIntegerBufferNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target ).Dispatch( (System.Object)P1, LocalP2 );
            }
            #pragma warning restore 168

            /// <summary>
            /// Clearing the field allows the next AddReffInt to register again.
            /// </summary>
            protected override void IntClearDelegate()
            {
                m_Delegate = null;
            }

            /// <summary>
            /// Registers once until the delegate is cleared, and skips a zero handle; a second call
            /// with the same non-zero handle does nothing.
            /// </summary>
            protected override void AddReffInt( System.IntPtr aHandle )
            {
                if( ( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ) )
                {
                    m_Delegate = StaticDispatch;
                    System.IntPtr X__Instance__ = (System.IntPtr)GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, X__Instance__ );
                }
            }


        }
        #endregion Handlers Interfaces

    }
}
