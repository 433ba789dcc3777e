/*
 * Binds managed code to a native package library through P/Invoke, where each static extern
 * forwards to an exported function that gets or sets one property, or runs one method, on a native
 * object identified by the IntPtr handle passed first. Pin properties travel as raw handles, so no
 * managed wrapper objects are built here. The nested classes derived from
 * _TNotifyEvent_EventHandler_ supply the native calls that attach and detach a managed callback on
 * an OnTimer or OnNotify event, and their base class decides when those overrides run. The local
 * aliases map Pascal type names onto .NET types, so longint becomes an unsigned 32-bit integer.
 */
using System;
using Vcl;
namespace Ixvotix.TimingLab.LocalImports
{
	using boolean = System.Boolean;
	using integer = System.Int32;
	using longint = System.UInt32;
	using unicodestring = System.String;

	internal class WatchDogTimer
	{
		/// <summary>
		/// SetLastError makes the runtime save the native error code after each call, readable
		/// through Marshal.GetLastWin32Error before another call overwrites it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern System.IntPtr TLWatchDogTimer_o_TTLWatchDogTimer_o_GetProperty_o_ActiveOutputPin(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void TLWatchDogTimer_o_TTLWatchDogTimer_o_SetProperty_o_ActiveOutputPin(System.IntPtr _Instance, System.IntPtr _Value);

		/// <summary>
		/// boolean aliases System.Boolean, which P/Invoke marshals by default as a four-byte Win32
		/// BOOL, so the native export must use that width for the value to read correctly.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern boolean TLWatchDogTimer_o_TTLWatchDogTimer_o_GetProperty_o_Repeating(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void TLWatchDogTimer_o_TTLWatchDogTimer_o_SetProperty_o_Repeating(System.IntPtr _Instance, boolean _Value);

		/// <summary>
		/// longint aliases UInt32 here, so Interval spans 0 to 4294967295 and a negative value
		/// cannot be passed without a cast.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern longint TLWatchDogTimer_o_TTLWatchDogTimer_o_GetProperty_o_Interval(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void TLWatchDogTimer_o_TTLWatchDogTimer_o_SetProperty_o_Interval(System.IntPtr _Instance, longint _Value);

		/// <summary>
		/// Reset takes only the handle and returns nothing, so success cannot be checked from its
		/// result.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void TLWatchDogTimer_o_TTLWatchDogTimer_o_Method_o_Reset(System.IntPtr _Instance);

		internal class __t_VCL_OnTimer : _TNotifyEvent_EventHandler_
		{
			/// <summary>
			/// The IntPtr returned by this native setter is dropped by RegisterDelegate below.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
			static extern System.IntPtr TLWatchDogTimer_o_TTLWatchDogTimer_o_SetProperty_o_OnTimer(System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
			static extern void TLWatchDogTimer_o_TTLWatchDogTimer_o_ClearProperty_o_OnTimer(System.IntPtr _Instance);

			public __t_VCL_OnTimer(object aOwner) : base(aOwner)
			{
			}

			/// <summary>
			/// Passes the handle, delegate and instance pointer through unchanged; the delegate
			/// must stay reachable from managed code while the native event holds it, since
			/// marshaling it to a function pointer does not keep it alive.
			/// </summary>
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				TLWatchDogTimer_o_TTLWatchDogTimer_o_SetProperty_o_OnTimer(aVCLHandle, aDelegate, aInstance);
			}

			/// <summary>
			/// Detaches the native OnTimer handler using only the handle, since no delegate is
			/// needed to clear it.
			/// </summary>
			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				TLWatchDogTimer_o_TTLWatchDogTimer_o_ClearProperty_o_OnTimer(aVCLHandle);
			}
		}

	}
}

namespace Ixvotix.TimingLab.LocalImports
{
	using boolean = System.Boolean;
	using integer = System.Int32;
	using longint = System.UInt32;

	/// <summary>
	/// Wraps just the ClockInputPin property, read and written as a raw pin handle.
	/// </summary>
	internal class BasicClockedFilter
	{
		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern System.IntPtr TLBasicTimingFilter_o_TTLBasicClockedFilter_o_GetProperty_o_ClockInputPin(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void TLBasicTimingFilter_o_TTLBasicClockedFilter_o_SetProperty_o_ClockInputPin(System.IntPtr _Instance, System.IntPtr _Value);

	}
}

namespace Ixvotix.TimingLab.LocalImports
{
	using boolean = System.Boolean;
	using integer = System.Int32;
	using longint = System.UInt32;
	using TBasicSynchronizedClockedOptions = System.IntPtr;

	internal class BasicClockedSynchronizedFilter
	{
		/// <summary>
		/// SynchronizeType crosses the boundary as an enum from Ixvotix.BasicLab, marshaled by its
		/// underlying integer value.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern Ixvotix.BasicLab.SynchronizeType TLBasicTimingFilter_o_TTLBasicClockedSynchronizedFilter_o_GetProperty_o_SynchronizeType(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void TLBasicTimingFilter_o_TTLBasicClockedSynchronizedFilter_o_SetProperty_o_SynchronizeType(System.IntPtr _Instance, Ixvotix.BasicLab.SynchronizeType _Value);

	}
}

namespace Ixvotix.TimingLab.LocalImports
{
	using boolean = System.Boolean;
	using integer = System.Int32;
	using longint = System.UInt32;
	using TBasicSynchronizedClockedOptions = System.IntPtr;

	/// <summary>
	/// Wraps just the ClockOutputPin property of the native timing filter, read and written as a
	/// raw handle.
	/// </summary>
	internal class BasicTimingFilter
	{
		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern System.IntPtr TLBasicTimingFilter_o_TTLBasicTimingFilter_o_GetProperty_o_ClockOutputPin(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void TLBasicTimingFilter_o_TTLBasicTimingFilter_o_SetProperty_o_ClockOutputPin(System.IntPtr _Instance, System.IntPtr _Value);

	}
}

namespace Ixvotix.TimingLab.LocalImports
{
	using boolean = System.Boolean;
	using integer = System.Int32;
	using longint = System.UInt32;

	internal class BasicEventTimingFilter
	{
		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern boolean TLBasicTimingFilter_o_TTLBasicEventTimingFilter_o_GetProperty_o_Blocking(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void TLBasicTimingFilter_o_TTLBasicEventTimingFilter_o_SetProperty_o_Blocking(System.IntPtr _Instance, boolean _Value);

		/// <summary>
		/// Fire invokes the native method on the given instance and returns nothing.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
		public static extern void TLBasicTimingFilter_o_TTLBasicEventTimingFilter_o_Method_o_Fire(System.IntPtr _Instance);

		/// <summary>
		/// Same adapter pattern as the OnTimer class, bound to the OnNotify event of the native
		/// filter.
		/// </summary>
		internal class __t_VCL_OnNotify : _TNotifyEvent_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
			static extern System.IntPtr TLBasicTimingFilter_o_TTLBasicEventTimingFilter_o_SetProperty_o_OnNotify(System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError = true)]
			static extern void TLBasicTimingFilter_o_TTLBasicEventTimingFilter_o_ClearProperty_o_OnNotify(System.IntPtr _Instance);

			public __t_VCL_OnNotify(object aOwner) : base(aOwner)
			{
			}

			protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				// Forwards all three values unchanged; the native setter's IntPtr result is
				// discarded, as with OnTimer.
				TLBasicTimingFilter_o_TTLBasicEventTimingFilter_o_SetProperty_o_OnNotify(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				TLBasicTimingFilter_o_TTLBasicEventTimingFilter_o_ClearProperty_o_OnNotify(aVCLHandle);
			}
		}

	}
}
