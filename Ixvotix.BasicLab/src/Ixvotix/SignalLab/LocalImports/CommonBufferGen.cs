/*
 * Native entry points for the buffer generator's BufferSize and OnStart callback. __t_VCL_OnStart
 * builds on _TSLStartNotify_EventHandler_, which supplies the callback and the GCHandle instance
 * pointer, and its two overrides either pass these to the native OnStart setter or clear it.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class CommonBufferGen
	{
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern int SLCommonGen_o_TSLCommonBufferGen_o_GetProperty_o_BufferSize( IntPtr _Instance );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_BufferSize( IntPtr _Instance, int _Value );
		internal class __t_VCL_OnStart : _TSLStartNotify_EventHandler_
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
			private static extern IntPtr SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_OnStart( IntPtr _Instance, _TSLStartNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
			private static extern void SLCommonGen_o_TSLCommonBufferGen_o_ClearProperty_o_OnStart( IntPtr _Instance );
			public __t_VCL_OnStart( Object aOwner ) : base( aOwner )
			{
			}
			/// <summary>
			/// In the base handler, AddReffInt calls this only when no callback is held yet and the
			/// handle is non-zero.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLStartNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_OnStart( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLCommonGen_o_TSLCommonBufferGen_o_ClearProperty_o_OnStart( aVCLHandle );
			}
		}
	}
}
