/*
 * Native entry points for the basic generator class. They cover get and set pairs for ClockPin,
 * Enabled, PumpPriority and ClockSource, the Pump, Start and Stop methods, and the OnStop
 * callback. Each call takes the native instance handle as its first argument. The nested
 * __t_VCL_OnStop connects a Vcl._TNotifyEvent_EventHandler_ to the native OnStop property by
 * registering or clearing a callback for a given handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class BasicCommonGen
	{
		/// <summary>
		/// SetLastError lets callers read the native error code through Marshal.GetLastWin32Error
		/// after a call.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern OpenWire.Proxy.SinkPin SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_ClockPin( IntPtr _Instance );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_ClockPin( IntPtr _Instance, OpenWire.Proxy.SinkPin _Value );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern bool SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_Enabled( IntPtr _Instance );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern uint SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_PumpPriority( IntPtr _Instance );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_PumpPriority( IntPtr _Instance, uint _Value );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern ClockSource SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_ClockSource( IntPtr _Instance );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_ClockSource( IntPtr _Instance, ClockSource _Value );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Pump( IntPtr _Instance );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Start( IntPtr _Instance );
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Stop( IntPtr _Instance );
		/// <summary>
		/// Dispatcher for the OnStop event; its two overrides pass the handle, callback and
		/// instance pointer to the native OnStop setter or clear it.
		/// </summary>
		internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
			private static extern IntPtr SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_OnStop( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError=true)]
			private static extern void SLCommonGen_o_TSLBasicCommonGen_o_ClearProperty_o_OnStop( IntPtr _Instance );
			public __t_VCL_OnStop( Object aOwner ) : base( aOwner )
			{
			}
			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				// RegisterDelegate does not use the IntPtr that the native setter returns.
				SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLCommonGen_o_TSLBasicCommonGen_o_ClearProperty_o_OnStop( aVCLHandle );
			}
		}
	}
}
