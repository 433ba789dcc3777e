/*
 * Native getter and setter for the minor-tick count as a signed 32-bit int on the object whose
 * handle is passed first. MinorTicks.Count routes its native reads and writes through them.
 */
using System;
using System.Runtime.InteropServices;
using PlotLab = Ixvotix.PlotLab;

namespace Ixvotix.PlotLab.LocalImports
{
	internal	class	MinorTicks
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	int	SLDisplayToolBar_o_TSLMinorTicks_o_GetProperty_o_Count( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	void	SLDisplayToolBar_o_TSLMinorTicks_o_SetProperty_o_Count( IntPtr _Instance, int _Value );

	}
}
