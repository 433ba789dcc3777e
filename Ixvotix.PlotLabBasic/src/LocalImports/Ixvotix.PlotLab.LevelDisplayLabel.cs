/*
 * Declares native entry points for the level display label's Text and for a basic level view's
 * Colors, BarWidth, GrayScale and Align settings. Text is read back as a pointer the caller must
 * convert and written as a UTF-16 string pointer. Colors is passed as a native handle, and Align
 * as the ViewAlign enum by value.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	class LevelDisplayLabel
	{
		/// <summary>
		/// Returns a native string pointer, not a managed string; LevelDisplayLabel converts it
		/// with VCL_GetStringFromInstance_Release.
		/// </summary>
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern System.IntPtr SLLevelDisplay_o_TSLLevelDisplayLabel_o_GetProperty_o_Text( System.IntPtr _Instance);
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLLevelDisplay_o_TSLLevelDisplayLabel_o_SetProperty_o_Text( System.IntPtr _Instance, [MarshalAs( UnmanagedType.LPWStr )] string _Value );
		public LevelDisplayLabel():
			base()
		{
		}
	}
	class BasicLevelDisplayLevelView
	{
		/// <summary>
		/// Colors is passed as a raw handle; any managed collection around it has to be built by
		/// the caller.
		/// </summary>
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern System.IntPtr SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_GetProperty_o_Colors( System.IntPtr _Instance);
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_SetProperty_o_Colors( System.IntPtr _Instance, System.IntPtr _Value );
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern int SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_GetProperty_o_BarWidth( System.IntPtr _Instance);
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_SetProperty_o_BarWidth( System.IntPtr _Instance, int _Value );
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern bool SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_GetProperty_o_GrayScale( System.IntPtr _Instance);
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_SetProperty_o_GrayScale( System.IntPtr _Instance, bool _Value );
		/// <summary>
		/// The enum is marshaled as its underlying integer, so its values must match the native
		/// ordering.
		/// </summary>
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern Ixvotix.PlotLab.ViewAlign SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_GetProperty_o_Align( System.IntPtr _Instance);
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLLevelDisplay_o_TSLBasicLevelDisplayLevelView_o_SetProperty_o_Align( System.IntPtr _Instance, Ixvotix.PlotLab.ViewAlign _Value );
		public BasicLevelDisplayLevelView():
			base()
		{
		}
	}
}
