/*
 * Native getter and setter for the ticks start value as a double. TicksStart.StartFrom calls them
 * only when it has a native handle and no pending stored value.
 */
using System;
using System.Runtime.InteropServices;
using PlotLab = Ixvotix.PlotLab;

namespace Ixvotix.PlotLab.LocalImports
{
	internal	class	TicksStart
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	double	SLDisplayToolBar_o_TSLTicksStart_o_GetProperty_o_StartFrom( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	void	SLDisplayToolBar_o_TSLTicksStart_o_SetProperty_o_StartFrom( IntPtr _Instance, double _Value );

	}
}
