/*
 * Native entry points that read and write the Pen of a grid line settings object, passed as a
 * pointer to the native pen.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{	
	class DisplayGridLineSettings
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLDataDisplay_o_TSLDisplayGridLineSettings_o_GetProperty_o_Pen( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDisplayGridLineSettings_o_SetProperty_o_Pen( IntPtr _Instance, IntPtr _Value );
	};
}
