/*
 * Declares the native entry points of the 32-bit integer make-structure element through P/Invoke
 * into the package library. They cover getting and setting the input pin as an IntPtr and setting
 * an int value, each for the native instance passed first.
 */
using System;
using System.Runtime.InteropServices; // DllImport

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
/// <summary>
/// This class has the same simple name as the public wrapper, which therefore calls it as
/// LocalImports.IntegerMakeStructureElement. SetLastError = true makes the native error code
/// available from Marshal.GetLastWin32Error after a call.
/// </summary>
internal class IntegerMakeStructureElement
{
//SLStructure::TSLIntegerMakeStructureElement: TSLIntegerMakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLIntegerMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true )]
	public static extern /*SLStructure::TSLIntegerMakeStructureElement*/  /*PinIntf*/ IntPtr SLStructure_o_TSLIntegerMakeStructureElement_o_GetProperty_o_InputPin( /*SLStructure::TSLIntegerMakeStructureElement*/ IntPtr _Instance ); // ( /*out*/  InputPin )
//SLStructure::TSLIntegerMakeStructureElement: TSLIntegerMakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLIntegerMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true )]
	public static extern /*procedure */ void SLStructure_o_TSLIntegerMakeStructureElement_o_SetProperty_o_InputPin(   /*SLStructure::TSLIntegerMakeStructureElement*/ IntPtr _Instance, /*PinIntf*/ IntPtr _Value ); // ( InputPin )
//SLStructure::TSLIntegerMakeStructureElement: TSLIntegerMakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLIntegerMakeStructureElement_o_Method_o_SetValue_o_Integer", SetLastError = true )]
	public static extern /*procedure */ void SLStructure_o_TSLIntegerMakeStructureElement_o_Method_o_SetValue_o_Integer(   /*SLStructure::TSLIntegerMakeStructureElement*/ IntPtr _Instance, /*Integer*/ int AValue ); // ( AValue )
}
} // namespace LocalImports
} // namespace Ixvotix.SignalLab
