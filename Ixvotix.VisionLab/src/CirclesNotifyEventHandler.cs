/*
 * Bridges a native circles callback to a managed CirclesNotifyEvent. Native code calls
 * StaticDispatch with this handler's GCHandle pointer, which is resolved back to the handler and
 * raised with the owner and a Circles wrapper.
 */
namespace Ixvotix.VisionLab
{
  public abstract class _TVLCirclesNotifyEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<CirclesNotifyEvent>    {
    protected delegate void CallbackDelegateType(System.IntPtr __Instance__, System.IntPtr P1, System.IntPtr P2);
    CallbackDelegateType m_Delegate;
    protected abstract void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance);

    public _TVLCirclesNotifyEvent_EventHandler_( object aOwner): base(aOwner) {}

    void Dispatch(object P1, Circles P2)    
    {
      mCallBack(mOwner, new CirclesNotifyEventArgs( P2));
    }
    static void StaticDispatch(System.IntPtr __Instance__, System.IntPtr P1, System.IntPtr P2)    
    {
      ((_TVLCirclesNotifyEvent_EventHandler_)(System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target)).Dispatch((object)(P1), new Circles(P2));
    }

    protected override void IntClearDelegate()    
    {
      m_Delegate = null;
    }

    protected override void AddReffInt(System.IntPtr aHandle)    
    {
      // Registers at most once and only with a non-zero handle; holding the delegate in a field
      // keeps it from being collected while native code can call it.
      if(( m_Delegate == null))
        if(( aHandle != System.IntPtr.Zero))
        {
          m_Delegate = new CallbackDelegateType(StaticDispatch);
          System.IntPtr VCLInstance = (System.IntPtr)(GCHandle);
          RegisterDelegate(aHandle, m_Delegate, VCLInstance);
        }
    }
  }
}
