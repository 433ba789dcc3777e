/*
 * Declares the native getters and setters behind GPDashStyle. Style and offset are passed by
 * value, while the custom dash is exchanged as a native instance pointer. Every call takes the
 * owning instance handle first, and the wrapper calls them only when that handle is non-zero.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
	class GPDashStyle
	{
		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public extern static IntPtr LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_CustomDash(IntPtr _Instance);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
		public extern static void LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_CustomDash(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// DashStyle crosses the boundary as its underlying 32-bit integer value.
		/// </summary>
		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public extern static System.Drawing.Drawing2D.DashStyle LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Style(IntPtr _Instance);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public extern static void LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Style(IntPtr _Instance, System.Drawing.Drawing2D.DashStyle _Value);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public extern static System.Single LPGDIPlusProperties_o_TLPGPDashStyle_o_GetProperty_o_Offset(IntPtr _Instance);

		[DllImport("VSIxvotix_BasicLab260.bpl", SetLastError=true)]
		public extern static void LPGDIPlusProperties_o_TLPGPDashStyle_o_SetProperty_o_Offset(IntPtr _Instance, System.Single _Value);
		
	}
}
