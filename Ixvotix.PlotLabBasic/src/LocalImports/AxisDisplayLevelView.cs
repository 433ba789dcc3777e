/*
 * Declares the native entry points that read and write a level view's Axis, passed as raw native
 * handles with no managed wrapper at this level.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	class AxisDisplayLevelView
	{
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern System.IntPtr SLLevelDisplay_o_TSLAxisDisplayLevelView_o_GetProperty_o_Axis( System.IntPtr _Instance);
		[DllImport( @"VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLLevelDisplay_o_TSLAxisDisplayLevelView_o_SetProperty_o_Axis( System.IntPtr _Instance, System.IntPtr _Value );
		public AxisDisplayLevelView():
			base()
		{
		}
	}
}
