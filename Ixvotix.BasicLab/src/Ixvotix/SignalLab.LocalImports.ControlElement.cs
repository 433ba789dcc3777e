/*
 * Declares the native get and set entry points for a control element's Position, which is
 * exchanged as a handle to a native sub-object.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace SignalLab
{
namespace LocalImports
{
	internal class ControlElement
	{
        #region ULBasicControl_o_TULControlElement

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern IntPtr ULBasicControl_o_TULControlElement_o_GetProperty_o_Position( IntPtr _Instance );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void ULBasicControl_o_TULControlElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );
		#endregion

	}
}
}
}
