/*
 * Declares the native entry points of the 8-bit integer make-structure element through P/Invoke.
 * Every call takes the native instance pointer first, pins travel as IntPtr, and values travel as
 * sbyte.
 */
using System;
using System.Runtime.InteropServices; // DllImport

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
/// <summary>
/// The public wrapper with the same simple name calls in here as
/// LocalImports.Int8MakeStructureElement. SetLastError = true keeps the native error code readable
/// through Marshal.GetLastWin32Error after each call.
/// </summary>
internal class Int8MakeStructureElement
{
//SLStructure::TSLInt8MakeStructureElement: TSLInt8MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLInt8MakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true )]
	public static extern /*SLStructure::TSLInt8MakeStructureElement*/  /*PinIntf*/ IntPtr SLStructure_o_TSLInt8MakeStructureElement_o_GetProperty_o_InputPin( /*SLStructure::TSLInt8MakeStructureElement*/ IntPtr _Instance ); // ( /*out*/  InputPin )
//SLStructure::TSLInt8MakeStructureElement: TSLInt8MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLInt8MakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true )]
	public static extern /*procedure */ void SLStructure_o_TSLInt8MakeStructureElement_o_SetProperty_o_InputPin(   /*SLStructure::TSLInt8MakeStructureElement*/ IntPtr _Instance, /*PinIntf*/ IntPtr _Value ); // ( InputPin )
//SLStructure::TSLInt8MakeStructureElement: TSLInt8MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLInt8MakeStructureElement_o_Method_o_SetValue_o_Int8", SetLastError = true )]
	public static extern /*procedure */ void SLStructure_o_TSLInt8MakeStructureElement_o_Method_o_SetValue_o_Int8(   /*SLStructure::TSLInt8MakeStructureElement*/ IntPtr _Instance, /*Int8*/ sbyte AValue ); // ( AValue )
}
} // namespace LocalImports
} // namespace Ixvotix.SignalLab
