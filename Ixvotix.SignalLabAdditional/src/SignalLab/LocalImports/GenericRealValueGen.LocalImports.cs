/*
 * Declares entry points in a native package library that read and replace a generic real-value
 * generator's output pin by raw instance handle. A nested event handler class supplies the native
 * calls that attach or detach a managed callback for its generate event.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	class GenericRealValueGen
	{
		/// <summary>
		/// SetLastError lets a caller read the native error code through Marshal.GetLastWin32Error
		/// after the call.
		/// </summary>
		[DllImport("VSSignalLabAdditionalPkg260.bpl", SetLastError = true)]
		public static extern IntPtr SLGenericRealValueGen_o_TSLGenericRealValueGen_o_GetProperty_o_OutputPin(IntPtr _Instance);

		[DllImport("VSSignalLabAdditionalPkg260.bpl", SetLastError = true)]
		public static extern void SLGenericRealValueGen_o_TSLGenericRealValueGen_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);


		internal class __t_VCL_OnGenerate : _TSLRealValueGenEvent_EventHandler_
		{
			[DllImport("VSSignalLabAdditionalPkg260.bpl", SetLastError = true)]
			private static extern IntPtr SLGenericRealValueGen_o_TSLGenericRealValueGen_o_SetProperty_o_OnGenerate(IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);


			[DllImport("VSSignalLabAdditionalPkg260.bpl", SetLastError = true)]
			private static extern void SLGenericRealValueGen_o_TSLGenericRealValueGen_o_ClearProperty_o_OnGenerate(IntPtr _Instance);


			public __t_VCL_OnGenerate( object aOwner ) :
				base(aOwner)
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				// The pointer returned by the native setter is discarded.
				SLGenericRealValueGen_o_TSLGenericRealValueGen_o_SetProperty_o_OnGenerate( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLGenericRealValueGen_o_TSLGenericRealValueGen_o_ClearProperty_o_OnGenerate( aVCLHandle );
			}
		}
	}
}
