/*
 * Carries a Rectangles result in event arguments and adapts native rectangle notifications to
 * RectanglesEvent. StaticDispatch turns the GCHandle pointer back into the handler, wraps P2 as
 * Rectangles and raises the event with the owner as sender.
 */
namespace Ixvotix.VisionLab
{
  public class RectanglesEventArgs
    : System.EventArgs
  {
    Rectangles _m_Rectangles;
    public Rectangles Rectangles
    {
      get
      {
        return _m_Rectangles;
      }
    }
    public RectanglesEventArgs( Rectangles _a_Rectangles)
    {
      _m_Rectangles = _a_Rectangles;
    }
  }
  public abstract class _TVLRectanglesEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<RectanglesEvent>    {
    protected delegate void CallbackDelegateType(System.IntPtr __Instance__, System.IntPtr P1, System.IntPtr P2);
    CallbackDelegateType m_Delegate;
    protected abstract void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance);

    public _TVLRectanglesEvent_EventHandler_( object aOwner): base(aOwner) {}

    /// <summary>
    /// P1 from native code is dropped; mOwner is used as the sender.
    /// </summary>
    void Dispatch(object P1, Rectangles P2)    
    {
      mCallBack(mOwner, new RectanglesEventArgs( P2));
    }
    static void StaticDispatch(System.IntPtr __Instance__, System.IntPtr P1, System.IntPtr P2)    
    {
      ((_TVLRectanglesEvent_EventHandler_)(System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target)).Dispatch((object)(P1), new Rectangles(P2));
    }

    protected override void IntClearDelegate()    
    {
      m_Delegate = null;
    }

    /// <summary>
    /// Registers at most once and only with a non-zero handle; storing the delegate in the field
    /// keeps it alive for native callers.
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
