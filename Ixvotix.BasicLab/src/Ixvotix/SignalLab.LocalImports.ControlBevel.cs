/*
 * Declares the native entry points for a bevel's Width and Style, each taking the native instance
 * handle. Width is exchanged as a handle to a native sub-object. Style crosses the boundary as the
 * BevelStyle enum, marshalled as its underlying integer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace SignalLab
{
namespace LocalImports
{
	internal class ControlBevel
	{
        #region ULBasicControl_o_TULControlBevel

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern IntPtr ULBasicControl_o_TULControlBevel_o_GetProperty_o_Width( IntPtr _Instance );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void ULBasicControl_o_TULControlBevel_o_SetProperty_o_Width( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern Ixvotix.SignalLab.BevelStyle ULBasicControl_o_TULControlBevel_o_GetProperty_o_Style( IntPtr _Instance );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void ULBasicControl_o_TULControlBevel_o_SetProperty_o_Style( IntPtr _Instance, Ixvotix.SignalLab.BevelStyle _Value );
		#endregion

	}
}
}
}
