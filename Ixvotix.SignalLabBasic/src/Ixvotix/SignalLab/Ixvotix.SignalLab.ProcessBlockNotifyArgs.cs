/*
 * Carries one received buffer to ProcessData handlers and returns their answer to native code.
 * StaticDispatch turns the GCHandle pointer it receives back into the handler object and wraps
 * both native buffers as BlockBuffer. It then calls Dispatch, which builds the arguments, runs the
 * callback and copies OutBuffer and SendOutputData back. The chosen output buffer leaves as its
 * proxy's instance pointer. AddReffInt registers the static callback once per handler, and
 * IntClearDelegate drops it so that a later AddReffInt registers it again.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
  /// <summary>Provides data for the <see cref="ProcessBlockNotify"/> event.</summary>
  public class ProcessBlockNotifyArgs : EventArgs
  {
    /// <summary>
    /// Set only by the constructor, so handlers can read the input buffer but cannot replace it.
    /// </summary>
    private BlockBuffer _m_AInBuffer;

    /// <summary>Input buffer.</summary>
    public BlockBuffer InBuffer
    {
      get { 
        return _m_AInBuffer;
      }
    }

    private BlockBuffer _m_AOutBuffer;

    /// <summary>Output buffer.</summary>
    public BlockBuffer OutBuffer
    {
      get { 
        return _m_AOutBuffer;
      }
      set { 
        _m_AOutBuffer = value;
      }
    }

    private bool _m_ASendOutputData;
    /// <summary>When True the component sends the output buffer otherwise the output buffer is discarded</summary>
    public bool SendOutputData
    {
      get { 
        return _m_ASendOutputData;
      }
      set { 
        _m_ASendOutputData = value;
      }
    }

    public ProcessBlockNotifyArgs( BlockBuffer _a_AInBuffer, BlockBuffer _a_AOutBuffer, bool _a_ASendOutputData )
    {
      _m_AInBuffer = _a_AInBuffer;
      _m_AOutBuffer = _a_AOutBuffer;
      _m_ASendOutputData = _a_ASendOutputData;
    }
  }
}
namespace Ixvotix.SignalLab
{
  /// <summary><para>Represents the method that handles a received data buffer.</para></summary>
  /// <param name="Sender">Represents the object that sends the message.</param>
  /// <param name="e">The input buffer, the output buffer and whether the output buffer is sent.</param>
  public delegate void ProcessBlockNotify( Object Sender, ProcessBlockNotifyArgs e );

}

namespace Ixvotix.SignalLab
{
  public abstract class _TSLProcessBlockNotify_EventHandler_ : _VCLBasicEventHandler_<ProcessBlockNotify>
  {
    /// <summary>
    /// Native callback shape: the handler and instance pointers arrive first, the output buffer
    /// goes back through PR3, and P4 is passed by reference so the send flag can be changed.
    /// </summary>
    protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLBlockBuffer P2, Ixvotix.Imports.ISLBlockBuffer P3, out IntPtr PR3, out bool P_IsUsed_3, ref bool P4 );

    /// <summary>
    /// Keeps a reference to the registered callback so it stays reachable; null means nothing has
    /// been registered yet.
    /// </summary>
    private CallbackDelegateType m_Delegate;

    protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

    public _TSLProcessBlockNotify_EventHandler_( object aOwner ) : base( aOwner )
    {
    }

    private void Dispatch( Object P1, BlockBuffer P2, ref BlockBuffer P3, ref bool P4 )
    {
      ProcessBlockNotifyArgs _args = new ProcessBlockNotifyArgs( P2, P3, P4 );
      // Handlers may swap OutBuffer or clear SendOutputData, and both are read back after the
      // call.
      mCallBack( mOwner, _args );
      P3 = _args.OutBuffer;
      P4 = _args.SendOutputData;
    }

    private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLBlockBuffer P2, Ixvotix.Imports.ISLBlockBuffer P3, out IntPtr PR3, out bool P_IsUsed_3, ref bool P4 )
    {
      _TSLProcessBlockNotify_EventHandler_ _this_ = (_TSLProcessBlockNotify_EventHandler_)GCHandle.FromIntPtr( __Instance__ ).Target;
      BlockBuffer _P2 = new BlockBuffer( P2 );
      BlockBuffer _P3 = new BlockBuffer( P3 );
      _this_.Dispatch( P1, _P2, ref _P3, ref P4 );
      // Whatever buffer the handler left in OutBuffer, the original or a replacement, is returned
      // as its proxy's instance pointer.
      PR3 = _P3.GetDelphiProxy().GetInstance();
      P_IsUsed_3 = false;
    }

    protected override void IntClearDelegate()
    {
      m_Delegate = null;
    }

    protected override void AddReffInt( IntPtr aHandle )
    {
      // Registers only the first time and only once a native handle exists; later calls do
      // nothing.
      if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
      {
        m_Delegate = new CallbackDelegateType( StaticDispatch );
        IntPtr _self_ = (IntPtr)GCHandle;
        RegisterDelegate( aHandle, m_Delegate, _self_ );
      }
    }
  }

}
