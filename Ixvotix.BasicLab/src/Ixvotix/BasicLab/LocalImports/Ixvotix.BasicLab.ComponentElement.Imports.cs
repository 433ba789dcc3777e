/*
 * Native entry points behind ComponentElement. Visible is read and written through the first two
 * when no managed cache is active, and the last two answer GetHasEnable and GetCanDisable.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
	class ComponentElement
	{
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern bool SLControlCollection_o_TLPComponentElement_o_GetProperty_o_Visible(IntPtr _Instance);

		/// <summary>
		/// The bool argument uses default marshalling as a four-byte value, one for true and zero
		/// for false.
		/// </summary>
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern void SLControlCollection_o_TLPComponentElement_o_SetProperty_o_Visible(IntPtr _Instance, bool _Value);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern bool SLControlCollection_o_TLPComponentElement_o_Method_o_GetHasEnable(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern bool SLControlCollection_o_TLPComponentElement_o_Method_o_GetCanDisable(IntPtr _Instance);

	}
}
