/*
 * Declares the native entry points of the 16-bit integer make-structure element, which are
 * imported from the package library through P/Invoke. Each entry point takes the native instance
 * pointer first, and pins cross the boundary as raw IntPtr values.
 */
using System;
using System.Runtime.InteropServices; // DllImport

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
/// <summary>
/// Shares its simple name with the public wrapper, which is why the wrapper calls it as
/// LocalImports.Int16MakeStructureElement. SetLastError = true lets a caller read the native error
/// code through Marshal.GetLastWin32Error straight after a call.
/// </summary>
internal class Int16MakeStructureElement
{
//SLStructure::TSLInt16MakeStructureElement: TSLInt16MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLInt16MakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true )]
	public static extern /*SLStructure::TSLInt16MakeStructureElement*/  /*PinIntf*/ IntPtr SLStructure_o_TSLInt16MakeStructureElement_o_GetProperty_o_InputPin( /*SLStructure::TSLInt16MakeStructureElement*/ IntPtr _Instance ); // ( /*out*/  InputPin )
//SLStructure::TSLInt16MakeStructureElement: TSLInt16MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLInt16MakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true )]
	public static extern /*procedure */ void SLStructure_o_TSLInt16MakeStructureElement_o_SetProperty_o_InputPin(   /*SLStructure::TSLInt16MakeStructureElement*/ IntPtr _Instance, /*PinIntf*/ IntPtr _Value ); // ( InputPin )
//SLStructure::TSLInt16MakeStructureElement: TSLInt16MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLInt16MakeStructureElement_o_Method_o_SetValue_o_Int16", SetLastError = true )]
	public static extern /*procedure */ void SLStructure_o_TSLInt16MakeStructureElement_o_Method_o_SetValue_o_Int16(   /*SLStructure::TSLInt16MakeStructureElement*/ IntPtr _Instance, /*Int16*/ short AValue ); // ( AValue )
}
} // namespace LocalImports
} // namespace Ixvotix.SignalLab
