/*
 * Declares the P/Invoke entry points for the native 8-bit make-structure element. InputPin is read
 * and written as a raw pointer, and SetValue takes the instance pointer and an sbyte.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab.LocalImports
{
	using PXL = System.Runtime.InteropServices;

	internal class Int8MakeStructureElement
	{
		[PXL.DllImport ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt8MakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true )]
		public static extern System.IntPtr SLStructure_o_TSLInt8MakeStructureElement_o_GetProperty_o_InputPin ( System.IntPtr _Instance );

		[PXL.DllImport ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt8MakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true )]
		public static extern void SLStructure_o_TSLInt8MakeStructureElement_o_SetProperty_o_InputPin ( System.IntPtr _Instance, System.IntPtr _Value );

		/// <summary>
		/// The managed Int8MakeStructureElement.SetValue calls this one, with Get_Own_Handle as
		/// _Instance.
		/// </summary>
		[PXL.DllImport ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt8MakeStructureElement_o_Method_o_SetValue_o_Int8", SetLastError = true )]
		public static extern void SLStructure_o_TSLInt8MakeStructureElement_o_Method_o_SetValue_o_Int8 ( System.IntPtr _Instance, sbyte AValue );
	}
}
