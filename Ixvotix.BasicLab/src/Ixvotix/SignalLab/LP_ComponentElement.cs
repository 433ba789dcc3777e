/*
 * Declares native entry points for a component collection item, each taking the item's instance
 * handle. They get and set its integer Index and answer two boolean queries, GetHasEnable and
 * GetCanDisable. The ComponentElement region holds no declarations.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
internal class  ComponentItem
{
	/// <summary>
	/// Index is passed as a plain 32-bit int in both directions.
	/// </summary>
	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLComponentCollection_o_TSLComponentItem_o_GetProperty_o_Index", SetLastError = true) ]
	public extern static int SLComponentCollection_o_TSLComponentItem_o_GetProperty_o_Index(System.IntPtr _Instance);

	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLComponentCollection_o_TSLComponentItem_o_SetProperty_o_Index", SetLastError = true) ]
	public extern static void SLComponentCollection_o_TSLComponentItem_o_SetProperty_o_Index(System.IntPtr _Instance, int _Value);

	/// <summary>
	/// A bool return without MarshalAs is read as a 4-byte Win32 BOOL, so any nonzero native value
	/// becomes true.
	/// </summary>
	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLComponentCollection_o_TSLComponentItem_o_Method_o_GetHasEnable", SetLastError = true) ]
	public extern static bool SLComponentCollection_o_TSLComponentItem_o_Method_o_GetHasEnable(System.IntPtr _Instance);

	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLComponentCollection_o_TSLComponentItem_o_Method_o_GetCanDisable", SetLastError = true) ]
	public extern static bool SLComponentCollection_o_TSLComponentItem_o_Method_o_GetCanDisable(System.IntPtr _Instance);

}
}
} //namespace Ixvotix.SignalLab

#region Ixvotix.SignalLab.ComponentElement

namespace Ixvotix.SignalLab
{
}
#endregion // Class Ixvotix.SignalLab.ComponentElement
