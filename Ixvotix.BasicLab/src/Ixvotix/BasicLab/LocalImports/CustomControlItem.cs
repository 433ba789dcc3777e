/*
 * Native entry points for a control item in the second native library: reading and setting Index,
 * plus the GetHasEnable and GetCanDisable queries, each taking the native object pointer as
 * _Instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab.LocalImports
{
	class CustomControlItem
	{
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern Int32 SLControlCollection_o_TSLCustomControlItem_o_GetProperty_o_Index(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern void SLControlCollection_o_TSLCustomControlItem_o_SetProperty_o_Index(IntPtr _Instance, Int32 _Value);

		/// <summary>
		/// Boolean results use the default P/Invoke marshalling, a four-byte value where any
		/// nonzero result means true.
		/// </summary>
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern bool SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetHasEnable(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
		public static extern bool SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetCanDisable(IntPtr _Instance);

	}
}
