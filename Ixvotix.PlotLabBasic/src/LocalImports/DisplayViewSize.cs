/*
 * Declares native getter and setter pairs for an auto-size flag and an unsigned size on the native
 * object whose handle is passed first. The setters return nothing, so a failure can only show up
 * through the last-error value that SetLastError=true captures.
 */
using System;
using System.Runtime.InteropServices;
using PlotLab = Ixvotix.PlotLab;

namespace Ixvotix.PlotLab.LocalImports
{
	internal	class	DisplayViewSize
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	bool	SLDisplayToolBar_o_TSLDisplayViewSize_o_GetProperty_o_AutoSize( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	void	SLDisplayToolBar_o_TSLDisplayViewSize_o_SetProperty_o_AutoSize( IntPtr _Instance, bool _Value );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	uint	SLDisplayToolBar_o_TSLDisplayViewSize_o_GetProperty_o_Size( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern	void	SLDisplayToolBar_o_TSLDisplayViewSize_o_SetProperty_o_Size( IntPtr _Instance, uint _Value );

	}
}
