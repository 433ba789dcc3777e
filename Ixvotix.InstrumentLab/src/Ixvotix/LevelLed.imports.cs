/*
 * Declares the native getter and setter for TILLevelLed's Background. Both take the native
 * instance handle and pass the Background object as an IntPtr handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace InstrumentLab
{
namespace LocalImports
{
//---------------------------------------------------------------------------
internal class LevelLed
{
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr ILLevelLed_o_TILLevelLed_o_GetProperty_o_Background		( IntPtr _Instance );
	[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
	public static extern void  ILLevelLed_o_TILLevelLed_o_SetProperty_o_Background		( IntPtr _Instance, IntPtr _Value );
//---------------------------------------------------------------------------
}
}
}
}
