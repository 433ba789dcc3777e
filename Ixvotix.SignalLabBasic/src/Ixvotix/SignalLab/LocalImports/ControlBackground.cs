/*
 * Declares native getter and setter exports for a control background's Color, passing the object
 * handle as _Instance and the color as a signed 32-bit int.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	class ControlBackground
	{
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern int ULBasicControl_o_TULControlBackground_o_GetProperty_o_Color( System.IntPtr _Instance );
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULControlBackground_o_SetProperty_o_Color( System.IntPtr _Instance , int _Value );

	}
}
