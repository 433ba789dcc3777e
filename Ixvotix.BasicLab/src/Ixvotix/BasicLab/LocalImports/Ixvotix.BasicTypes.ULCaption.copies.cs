// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.BasicLab.LocalImports
{
	/// <summary>
	/// Every import is marked SetLastError, so right after a call the native error code can be read
	/// with Marshal.GetLastWin32Error.
	/// </summary>
	class Caption
	{
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern IntPtr ULBasicTypes_o_TULCaption_o_GetProperty_o_Position(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern void ULBasicTypes_o_TULCaption_o_SetProperty_o_Position(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern IntPtr ULBasicTypes_o_TULCaption_o_GetProperty_o_AdditionalCaptions(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern void ULBasicTypes_o_TULCaption_o_SetProperty_o_AdditionalCaptions(IntPtr _Instance, IntPtr _Value);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern Single ULBasicTypes_o_TULCaption_o_GetProperty_o_Angle(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern void ULBasicTypes_o_TULCaption_o_SetProperty_o_Angle(IntPtr _Instance, Single _Value);

		/// <summary>
		/// Text comes back as a raw pointer rather than a string, so the caller has to convert it;
		/// the setter below instead marshals a managed string as LPWStr.
		/// </summary>
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern IntPtr ULBasicTypes_o_TULCaption_o_GetProperty_o_Text(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern void ULBasicTypes_o_TULCaption_o_SetProperty_o_Text(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
	}
}
