/*
 * Declares P/Invoke entry points into the native package library for a counter object: reading and
 * assigning its output pin handle, resetting it, and setting or clearing its native OnResult
 * callback. The nested handler class connects the callback imports to a base event-handler type
 * through two overrides, so that base type chooses when to register or clear.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;

namespace Ixvotix
{
  namespace TimingLab
  {
    namespace LocalImports
    {
      class Counter
      {
        /// <summary>
        /// Every import takes the native instance handle as its first argument, and SetLastError
        /// lets callers read the native error code with Marshal.GetLastWin32Error after a call.
        /// </summary>
        [DllImport( "VSTimingLabBasicPkg260.bpl", SetLastError = true, EntryPoint = "TLCounter_o_TTLCounter_o_GetProperty_o_OutputPin" )]
        public static extern System.IntPtr TLCounter_o_TTLCounter_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

        [DllImport( "VSTimingLabBasicPkg260.bpl", SetLastError = true, EntryPoint = "TLCounter_o_TTLCounter_o_SetProperty_o_OutputPin" )]
        public static extern void TLCounter_o_TTLCounter_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );

        [DllImport( "VSTimingLabBasicPkg260.bpl", SetLastError = true, EntryPoint = "TLCounter_o_TTLCounter_o_Method_o_Reset" )]
        public static extern void TLCounter_o_TTLCounter_o_Method_o_Reset( System.IntPtr _Instance );

	    /// <summary>
	    /// Dispatcher for the Int64 result event; it supplies only the native register and clear
	    /// calls.
	    /// </summary>
	    internal class __t_VCL_OnResult : BasicLab._TLPInt64Notify_EventHandler_
	    {
	      [DllImport( "VSTimingLabBasicPkg260.bpl", SetLastError = true, EntryPoint = "TLCounter_o_TTLCounter_o_SetProperty_o_OnResult" )]
		  private static extern IntPtr TLCounter_o_TTLCounter_o_SetProperty_o_OnResult( IntPtr _Instance, BasicLab._TLPInt64Notify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

	      [DllImport( "VSTimingLabBasicPkg260.bpl", SetLastError = true, EntryPoint = "TLCounter_o_TTLCounter_o_ClearProperty_o_OnResult" )]
		  private static extern void TLCounter_o_TTLCounter_o_ClearProperty_o_OnResult( IntPtr _Instance );

          public __t_VCL_OnResult( object aOwner ) : base( aOwner )
		  {
		  }

          /// <summary>
          /// Passes the native side a callback delegate and an instance pointer for the given
          /// handle. The pointer returned by the native setter is discarded.
          /// </summary>
          override protected void RegisterDelegate( System.IntPtr aVCLHandle, BasicLab._TLPInt64Notify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
		  {
			  TLCounter_o_TTLCounter_o_SetProperty_o_OnResult( aVCLHandle, aDelegate, aInstance );
		  }

          /// <summary>
          /// Detaches the native callback for the given handle, undoing RegisterDelegate.
          /// </summary>
          override protected void ClearDelegate( System.IntPtr aVCLHandle )
		  {
			  TLCounter_o_TTLCounter_o_ClearProperty_o_OnResult( aVCLHandle );
		  }
	    }

      };
    };
  }
}
