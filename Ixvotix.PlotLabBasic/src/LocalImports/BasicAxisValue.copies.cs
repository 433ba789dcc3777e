/*
 * Declares native entry points that read and write an auto-scale flag and a double value on the
 * native object whose IntPtr handle is passed first. The bool crosses as a 4-byte Win32 BOOL by
 * default, and SetLastError=true lets callers read Marshal.GetLastWin32Error afterwards.
 */
using System;
using System.Runtime.InteropServices;
using PlotLab = Ixvotix.PlotLab;

namespace Ixvotix.PlotLab.LocalImports
{
	internal	class	BasicAxisValue
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	bool	SLDisplayToolBar_o_TSLBasicAxisValue_o_GetProperty_o_AutoScale( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	void	SLDisplayToolBar_o_TSLBasicAxisValue_o_SetProperty_o_AutoScale( IntPtr _Instance, bool _Value );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	double	SLDisplayToolBar_o_TSLBasicAxisValue_o_GetProperty_o_Value( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	void	SLDisplayToolBar_o_TSLBasicAxisValue_o_SetProperty_o_Value( IntPtr _Instance, double _Value );

	}
}
