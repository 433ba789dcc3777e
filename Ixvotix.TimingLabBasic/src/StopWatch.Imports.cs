/*
 * Declares the native entry points behind the stopwatch component. There are getters and setters
 * for pin, timer-info and enum properties, the start, stop and pump methods, and a nested
 * dispatcher that attaches or detaches a managed result callback on the native object. Every
 * function takes the native instance handle as its first argument. Pin and timer properties cross
 * as raw pointers, and enum properties cross by value.
 */
using System;

namespace Ixvotix
{
	namespace TimingLab
	{
		namespace LocalImports
		{
			internal static class StopWatch
			{
				/// <summary>
				/// Pin values cross as raw native pointers, not as managed pin objects.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static IntPtr TLStopWatch_o_TTLStopWatch_o_GetProperty_o_OutputPin(IntPtr _Instance);

				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static void TLStopWatch_o_TTLStopWatch_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);

				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static IntPtr TLStopWatch_o_TTLStopWatch_o_GetProperty_o_ClockPin(IntPtr _Instance);

				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static void TLStopWatch_o_TTLStopWatch_o_SetProperty_o_ClockPin(IntPtr _Instance, IntPtr _Value);

				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static IntPtr TLStopWatch_o_TTLStopWatch_o_GetProperty_o_PrecisionTimer(IntPtr _Instance);

				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static void TLStopWatch_o_TTLStopWatch_o_SetProperty_o_PrecisionTimer(IntPtr _Instance, IntPtr _Value);

				/// <summary>
				/// The enum is marshalled by value, so its managed numbering has to match the
				/// native numbering.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static BasicLab.ClockSource TLStopWatch_o_TTLStopWatch_o_GetProperty_o_ClockSource(IntPtr _Instance);

				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static void TLStopWatch_o_TTLStopWatch_o_SetProperty_o_ClockSource(IntPtr _Instance, BasicLab.ClockSource _Value);

				/// <summary>
				/// Marshalled by value like ClockSource, with the same need for matching numbering.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static BasicLab.SynchronizeType TLStopWatch_o_TTLStopWatch_o_GetProperty_o_SynchronizeType(IntPtr _Instance);

				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static void TLStopWatch_o_TTLStopWatch_o_SetProperty_o_SynchronizeType(IntPtr _Instance, BasicLab.SynchronizeType _Value);


				/// <summary>
				/// Subclass of the shared real-value event handler. Its two overrides choose the
				/// native functions that set and clear the result callback on a given handle.
				/// </summary>
				internal class __t_VCL_OnResult : Ixvotix.BasicLab._TSLRealNotifyEvent_EventHandler_ 
				{
					[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
					private extern static IntPtr TLStopWatch_o_TTLStopWatch_o_SetProperty_o_OnResult(IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

					[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
					private extern static void TLStopWatch_o_TTLStopWatch_o_ClearProperty_o_OnResult(IntPtr _Instance);

					/// <summary>
					/// The owner goes to the base handler; StopWatch passes itself.
					/// </summary>
					public __t_VCL_OnResult( Object aOwner ) :
						base( aOwner )
					{
					}


					/// <summary>
					/// Hands the delegate and instance pointer to native code and discards the
					/// pointer that the native call returns.
					/// </summary>
					protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
					{
						TLStopWatch_o_TTLStopWatch_o_SetProperty_o_OnResult( aVCLHandle, aDelegate, aInstance );
					}


					/// <summary>
					/// Removes whatever result callback is currently set on the handle.
					/// </summary>
					protected override void ClearDelegate( IntPtr aVCLHandle )
					{
						TLStopWatch_o_TTLStopWatch_o_ClearProperty_o_OnResult( aVCLHandle );
					}
				}

				/// <summary>
				/// Start, Stop and Pump take only the handle and return nothing to the caller.
				/// </summary>
				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static void TLStopWatch_o_TTLStopWatch_o_Method_o_Start(IntPtr _Instance);

				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static void TLStopWatch_o_TTLStopWatch_o_Method_o_Stop(IntPtr _Instance);

				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static void TLStopWatch_o_TTLStopWatch_o_Method_o_Pump(IntPtr _Instance);

			}
		}
	}
}
