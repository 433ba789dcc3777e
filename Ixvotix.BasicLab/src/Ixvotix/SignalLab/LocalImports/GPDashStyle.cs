/*
 * Declares the native entry points behind GPDashStyle: getters and setters for its style, offset
 * and custom dash, each taking the instance handle first.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using Ixvotix.SignalLab;

namespace Ixvotix.SignalLab.LocalImports
{
	class GPDashStyle
	{
		#region RComponent
		/// <summary>
		/// The custom dash is exchanged as a native instance handle in both directions, not as a
		/// managed object.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern IntPtr LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_CustomDash(IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_CustomDash(IntPtr _Instance, IntPtr _Value);
		#endregion

		/// <summary>
		/// DashStyle is marshaled as its underlying integer, so the managed enum values are passed
		/// to and from the native side as they are.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern DashStyle LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Style(IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Style(IntPtr _Instance, DashStyle _Value);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern float LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Offset(IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Offset(IntPtr _Instance, float _Value);
	}
}
