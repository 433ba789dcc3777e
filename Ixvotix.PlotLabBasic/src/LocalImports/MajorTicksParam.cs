/*
 * Native getter and setter for the major-ticks mode. The MajorTicksMode enum crosses the boundary
 * as its underlying integer, so the managed and native value orderings must match.
 */
using System;
using System.Runtime.InteropServices;
using PlotLab = Ixvotix.PlotLab;

namespace Ixvotix.PlotLab.LocalImports
{
	internal	class	MajorTicksParam
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	PlotLab.MajorTicksMode	SLDisplayToolBar_o_TSLMajorTicksParam_o_GetProperty_o_Mode( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	void	SLDisplayToolBar_o_TSLMajorTicksParam_o_SetProperty_o_Mode( IntPtr _Instance, PlotLab.MajorTicksMode _Value );

	}
}
