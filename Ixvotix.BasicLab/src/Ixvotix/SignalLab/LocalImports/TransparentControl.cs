/*
 * Declares the native calls that get and set a control's transparency flag and that install a
 * bitmap as its transparent background, all addressed by the native instance handle.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;
using System.Windows.Forms;

#pragma warning disable 109
namespace Ixvotix.SignalLab
{
namespace LocalImports
{
class TransparentControl
{
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPTransparentControl_o_TLPTransparentControl_o_GetProperty_o_Transparent", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	public static extern bool LPTransparentControl_o_TLPTransparentControl_o_GetProperty_o_Transparent(System.IntPtr _Instance);

	/// <summary>
	/// The bool return value and parameter use default P/Invoke marshaling for bool, which is a
	/// four-byte Win32 BOOL.
	/// </summary>
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPTransparentControl_o_TLPTransparentControl_o_SetProperty_o_Transparent", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	public static extern void  LPTransparentControl_o_TLPTransparentControl_o_SetProperty_o_Transparent(System.IntPtr _Instance, bool _Value);

	/// <summary>
	/// The bitmap handle is passed by reference, so the native side receives the address of the
	/// caller's handle variable.
	/// </summary>
	[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="LPTransparentControl_o_TLPTransparentControl_o_Method_o_SetTransparentBackground_o_TBitmap", CallingConvention=CallingConvention.StdCall, SetLastError=true)]
	public static extern void  LPTransparentControl_o_TLPTransparentControl_o_Method_o_SetTransparentBackground_o_TBitmap(System.IntPtr _Instance, ref System.IntPtr ABitmap);

}
}
} // Ixvotix.SignalLab
#pragma warning restore 109
