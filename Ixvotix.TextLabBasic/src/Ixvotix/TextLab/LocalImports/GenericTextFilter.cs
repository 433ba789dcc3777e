#pragma warning disable 1591

namespace Ixvotix.TextLab.LocalImports
{
  internal class GenericTextFilter
  {
    public GenericTextFilter()
    {
    }

    /// <summary>
    /// SetLastError = true makes the runtime save the native error code after the call so
    /// Marshal.GetLastWin32Error can read it, and every import here sets it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
    public extern static System.IntPtr TLGenericTextFilter_o_TTLGenericTextFilter_o_GetProperty_o_OutputPin(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
    public extern static void TLGenericTextFilter_o_TTLGenericTextFilter_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);

    [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
    public extern static System.IntPtr TLGenericTextFilter_o_TTLGenericTextFilter_o_GetProperty_o_InputPin(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
    public extern static void TLGenericTextFilter_o_TTLGenericTextFilter_o_SetProperty_o_InputPin(System.IntPtr _Instance, System.IntPtr _Value);

    /// <summary>
    /// The enum crosses the boundary as its underlying integer, so its member values have to line
    /// up with the native side's values.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
    public extern static Ixvotix.BasicLab.SynchronizeType TLGenericTextFilter_o_TTLGenericTextFilter_o_GetProperty_o_SynchronizeType(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
    public extern static void TLGenericTextFilter_o_TTLGenericTextFilter_o_SetProperty_o_SynchronizeType(System.IntPtr _Instance, Ixvotix.BasicLab.SynchronizeType _Value);

    /// <summary>
    /// Binds the start notification by handing the owner to the base class and supplying, through
    /// the two overrides, the native setter and clearer for this one event.
    /// </summary>
    internal class __t_VCL_OnStart : Vcl._TNotifyEvent_EventHandler_
    {
      [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
      private extern static System.IntPtr TLGenericTextFilter_o_TTLGenericTextFilter_o_SetProperty_o_OnStart(System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

      [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
      private extern static void TLGenericTextFilter_o_TTLGenericTextFilter_o_ClearProperty_o_OnStart(System.IntPtr _Instance);

      public __t_VCL_OnStart( object aOwner ) : base( aOwner )
      {
      }

      /// <summary>
      /// Passes the callback and an instance pointer to the native setter, which keeps the function
      /// pointer. The delegate object must therefore stay reachable from managed code until
      /// ClearDelegate runs, or the garbage collector may reclaim it while native code still holds
      /// it.
      /// </summary>
      protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)
      {
        TLGenericTextFilter_o_TTLGenericTextFilter_o_SetProperty_o_OnStart(aVCLHandle, aDelegate, aInstance);
      }

      /// <summary>
      /// Detaches the start event by calling the native clear entry for the same handle that was
      /// registered.
      /// </summary>
      protected override void ClearDelegate(System.IntPtr aVCLHandle)
      {
        TLGenericTextFilter_o_TTLGenericTextFilter_o_ClearProperty_o_OnStart(aVCLHandle);
      }
    }

    /// <summary>
    /// Follows the same pattern as the start handler, but bound to the stop event's setter and
    /// clearer.
    /// </summary>
    internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
    {
      [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
      private extern static System.IntPtr TLGenericTextFilter_o_TTLGenericTextFilter_o_SetProperty_o_OnStop(System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

      [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
      private extern static void TLGenericTextFilter_o_TTLGenericTextFilter_o_ClearProperty_o_OnStop(System.IntPtr _Instance);

      public __t_VCL_OnStop( object aOwner ) : base( aOwner )
      {
      }

      protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)
      {
        TLGenericTextFilter_o_TTLGenericTextFilter_o_SetProperty_o_OnStop(aVCLHandle, aDelegate, aInstance);
      }

      protected override void ClearDelegate(System.IntPtr aVCLHandle)
      {
        TLGenericTextFilter_o_TTLGenericTextFilter_o_ClearProperty_o_OnStop(aVCLHandle);
      }
    }

    /// <summary>
    /// Start and stop commands carry nothing but the handle.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
    public extern static void TLGenericTextFilter_o_TTLGenericTextFilter_o_Method_o_SendStartCommand(System.IntPtr _Instance);

    [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
    public extern static void TLGenericTextFilter_o_TTLGenericTextFilter_o_Method_o_SendStopCommand(System.IntPtr _Instance);

    /// <summary>
    /// The string is marshaled as a null-terminated UTF-16 pointer that stays valid only for the
    /// duration of the call, so native code must copy the text if it keeps it.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
    public extern static void TLGenericTextFilter_o_TTLGenericTextFilter_o_Method_o_SendData_o_String(System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string AText);

    /// <summary>
    /// ADuration is a 64-bit long, which matches the Int64 in the export name.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
    public extern static void TLGenericTextFilter_o_TTLGenericTextFilter_o_Method_o_SendDataDuration_o_String_o_Int64(System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)]string AText, long ADuration);

    /// <summary>
    /// Binds the process-data event, and unlike start and stop it derives from the text-processing
    /// notify handler, so CallbackDelegateType here resolves through that base.
    /// </summary>
    internal class __t_VCL_OnProcessData : Ixvotix.TextLab._TTLProcessTextNotify_EventHandler_
    {
      [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
      private extern static System.IntPtr TLGenericTextFilter_o_TTLGenericTextFilter_o_SetProperty_o_OnProcessData(System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

      [System.Runtime.InteropServices.DllImport("VSTextLabBasicPkg260.bpl", SetLastError = true)]
      private extern static void TLGenericTextFilter_o_TTLGenericTextFilter_o_ClearProperty_o_OnProcessData(System.IntPtr _Instance);

      public __t_VCL_OnProcessData( object aOwner ) : base( aOwner )
      {
      }

      protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)
      {
        TLGenericTextFilter_o_TTLGenericTextFilter_o_SetProperty_o_OnProcessData(aVCLHandle, aDelegate, aInstance);
      }

      /// <summary>
      /// Detaches the process-data callback for the handle it was registered on.
      /// </summary>
      protected override void ClearDelegate(System.IntPtr aVCLHandle)
      {
        TLGenericTextFilter_o_TTLGenericTextFilter_o_ClearProperty_o_OnProcessData(aVCLHandle);
      }
    }

  }
}
