/*
 * Carries a DistanceLines result in event arguments and adapts native Hough notifications to a
 * managed HoughNotifyEvent. StaticDispatch resolves the GCHandle pointer passed by native code
 * back to the handler, wraps P2 as DistanceLines and raises the event with the owner as sender.
 */
namespace Ixvotix.VisionLab
{
  public class HoughNotifyEventArgs
    : System.EventArgs
  {
    DistanceLines _m_Lines;
    public DistanceLines Lines
    {
      get
      {
        return _m_Lines;
      }
    }
    public HoughNotifyEventArgs( DistanceLines _a_Lines)
    {
      _m_Lines = _a_Lines;
    }
  }
  public abstract class _TVLHoughNotifyEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<HoughNotifyEvent>    {
    protected delegate void CallbackDelegateType(System.IntPtr __Instance__, System.IntPtr P1, System.IntPtr P2);
    CallbackDelegateType m_Delegate;
    protected abstract void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance);

    public _TVLHoughNotifyEvent_EventHandler_( object aOwner): base(aOwner) {}

    /// <summary>
    /// The native sender P1 is ignored; subscribers see the component owner as the sender.
    /// </summary>
    void Dispatch(object P1, DistanceLines P2)    
    {
      mCallBack(mOwner, new HoughNotifyEventArgs( P2));
    }
    static void StaticDispatch(System.IntPtr __Instance__, System.IntPtr P1, System.IntPtr P2)    
    {
      ((_TVLHoughNotifyEvent_EventHandler_)(System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target)).Dispatch((object)(P1), new DistanceLines(P2));
    }

    protected override void IntClearDelegate()    
    {
      m_Delegate = null;
    }

    /// <summary>
    /// Hooks once per handler and only with a non-zero handle; the field keeps the delegate alive
    /// while native code holds it.
    /// </summary>
    protected override void AddReffInt(System.IntPtr aHandle)    
    {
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
