/*
 * Declares native get and set entry points for a vertical caption's Angle as a float, each taking
 * the native instance handle and recording the last error code.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace SignalLab
{
namespace LocalImports
{
	internal class VerticalCaption
	{
        #region ULBasicControl_o_TULVerticalCaption

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern float ULBasicControl_o_TULVerticalCaption_o_GetProperty_o_Angle( IntPtr _Instance );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void ULBasicControl_o_TULVerticalCaption_o_SetProperty_o_Angle( IntPtr _Instance, float _Value );
		#endregion

	}
}
}
}
