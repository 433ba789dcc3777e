/*
 * Declares native entry points for a control collection item, each keyed by its instance handle.
 * They get and set its integer Index and ask GetHasEnable and GetCanDisable.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
namespace LocalImports
{
internal class  CustomControlItem
{
	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLControlCollection_o_TSLCustomControlItem_o_GetProperty_o_Index", SetLastError = true) ]
	public extern static int SLControlCollection_o_TSLCustomControlItem_o_GetProperty_o_Index(System.IntPtr _Instance);

	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLControlCollection_o_TSLCustomControlItem_o_SetProperty_o_Index", SetLastError = true) ]
	public extern static void SLControlCollection_o_TSLCustomControlItem_o_SetProperty_o_Index(System.IntPtr _Instance, int _Value);

	/// <summary>
	/// With no MarshalAs attribute, these bool results are marshaled as 4-byte Win32 BOOL values,
	/// so any nonzero native result reads as true.
	/// </summary>
	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetHasEnable", SetLastError = true) ]
	public extern static bool SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetHasEnable(System.IntPtr _Instance);

	[ DllImport( "VSIxvotix.BasicLab.D16.bpl", EntryPoint = "SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetCanDisable", SetLastError = true) ]
	public extern static bool SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetCanDisable(System.IntPtr _Instance);

}
}
} //namespace Ixvotix.SignalLab
