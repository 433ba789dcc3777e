/*
 * Native entry points for a tracking axis. MinorTicks and MajorTicks are passed as pointers to
 * native objects, TrackCursor as a flag and TrackColor as a 32-bit integer. A nested handler
 * attaches or detaches a managed callback for the OnCustomStep event.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{	
	class TrackingOptionalAxis
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLDataDisplay_o_TSLTrackingOptionalAxis_o_GetProperty_o_MinorTicks( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLTrackingOptionalAxis_o_SetProperty_o_MinorTicks( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLDataDisplay_o_TSLTrackingOptionalAxis_o_GetProperty_o_MajorTicks( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLTrackingOptionalAxis_o_SetProperty_o_MajorTicks( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern Boolean SLDataDisplay_o_TSLTrackingOptionalAxis_o_GetProperty_o_TrackCursor( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLTrackingOptionalAxis_o_SetProperty_o_TrackCursor( IntPtr _Instance, Boolean _Value );

		/// <summary>
		/// The color passes through unchanged as a 32-bit integer; no conversion to a managed color
		/// happens here.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern Int32 SLDataDisplay_o_TSLTrackingOptionalAxis_o_GetProperty_o_TrackColor( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLTrackingOptionalAxis_o_SetProperty_o_TrackColor( IntPtr _Instance, Int32 _Value );

		/// <summary>
		/// Supplies the two native calls that the inherited event handler relies on: one installs a
		/// callback with its instance pointer on a native object, the other removes it.
		/// </summary>
		internal class __t_VCL_OnCustomStep : _TSLCustomStepEvent_EventHandler_
		{
			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			static extern IntPtr SLDataDisplay_o_TSLTrackingOptionalAxis_o_SetProperty_o_OnCustomStep( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
			static extern void SLDataDisplay_o_TSLTrackingOptionalAxis_o_ClearProperty_o_OnCustomStep( IntPtr _Instance );
			public __t_VCL_OnCustomStep(Object aOwner) : base(aOwner){}
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				SLDataDisplay_o_TSLTrackingOptionalAxis_o_SetProperty_o_OnCustomStep( aVCLHandle, aDelegate, aInstance );
			}
			/// <summary>
			/// Called with the native handle to detach the callback that RegisterDelegate
			/// installed.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle)
			{
				SLDataDisplay_o_TSLTrackingOptionalAxis_o_ClearProperty_o_OnCustomStep( aVCLHandle );
			}
		}
	};
}
