/*
 * Native getter and setter for an optional view's Visible flag; Boolean uses the default P/Invoke
 * marshalling, a four-byte Win32 BOOL.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{	
	class OptionalView
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern Boolean SLDataDisplay_o_TSLOptionalView_o_GetProperty_o_Visible( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLOptionalView_o_SetProperty_o_Visible( IntPtr _Instance, Boolean _Value );
	};
}
