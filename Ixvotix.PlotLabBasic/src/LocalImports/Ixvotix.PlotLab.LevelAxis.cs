/*
 * Declares the native entry points behind the managed LevelAxis: paired getters and setters for
 * Autoscale, Min and Max, a setter only for TickText, and a nested dispatch class for the
 * CustomLabel callback.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	class LevelAxis
	{
		/// <summary>
		/// bool uses default P/Invoke marshaling; SetLastError lets callers read the native error
		/// code with Marshal.GetLastWin32Error.
		/// </summary>
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern bool SLLevelDisplay_o_TSLLevelAxis_o_GetProperty_o_Autoscale( System.IntPtr _Instance);
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLLevelDisplay_o_TSLLevelAxis_o_SetProperty_o_Autoscale( System.IntPtr _Instance, bool _Value );
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern double SLLevelDisplay_o_TSLLevelAxis_o_GetProperty_o_Min( System.IntPtr _Instance);
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLLevelDisplay_o_TSLLevelAxis_o_SetProperty_o_Min( System.IntPtr _Instance, double _Value );
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern double SLLevelDisplay_o_TSLLevelAxis_o_GetProperty_o_Max( System.IntPtr _Instance);
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLLevelDisplay_o_TSLLevelAxis_o_SetProperty_o_Max( System.IntPtr _Instance, double _Value );
		/// <summary>
		/// TickText is passed as a UTF-16 string pointer.
		/// </summary>
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLLevelDisplay_o_TSLLevelAxis_o_SetProperty_o_TickText( System.IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] string _Value );
		public LevelAxis():
			base()
		{
		}
// Event "OnCustomLabel"
		internal class __t_VCL_OnCustomLabel : _TSLCustomAxisLabelEvent_EventHandler_
		{
			[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
			private static extern System.IntPtr SLLevelDisplay_o_TSLLevelAxis_o_SetProperty_o_OnCustomLabel( System.IntPtr _Instance, _TSLCustomAxisLabelEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );
			[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
			private static extern void SLLevelDisplay_o_TSLLevelAxis_o_ClearProperty_o_OnCustomLabel( System.IntPtr _Instance );
			public __t_VCL_OnCustomLabel( object aOwner ):
				base( aOwner )
			{ }
			/// <summary>
			/// Links the base event handler's registration step to the native setter for this
			/// object's OnCustomLabel, passing the callback and an instance pointer.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TSLCustomAxisLabelEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				SLLevelDisplay_o_TSLLevelAxis_o_SetProperty_o_OnCustomLabel( aVCLHandle, aDelegate, aInstance );
			}
			/// <summary>
			/// Links the base handler's clearing step to the native clear entry point for the same
			/// handle.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				SLLevelDisplay_o_TSLLevelAxis_o_ClearProperty_o_OnCustomLabel( aVCLHandle );
			}

		}
	}
}
