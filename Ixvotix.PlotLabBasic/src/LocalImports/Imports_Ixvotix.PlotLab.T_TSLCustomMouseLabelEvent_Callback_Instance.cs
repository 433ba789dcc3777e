/*
 * Declares the native setter that the custom mouse-label handler's StaticDispatch uses to hand the
 * edited axis label back, as a UTF-16 string, to the callback instance.
 */
using System;
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace Ixvotix.PlotLab.LocalImports
{
	internal class T_TSLCustomMouseLabelEvent_Callback_Instance
	{
		[DllImport( Ixvotix.PlotLabBasic.Package.VSPackageName, SetLastError=true )]
		public extern static void SLScope_o_T_TSLCustomMouseLabelEvent_Callback_Instance_o_VarSetter_o_AxisLabel( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );
	}
}
