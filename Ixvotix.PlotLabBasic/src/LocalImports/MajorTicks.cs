/*
 * Native getter and setter pairs for major-tick properties on the object whose handle is passed
 * first. Step crosses as a double, while StartFrom is exchanged as a raw IntPtr rather than a
 * number.
 */
using System;
using System.Runtime.InteropServices;
using PlotLab = Ixvotix.PlotLab;

namespace Ixvotix.PlotLab.LocalImports
{
	internal	class	MajorTicks
	{
		/// <summary>
		/// Returns IntPtr, not a double; the managed MajorTicks.StartFrom property holds a
		/// TicksStart child instead of calling this pair.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	IntPtr	SLDisplayToolBar_o_TSLMajorTicks_o_GetProperty_o_StartFrom( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	void	SLDisplayToolBar_o_TSLMajorTicks_o_SetProperty_o_StartFrom( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	double	SLDisplayToolBar_o_TSLMajorTicks_o_GetProperty_o_Step( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	void	SLDisplayToolBar_o_TSLMajorTicks_o_SetProperty_o_Step( IntPtr _Instance, double _Value );

	}
}
