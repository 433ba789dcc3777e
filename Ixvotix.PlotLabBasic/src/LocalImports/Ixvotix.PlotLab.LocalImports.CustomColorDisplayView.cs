/*
 * Native entry points that read and write a color display view's Background, passed as a pointer
 * to a native object, with the last error recorded after each call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{	
	class CustomColorDisplayView
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern IntPtr SLDataDisplay_o_TSLCustomColorDisplayView_o_GetProperty_o_Background( IntPtr _Instance );

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLCustomColorDisplayView_o_SetProperty_o_Background( IntPtr _Instance, IntPtr _Value );
	};
}
