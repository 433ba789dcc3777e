/*
 * Declares the native get and set entry points for the Visible flag of a zone points object; each
 * one takes the native instance handle.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;

namespace Ixvotix
{
namespace PlotLab
{ 
namespace LocalImports
{
internal class ScopeZonePoints
{
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern Boolean SLDataChart_o_TSLScopeZonePoints_o_GetProperty_o_Visible(IntPtr _Instance); // SLDataChart
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataChart_o_TSLScopeZonePoints_o_SetProperty_o_Visible(IntPtr _Instance, Boolean _Value); // SLDataChart

}
}
}
}
