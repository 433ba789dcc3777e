/*
 * Declares the native entry points for the caption's properties; each takes the native instance
 * handle as its first argument. The getters for Position and AdditionalCaptions return handles of
 * native sub-objects, and the matching setters take such handles. Every import sets SetLastError,
 * so Marshal.GetLastWin32Error reports the native error code after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace SignalLab
{
namespace LocalImports
{
	internal class Caption
	{
        #region ULBasicControl_o_TULCaption

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern IntPtr ULBasicControl_o_TULCaption_o_GetProperty_o_Position( IntPtr _Instance );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void ULBasicControl_o_TULCaption_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern IntPtr ULBasicControl_o_TULCaption_o_GetProperty_o_AdditionalCaptions( IntPtr _Instance );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void ULBasicControl_o_TULCaption_o_SetProperty_o_AdditionalCaptions( IntPtr _Instance, IntPtr _Value );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern float ULBasicControl_o_TULCaption_o_GetProperty_o_Angle( IntPtr _Instance );

		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void ULBasicControl_o_TULCaption_o_SetProperty_o_Angle( IntPtr _Instance, float _Value );

		/// <summary>
		/// Returns a native string instance rather than a managed string; the caller converts it
		/// and releases it.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern IntPtr ULBasicControl_o_TULCaption_o_GetProperty_o_Text( IntPtr _Instance );

		/// <summary>
		/// The text is marshalled as a null-terminated UTF-16 string.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void ULBasicControl_o_TULCaption_o_SetProperty_o_Text( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );
		#endregion

	}
}
}
}
