using System;
using System.Runtime.InteropServices;

using OpenWire;


using Vcl;

using Ixvotix.SignalLab;
namespace Ixvotix.SignalLab
{
    public class LevelValueEventArgs : System.EventArgs
    {
        bool _m_AValue;

        public bool Value
        {
            get
            {
                 return _m_AValue;
            }
        }

        public LevelValueEventArgs(bool _a_AValue)
        {
            _m_AValue = _a_AValue;
        }
    }
    
    public abstract class _TSLLevelValueEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<LevelValueEvent>
    {
        #if !BUILDER_VERSION
        protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, bool P2 );
        CallbackDelegateType m_Delegate;
        #endif // !!BUILDER_VERSION
        protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
    
        private void Dispatch(Object P1, bool P2)
        {
            mCallBack.Invoke(mOwner, new LevelValueEventArgs(P2));
        }

        static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, bool P2 )
        {
            (((_TSLLevelValueEvent_EventHandler_)GCHandle.FromIntPtr(__Instance__).Target)).Dispatch( (object)P1, P2 );
        }
        
        protected override void IntClearDelegate()
        {
            #if !BUILDER_VERSION
                m_Delegate = null;
            #endif
        }

        protected override void AddReffInt( IntPtr aHandle )
        {
            #if !BUILDER_VERSION
                if( m_Delegate == null && aHandle != IntPtr.Zero )
                {
                    m_Delegate = StaticDispatch;
                    IntPtr GCHandle = (IntPtr)base.GCHandle;
                    RegisterDelegate( aHandle, m_Delegate, GCHandle );
                }
            #endif
        }
    
        public _TSLLevelValueEvent_EventHandler_( object aOwner ) :
            base( aOwner )
        {
        }
    }
}
