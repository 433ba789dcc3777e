/*
 * Lets a handler fill a generated output buffer and report back. StaticDispatch recovers the
 * handler from the GCHandle pointer and wraps the single native buffer. Dispatch then builds
 * BlockBufferGenEventArgs, runs the callback and copies OutBuffer, Populated and Finished back.
 * The output buffer returns as its proxy's instance pointer. Registration happens once per
 * handler, when AddReffInt first sees a non-zero handle.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
  /// <summary>Provides data for the <see cref="BlockBufferGenEvent"/> event.</summary>
  public class BlockBufferGenEventArgs : EventArgs
  {
    /// <summary>
    /// Starts as the buffer passed from native code; a handler may fill it or replace it.
    /// </summary>
    private BlockBuffer _m_AOutBuffer;

    /// <summary>Buffer for the output data</summary>
    public BlockBuffer OutBuffer
    {
      get { 
        return _m_AOutBuffer;
      }
      set { 
        _m_AOutBuffer = value;
      }
    }

    /// <summary>
    /// Copied back to the native caller as P3 after the handler runs.
    /// </summary>
    private bool _m_APopulated;
    /// <summary>Assigned by the event handler to specify the output is has populated.</summary>
    public bool Populated
    {
      get { 
        return _m_APopulated;
      }
      set { 
        _m_APopulated = value;
      }
    }

    /// <summary>
    /// Copied back as P4; it starts with whatever value native code passed in.
    /// </summary>
    private bool _m_AFinished;
    /// <summary>Can be assigned by the event handler to indicate the flow of data has been stopped</summary>
    public bool Finished
    {
      get { 
        return _m_AFinished;
      }
      set { 
        _m_AFinished = value;
      }
    }

    public BlockBufferGenEventArgs( BlockBuffer _a_AOutBuffer, bool _a_APopulated, bool _a_AFinished )
    {
      _m_AOutBuffer = _a_AOutBuffer;
      _m_APopulated = _a_APopulated;
      _m_AFinished = _a_AFinished;
    }
  }
}
namespace Ixvotix.SignalLab
{
  /// <summary><para>Represents the method that fills an output buffer with generated data.</para></summary>
  /// <param name="Sender">Represents the object that sends the message.</param>
  /// <param name="e">The output buffer and the populated and finished flags.</param>
  public delegate void BlockBufferGenEvent( Object Sender, BlockBufferGenEventArgs e );

}

namespace Ixvotix.SignalLab
{
  public abstract class _TSLBlockBufferGenEvent_EventHandler_ : _VCLBasicEventHandler_<BlockBufferGenEvent>
  {
    /// <summary>
    /// Unlike the process-block callback there is no input buffer: P2 is the output buffer coming
    /// in, PR2 carries it back, and both flags are passed by reference.
    /// </summary>
    protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLBlockBuffer P2, out IntPtr PR2, out bool P_IsUsed_2, ref bool P3, ref bool P4 );

    /// <summary>
    /// Keeps the registered delegate reachable; it stays null until the first registration.
    /// </summary>
    private CallbackDelegateType m_Delegate;

    protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

    public _TSLBlockBufferGenEvent_EventHandler_( object aOwner ) : base( aOwner )
    {
    }

    private void Dispatch( Object P1, ref BlockBuffer P2, ref bool P3, ref bool P4 )
    {
      BlockBufferGenEventArgs _args = new BlockBufferGenEventArgs( P2, P3, P4 );
      // Example: native code passes Populated as false, and a handler that fills the buffer and
      // sets Populated to true makes P3 true on return.
      mCallBack( mOwner, _args );
      P2 = _args.OutBuffer;
      P3 = _args.Populated;
      P4 = _args.Finished;
    }

    private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLBlockBuffer P2, out IntPtr PR2, out bool P_IsUsed_2, ref bool P3, ref bool P4 )
    {
      _TSLBlockBufferGenEvent_EventHandler_ _this_ = (_TSLBlockBufferGenEvent_EventHandler_)GCHandle.FromIntPtr( __Instance__ ).Target;
      BlockBuffer _P2 = new BlockBuffer( P2 );
      _this_.Dispatch( P1, ref _P2, ref P3, ref P4 );
      PR2 = _P2.GetDelphiProxy().GetInstance();
      P_IsUsed_2 = false;
    }

    protected override void IntClearDelegate()
    {
      m_Delegate = null;
    }

    protected override void AddReffInt( IntPtr aHandle )
    {
      // Skips registration when a delegate is already registered or when there is no native handle
      // yet.
      if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
      {
        m_Delegate = new CallbackDelegateType( StaticDispatch );
        IntPtr _self_ = (IntPtr)GCHandle;
        RegisterDelegate( aHandle, m_Delegate, _self_ );
      }
    }
  }

}
