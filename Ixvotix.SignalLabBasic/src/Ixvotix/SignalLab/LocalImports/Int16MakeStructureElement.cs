/*
 * Declares the P/Invoke entry points for the native 16-bit make-structure element. A getter and a
 * setter for InputPin pass the pin as a raw pointer, and SetValue takes the instance pointer and a
 * short.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab.LocalImports
{
	using PXL = System.Runtime.InteropServices;

	internal class Int16MakeStructureElement
	{
		/// <summary>
		/// SetLastError = true makes the runtime save the OS error after the call, readable through
		/// Marshal.GetLastWin32Error.
		/// </summary>
		[PXL.DllImport ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt16MakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true )]
		public static extern System.IntPtr SLStructure_o_TSLInt16MakeStructureElement_o_GetProperty_o_InputPin ( System.IntPtr _Instance );

		[PXL.DllImport ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt16MakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true )]
		public static extern void SLStructure_o_TSLInt16MakeStructureElement_o_SetProperty_o_InputPin ( System.IntPtr _Instance, System.IntPtr _Value );

		[PXL.DllImport ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLInt16MakeStructureElement_o_Method_o_SetValue_o_Int16", SetLastError = true )]
		public static extern void SLStructure_o_TSLInt16MakeStructureElement_o_Method_o_SetValue_o_Int16 ( System.IntPtr _Instance, short AValue );
	}
}
