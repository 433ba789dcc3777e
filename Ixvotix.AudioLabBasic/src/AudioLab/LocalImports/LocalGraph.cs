/*
 * Declares the native entry points for a graph object, along with one event-binding class for each
 * native graph event. Pin and filter properties pass native handles as IntPtr, Register is a bool
 * flag, and the DirectShow COM interfaces come back through out parameters. SaveToFile sends its
 * file name as a wide string. Each event class overrides RegisterDelegate and ClearDelegate from
 * its base handler type, so that the base class's callback delegate and instance pointer reach
 * this event's native set function and its clear function.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix;
using Ixvotix.AudioLab;
using DirectShow;

namespace Ixvotix.AudioLab.LocalImports
{
	class DSGraph
	{

    /// <summary>
    /// GraphPin is read and written as a raw native handle; no managed wrapper is built here.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern IntPtr DSGraphProperty_o_TDSGraph_o_GetProperty_o_GraphPin(
        IntPtr _Instance);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern void DSGraphProperty_o_TDSGraph_o_SetProperty_o_GraphPin(
        IntPtr _Instance,
        IntPtr _Value);

    /// <summary>
    /// AdditionalFilters is also exchanged as a handle, while Filters below has only a getter.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern IntPtr DSGraphProperty_o_TDSGraph_o_GetProperty_o_AdditionalFilters(
        IntPtr _Instance);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern void DSGraphProperty_o_TDSGraph_o_SetProperty_o_AdditionalFilters(
        IntPtr _Instance,
        IntPtr _Value);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern IntPtr DSGraphProperty_o_TDSGraph_o_GetProperty_o_Filters(
        IntPtr _Instance);

    /// <summary>
    /// Register is a plain bool flag read from and written to the native graph.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern bool DSGraphProperty_o_TDSGraph_o_GetProperty_o_Register(
        IntPtr _Instance);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern void DSGraphProperty_o_TDSGraph_o_SetProperty_o_Register(
        IntPtr _Instance,
        bool _Value);

    /// <summary>
    /// The native function returns nothing directly; the interface arrives through the out
    /// parameter, which the interop layer converts into a managed interface reference.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern void DSGraphProperty_o_TDSGraph_o_GetProperty_o_MediaControl(
        IntPtr _Instance,
        out IMediaControl _Result);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern void DSGraphProperty_o_TDSGraph_o_GetProperty_o_MediaEvent(
        IntPtr _Instance,
        out IMediaEventEx _Result);

    /// <summary>
    /// The capture graph builder and the filter graph below come back through the same
    /// out-parameter pattern as the media control and event interfaces.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern void DSGraphProperty_o_TDSGraph_o_GetProperty_o_GraphBuilder(
        IntPtr _Instance,
        out ICaptureGraphBuilder2 _Result);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern void DSGraphProperty_o_TDSGraph_o_GetProperty_o_Graph(
        IntPtr _Instance,
        out IGraphBuilder _Result);

    /// <summary>
    /// The filter list comes back as a string list interface through an out parameter.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern void DSGraphProperty_o_TDSGraph_o_Method_o_GetFilterList(
        IntPtr _Instance,
        out Ixvotix.IStringArrayList _o_Result_);

    /// <summary>
    /// The file name is marshalled as a null-terminated UTF-16 string, and the bool result is
    /// returned unchanged.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    public static extern bool DSGraphProperty_o_TDSGraph_o_Method_o_SaveToFile_o_String(
        IntPtr _Instance,
        [MarshalAs(UnmanagedType.LPWStr)] string AFileName);
  /// <summary>
  /// Binds the error callback type from the BasicLab base handler to the native OnError set and
  /// clear functions.
  /// </summary>
  internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
  {
    /// <summary>
    /// The set function receives the base class's callback delegate and an instance pointer. Its
    /// IntPtr return value is not used by RegisterDelegate.
    /// </summary>
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern IntPtr DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnError(
      IntPtr _Instance,
      Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern void DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnError(
      IntPtr _Instance);

    /// <summary>
    /// The owner is passed on to the base handler unchanged.
    /// </summary>
    public __t_VCL_OnError(object aOwner) : base(aOwner)
    {
    }
    protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
    {
      DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnError(
        aVCLHandle,
        aDelegate, aInstance );
    }
    /// <summary>
    /// Clearing needs only the native handle; no delegate is passed.
    /// </summary>
    protected override void ClearDelegate( IntPtr aVCLHandle )
    {
      DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnError(
        aVCLHandle );
    }
  }
  /// <summary>
  /// Uses the same binding pattern as the error handler, but with the BasicLab warning callback
  /// type and the OnWarning native functions.
  /// </summary>
  internal class __t_VCL_OnWarning : Ixvotix.BasicLab._TSLWarningEvent_EventHandler_
  {
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern IntPtr DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnWarning(
      IntPtr _Instance,
      Ixvotix.BasicLab._TSLWarningEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern void DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnWarning(
      IntPtr _Instance);

    public __t_VCL_OnWarning(object aOwner) : base(aOwner)
    {
    }
    protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLWarningEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
    {
      DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnWarning(
        aVCLHandle,
        aDelegate, aInstance );
    }
    protected override void ClearDelegate( IntPtr aVCLHandle )
    {
      DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnWarning(
        aVCLHandle );
    }
  }
  /// <summary>
  /// Uses the general notify callback type from Vcl instead of a BasicLab event type, and binds it
  /// to the native OnGraphBuilt functions.
  /// </summary>
  internal class __t_VCL_OnGraphBuilt : Vcl._TNotifyEvent_EventHandler_
  {
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern IntPtr DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnGraphBuilt(
      IntPtr _Instance,
      Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern void DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnGraphBuilt(
      IntPtr _Instance);

    public __t_VCL_OnGraphBuilt(object aOwner) : base(aOwner)
    {
    }
    protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
    {
      DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnGraphBuilt(
        aVCLHandle,
        aDelegate, aInstance );
    }
    protected override void ClearDelegate( IntPtr aVCLHandle )
    {
      DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnGraphBuilt(
        aVCLHandle );
    }
  }
  /// <summary>
  /// Binds the notify callback type to the native OnDeviceLost set and clear functions.
  /// </summary>
  internal class __t_VCL_OnDeviceLost : Vcl._TNotifyEvent_EventHandler_
  {
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern IntPtr DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnDeviceLost(
      IntPtr _Instance,
      Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern void DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnDeviceLost(
      IntPtr _Instance);

    public __t_VCL_OnDeviceLost(object aOwner) : base(aOwner)
    {
    }
    protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
    {
      DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnDeviceLost(
        aVCLHandle,
        aDelegate, aInstance );
    }
    protected override void ClearDelegate( IntPtr aVCLHandle )
    {
      DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnDeviceLost(
        aVCLHandle );
    }
  }
  /// <summary>
  /// Binds the notify callback type to the native OnAborted set and clear functions.
  /// </summary>
  internal class __t_VCL_OnAborted : Vcl._TNotifyEvent_EventHandler_
  {
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern IntPtr DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnAborted(
      IntPtr _Instance,
      Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern void DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnAborted(
      IntPtr _Instance);

    public __t_VCL_OnAborted(object aOwner) : base(aOwner)
    {
    }
    protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
    {
      DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnAborted(
        aVCLHandle,
        aDelegate, aInstance );
    }
    protected override void ClearDelegate( IntPtr aVCLHandle )
    {
      DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnAborted(
        aVCLHandle );
    }
  }
  /// <summary>
  /// Binds the notify callback type to the native OnStarvation set and clear functions.
  /// </summary>
  internal class __t_VCL_OnStarvation : Vcl._TNotifyEvent_EventHandler_
  {
    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern IntPtr DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnStarvation(
      IntPtr _Instance,
      Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

    [DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
    static extern void DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnStarvation(
      IntPtr _Instance);

    public __t_VCL_OnStarvation(object aOwner) : base(aOwner)
    {
    }
    protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
    {
      // As in the other handlers, the delegate and instance pointer from the base class are passed
      // straight through, and the result is discarded.
      DSGraphProperty_o_TDSGraph_o_SetProperty_o_OnStarvation(
        aVCLHandle,
        aDelegate, aInstance );
    }
    protected override void ClearDelegate( IntPtr aVCLHandle )
    {
      DSGraphProperty_o_TDSGraph_o_ClearProperty_o_OnStarvation(
        aVCLHandle );
    }
  }
}
}
