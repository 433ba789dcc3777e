/*
 * Declares the native entry points that read and write the Color and Visible properties of a
 * native control. Each takes the control's handle as _Instance, and the color is passed as an
 * unsigned 32-bit value. With no access modifier the class is internal to its assembly.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	class BasicColorControl
	{
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern uint ULBasicControl_o_TULBasicColorControl_o_GetProperty_o_Color( System.IntPtr _Instance );
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULBasicColorControl_o_SetProperty_o_Color( System.IntPtr _Instance , uint _Value );
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern bool ULBasicControl_o_TULBasicColorControl_o_GetProperty_o_Visible( System.IntPtr _Instance );
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULBasicColorControl_o_SetProperty_o_Visible( System.IntPtr _Instance , bool _Value );

	}
}
