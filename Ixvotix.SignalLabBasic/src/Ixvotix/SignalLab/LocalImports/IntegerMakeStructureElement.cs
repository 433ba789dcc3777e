/*
 * Declares the P/Invoke entry points for the native 32-bit make-structure element. Its InputPin
 * getter and setter use raw pointers, and SetValue takes the instance pointer and an int.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab.LocalImports
{
	using PXL = System.Runtime.InteropServices;

	internal class IntegerMakeStructureElement
	{
		[PXL.DllImport ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLIntegerMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true )]
		public static extern System.IntPtr SLStructure_o_TSLIntegerMakeStructureElement_o_GetProperty_o_InputPin ( System.IntPtr _Instance );

		[PXL.DllImport ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLIntegerMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true )]
		public static extern void SLStructure_o_TSLIntegerMakeStructureElement_o_SetProperty_o_InputPin ( System.IntPtr _Instance, System.IntPtr _Value );

		/// <summary>
		/// The managed IntegerMakeStructureElement.SetValue calls this one, passing Get_Own_Handle
		/// as _Instance.
		/// </summary>
		[PXL.DllImport ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLIntegerMakeStructureElement_o_Method_o_SetValue_o_Integer", SetLastError = true )]
		public static extern void SLStructure_o_TSLIntegerMakeStructureElement_o_Method_o_SetValue_o_Integer ( System.IntPtr _Instance, int AValue );
	}
}
