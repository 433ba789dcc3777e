/*
 * Declares the native entry points of the 8-bit unsigned make-structure element through P/Invoke
 * into the package library. The native instance pointer comes first in every call, pins travel as
 * IntPtr, and values travel as byte.
 */
using System;
using System.Runtime.InteropServices; // DllImport

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
/// <summary>
/// Named like the public wrapper, which therefore calls it as
/// LocalImports.UInt8MakeStructureElement. SetLastError = true lets callers read the native error
/// code through Marshal.GetLastWin32Error right after a call.
/// </summary>
internal class UInt8MakeStructureElement
{
//SLStructure::TSLUInt8MakeStructureElement: TSLUInt8MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLUInt8MakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true )]
	public static extern /*SLStructure::TSLUInt8MakeStructureElement*/  /*PinIntf*/ IntPtr SLStructure_o_TSLUInt8MakeStructureElement_o_GetProperty_o_InputPin( /*SLStructure::TSLUInt8MakeStructureElement*/ IntPtr _Instance ); // ( /*out*/  InputPin )
//SLStructure::TSLUInt8MakeStructureElement: TSLUInt8MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLUInt8MakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true )]
	public static extern /*procedure */ void SLStructure_o_TSLUInt8MakeStructureElement_o_SetProperty_o_InputPin(   /*SLStructure::TSLUInt8MakeStructureElement*/ IntPtr _Instance, /*PinIntf*/ IntPtr _Value ); // ( InputPin )
//SLStructure::TSLUInt8MakeStructureElement: TSLUInt8MakeStructureElement
	[DllImport( "VSSignalLabAdditionalPkgDXE8.bpl", EntryPoint = "SLStructure_o_TSLUInt8MakeStructureElement_o_Method_o_SetValue_o_UInt8", SetLastError = true )]
	public static extern /*procedure */ void SLStructure_o_TSLUInt8MakeStructureElement_o_Method_o_SetValue_o_UInt8(   /*SLStructure::TSLUInt8MakeStructureElement*/ IntPtr _Instance, /*UInt8*/ byte AValue ); // ( AValue )
}
} // namespace LocalImports
} // namespace Ixvotix.SignalLab
