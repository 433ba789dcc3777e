/*
 * Declares the native calls LAVVideoLogger needs: the Close method and an OnError dispatcher.
 * __t_VCL_OnError connects the shared error-event handler base to the native set and clear
 * functions for OnError. Its RegisterDelegate override passes the callback and callback instance
 * to the native setter, and ClearDelegate removes the registration for a handle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using System.Runtime.InteropServices;
using System.Drawing.Design;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		internal class LAVVideoLogger
		{
			/// <summary>
			/// SetLastError lets a caller read the native error code with Marshal.GetLastWin32Error
			/// after the call.
			/// </summary>
			[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLLAVVideoLogger_o_TVLLAVVideoLogger_o_Method_o_Close", SetLastError = true)]
			public static extern void VLLAVVideoLogger_o_TVLLAVVideoLogger_o_Method_o_Close(IntPtr _Instance);
			
			internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
			{
				[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLLAVVideoLogger_o_TVLLAVVideoLogger_o_SetProperty_o_OnError", SetLastError = true)]
				private static extern IntPtr VLLAVVideoLogger_o_TVLLAVVideoLogger_o_SetProperty_o_OnError(IntPtr _Instance, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

				[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLLAVVideoLogger_o_TVLLAVVideoLogger_o_ClearProperty_o_OnError", SetLastError = true)]
				private static extern void VLLAVVideoLogger_o_TVLLAVVideoLogger_o_ClearProperty_o_OnError(IntPtr _Instance);

				public __t_VCL_OnError( object aOwner ) : base( aOwner )
				{
				}

				protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
				{
					// The pointer returned by the native setter is discarded.
					VLLAVVideoLogger_o_TVLLAVVideoLogger_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate( IntPtr aVCLHandle )
				{
					VLLAVVideoLogger_o_TVLLAVVideoLogger_o_ClearProperty_o_OnError( aVCLHandle );
				}
			}
		}
	}
}
