/*
 * Declares the native entry points for a motion detection component, which exchange data through
 * raw handles. The MotionDetect import class gets and sets three output pins, the motion grid and
 * the noise reduction setting, all as IntPtr values. It also gets and sets the count mode, passed
 * as the MotionCountMode enum. Another entry point reads one integer item at an X, Y position. The
 * nested __t_VCL_OnMotionDetected class derives from _TVLMotionDetectEvent_EventHandler_ and
 * supplies the two native calls that attach and detach the OnMotionDetected callback. The managed
 * component that uses these imports sits outside this file.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using OpenWire;
using Ixvotix.VideoLab;
using Ixvotix.VisionLab.LocalImports;

namespace Ixvotix.VisionLab
{
    namespace LocalImports
    {
		internal partial class MotionDetect
		{
			/// <summary>
			/// OutputPin is exchanged as an opaque pointer; callers wrap or pass handles, never
			/// managed objects.
			/// </summary>
			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_OutputPin", SetLastError=true)]
			public static extern IntPtr VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_OutputPin( IntPtr _Instance);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_OutputPin", SetLastError=true)]
			public static extern void VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value);

			/// <summary>
			/// The motion image pin and the motion pin follow the same opaque-pointer pattern as
			/// OutputPin.
			/// </summary>
			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_MotionImageOutputPin", SetLastError=true)]
			public static extern IntPtr VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_MotionImageOutputPin( IntPtr _Instance);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_MotionImageOutputPin", SetLastError=true)]
			public static extern void VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_MotionImageOutputPin( IntPtr _Instance, IntPtr _Value);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_MotionOutputPin", SetLastError=true)]
			public static extern IntPtr VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_MotionOutputPin( IntPtr _Instance);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_MotionOutputPin", SetLastError=true)]
			public static extern void VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_MotionOutputPin( IntPtr _Instance, IntPtr _Value);

			/// <summary>
			/// MotionGrid comes back as a native object handle, not a copied value, so its lifetime
			/// follows the native side.
			/// </summary>
			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_MotionGrid", SetLastError=true)]
			public static extern IntPtr VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_MotionGrid( IntPtr _Instance);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_MotionGrid", SetLastError=true)]
			public static extern void VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_MotionGrid( IntPtr _Instance, IntPtr _Value);

			/// <summary>
			/// NoiseReduction is also a handle to a native sub-object, read and replaced by
			/// pointer.
			/// </summary>
			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_NoiseReduction", SetLastError=true)]
			public static extern IntPtr VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_NoiseReduction( IntPtr _Instance);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_NoiseReduction", SetLastError=true)]
			public static extern void VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_NoiseReduction( IntPtr _Instance, IntPtr _Value);

			/// <summary>
			/// The enum is marshalled as its underlying integer, so MotionCountMode's numeric
			/// values must match the native side's.
			/// </summary>
			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_CountMode", SetLastError=true)]
			public static extern MotionCountMode VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_CountMode( IntPtr _Instance);

			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_CountMode", SetLastError=true)]
			public static extern void VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_CountMode( IntPtr _Instance, MotionCountMode _Value);

			/// <summary>
			/// X and Y are unsigned 32-bit values and the result is a plain int. Getting the range
			/// of X and Y right is left to the caller.
			/// </summary>
			[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_Items", SetLastError=true)]
			public static extern int VLMotionDetect_o_TVLMotionDetect_o_GetProperty_o_Items( IntPtr _Instance, System.UInt32 X, System.UInt32 Y);
		}
	}

    namespace LocalImports
    {
		internal partial class MotionDetect
        {
            /// <summary>
            /// Event bridge for OnMotionDetected; the base handler decides when these register and
            /// clear calls run.
            /// </summary>
            internal class __t_VCL_OnMotionDetected : _TVLMotionDetectEvent_EventHandler_
			{
				/// <summary>
				/// The native setter returns a pointer that RegisterDelegate discards.
				/// </summary>
				[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_OnMotionDetected", SetLastError=true)]
				private static extern IntPtr VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_OnMotionDetected( IntPtr _Instance, _TVLMotionDetectEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

				[DllImport( "VSVisionLabPkgD16.bpl", EntryPoint="VLMotionDetect_o_TVLMotionDetect_o_ClearProperty_o_OnMotionDetected", SetLastError=true)]
				private static extern void VLMotionDetect_o_TVLMotionDetect_o_ClearProperty_o_OnMotionDetected( IntPtr _Instance );

				public __t_VCL_OnMotionDetected( Object aOwner) : base( aOwner)
				{
				}

				/// <summary>
				/// Passes the callback and the instance pointer straight to the native setter for
				/// this event.
				/// </summary>
				protected override void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance)
				{
					VLMotionDetect_o_TVLMotionDetect_o_SetProperty_o_OnMotionDetected(aVCLHandle, aDelegate, aInstance);
				}

				/// <summary>
				/// Detaches the native callback for the given handle; the managed delegate is not
				/// touched here.
				/// </summary>
				protected override void ClearDelegate(IntPtr aVCLHandle)
				{
					VLMotionDetect_o_TVLMotionDetect_o_ClearProperty_o_OnMotionDetected(aVCLHandle);
				}
            }
        }
    }
}
