/*
 * Declares the native entry points of the 64-bit integer make-structure element through P/Invoke
 * into the package library. They get and set the input pin as an IntPtr and set a long value, and
 * each takes the native instance pointer as its first argument.
 */
using System;
using System.Runtime.InteropServices; // DllImport

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
/// <summary>
/// The public Int64MakeStructureElement wrapper reaches this class by the qualified name
/// LocalImports.Int64MakeStructureElement because both share a simple name. With SetLastError =
/// true, Marshal.GetLastWin32Error reports the native error after a call.
/// </summary>
internal class Int64MakeStructureElement
{
//SLStructure::TSLInt64MakeStructureElement: TSLInt64MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLInt64MakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true )]
	public static extern /*SLStructure::TSLInt64MakeStructureElement*/  /*PinIntf*/ IntPtr SLStructure_o_TSLInt64MakeStructureElement_o_GetProperty_o_InputPin( /*SLStructure::TSLInt64MakeStructureElement*/ IntPtr _Instance ); // ( /*out*/  InputPin )
//SLStructure::TSLInt64MakeStructureElement: TSLInt64MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLInt64MakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true )]
	public static extern /*procedure */ void SLStructure_o_TSLInt64MakeStructureElement_o_SetProperty_o_InputPin(   /*SLStructure::TSLInt64MakeStructureElement*/ IntPtr _Instance, /*PinIntf*/ IntPtr _Value ); // ( InputPin )
//SLStructure::TSLInt64MakeStructureElement: TSLInt64MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLInt64MakeStructureElement_o_Method_o_SetValue_o_Int64", SetLastError = true )]
	public static extern /*procedure */ void SLStructure_o_TSLInt64MakeStructureElement_o_Method_o_SetValue_o_Int64(   /*SLStructure::TSLInt64MakeStructureElement*/ IntPtr _Instance, /*Int64*/ long AValue ); // ( AValue )
}
} // namespace LocalImports
} // namespace Ixvotix.SignalLab
