/*
 * Four abstract handler classes turn native VCL event callbacks into Windows Forms events. Each
 * declares a delegate type that matches the native signature. It creates that delegate lazily in
 * `AddReffInt` once a non-zero handle arrives and hands it, with its `GCHandle` value, to the
 * subclass's `RegisterDelegate`. The static `StaticDispatch` resolves the instance from that value
 * and calls `Dispatch`, which builds the event args and calls `mCallBack` with `mOwner`.
 * `IntClearDelegate` forgets the delegate so a later `AddReffInt` registers again. The two key
 * handlers write results back through `ref` parameters.
 */
using System;

namespace Vcl
{
    public abstract class _TMouseMoveEvent_EventHandler_ : _VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>
    {
          /// <summary>
          /// `P1` reaches `StaticDispatch` but is not passed on.
          /// </summary>
          protected delegate void CallbackDelegateType( System.IntPtr __Instance__, System.IntPtr P1, byte P2, int P3, int P4 );
          private CallbackDelegateType m_Delegate;
          protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TMouseMoveEvent_EventHandler_(Object aOwner) : base(aOwner) {}

        private void Dispatch(byte P2,int P3,int P4)
        {
            // The args carry no button, one click, `P3` and `P4` as x and y, and delta 1; `P2` is
            // not used.
            mCallBack(mOwner, new System.Windows.Forms.MouseEventArgs( System.Windows.Forms.MouseButtons.None, 1,  P3, P4, 1 ));
        }

        /// <summary>
        /// `__Instance__` is the `GCHandle` value passed to `RegisterDelegate`, so its `Target` is
        /// this handler.
        /// </summary>
        private static void StaticDispatch(System.IntPtr __Instance__,System.IntPtr P1,byte P2,int P3,int P4)
        {
            ((Vcl._TMouseMoveEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch(P2,P3,P4);
        }

        protected override void IntClearDelegate()
        {
            // With the field null, the next `AddReffInt` with a non-zero handle creates and
            // registers a new delegate.
            m_Delegate = null;
        }

        protected override void AddReffInt( System.IntPtr aHandle )
        {
            // Registers only with a real handle and only while no delegate exists, so repeated
            // calls do nothing after the first registration.
            if( ( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ) )
            {
                // The field keeps the delegate reachable while native code holds it.
                m_Delegate = new CallbackDelegateType( StaticDispatch );
                IntPtr aInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, aInstance );
            }          
        }
    }

    public abstract class _TMouseEvent_EventHandler_ : _VCLBasicEventHandler_<System.Windows.Forms.MouseEventHandler>
    {
          protected delegate void CallbackDelegateType( System.IntPtr __Instance__, System.IntPtr P1, int P2, byte P3, int P4, int P5 );
          private CallbackDelegateType m_Delegate;
          protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TMouseEvent_EventHandler_(Object aOwner) : base(aOwner) {}

        private void Dispatch(int P2, byte P3,int P4, int P5 )
        {
            // `P2` is translated through `ConvertMouseButtons`, `P4` and `P5` become the
            // coordinates, and `P3` is not used.
            mCallBack( mOwner, new System.Windows.Forms.MouseEventArgs( Vcl.Imports.ConvertMouseButtons( P2 ), 1, P4, P5, 1 ) );
        }

        private static void StaticDispatch(System.IntPtr __Instance__,System.IntPtr P1,int P2, byte P3,int P4, int P5 )
        {
            ((Vcl._TMouseEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch( P2, P3, P4, P5 );
        }

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        protected override void AddReffInt( System.IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ) )
            {
                m_Delegate = new CallbackDelegateType( StaticDispatch );
                IntPtr aInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, aInstance );
            }          
        }
    }

    public abstract class _TKeyEvent_EventHandler_  : _VCLBasicEventHandler_<System.Windows.Forms.KeyEventHandler>
    {
          protected delegate void CallbackDelegateType(System.IntPtr __Instance__,System.IntPtr P1,ref ushort P2,byte P3);
          private CallbackDelegateType m_Delegate;
          protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TKeyEvent_EventHandler_(Object aOwner) : base(aOwner) {}


        private void Dispatch(ref ushort P2,byte P3)
        {
            // `P2` is cast straight to `Keys`, so the args carry only the key code from the native
            // value.
            System.Windows.Forms.KeyEventArgs aArgs = new System.Windows.Forms.KeyEventArgs( (System.Windows.Forms.Keys)P2 );
            mCallBack(mOwner, aArgs );
            // Writing 0 back through `ref` tells the native caller the key was consumed. If a
            // handler sets `Handled`, the native side sees 0 instead of the original code.
            if( aArgs.Handled || aArgs.SuppressKeyPress )
                P2 = 0;
        }



        private static void StaticDispatch(System.IntPtr __Instance__,System.IntPtr P1,ref ushort P2,byte P3)
        {
            ((Vcl._TKeyEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target).Dispatch(ref P2,P3);
        }

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        protected override void AddReffInt( System.IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ) )
            {
                m_Delegate = new CallbackDelegateType( StaticDispatch );
                IntPtr aInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, aInstance );
            }          
        }
    }

    public abstract class _TKeyPressEvent_EventHandler_  : _VCLBasicEventHandler_<System.Windows.Forms.KeyPressEventHandler>
    {
          protected delegate void CallbackDelegateType(System.IntPtr __Instance__,System.IntPtr P1, ref byte P2);
          private CallbackDelegateType m_Delegate;
          protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

        public _TKeyPressEvent_EventHandler_(Object aOwner) : base(aOwner) {}


        private void Dispatch(ref byte P2)
        {
            // The byte becomes a `char`, so only codes 0–255 can arrive.
            System.Windows.Forms.KeyPressEventArgs aArgs = new System.Windows.Forms.KeyPressEventArgs((char)P2);
            mCallBack( mOwner, aArgs );
            // When the event is handled the native side gets 0. Otherwise it gets whatever
            // `KeyChar` holds after the callback, cut to its low byte, so 'a' (97) goes back as
            // 97.
            if( aArgs.Handled )
                P2 = 0;
            else
                P2 = (byte)aArgs.KeyChar;
        }



        private static void StaticDispatch(System.IntPtr __Instance__,System.IntPtr P1,ref byte P2)
        {
            ((Vcl._TKeyPressEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target).Dispatch(ref P2);
        }

        protected override void IntClearDelegate()
        {
            m_Delegate = null;
        }

        protected override void AddReffInt( System.IntPtr aHandle )
        {
            if( ( m_Delegate == null ) && ( aHandle != System.IntPtr.Zero ) )
            {
                m_Delegate = new CallbackDelegateType( StaticDispatch );
                IntPtr aInstance = (IntPtr)GCHandle;
                RegisterDelegate( aHandle, m_Delegate, aInstance );
            }          
        }
    }
}
