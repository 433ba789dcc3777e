/*
 * Native entry points for the Lines and ZeroLine children of the directional grid settings. Both
 * getters return, and both setters take, a pointer to the native line settings object.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{	
	class DisplayGridDirectionalLinesSettings
	{
		/// <summary>
		/// Each call takes the owning native object's handle as its first argument.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLDataDisplay_o_TSLDisplayGridDirectionalLinesSettings_o_GetProperty_o_Lines( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDisplayGridDirectionalLinesSettings_o_SetProperty_o_Lines( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLDataDisplay_o_TSLDisplayGridDirectionalLinesSettings_o_GetProperty_o_ZeroLine( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDisplayGridDirectionalLinesSettings_o_SetProperty_o_ZeroLine( IntPtr _Instance, IntPtr _Value );
	};
}
