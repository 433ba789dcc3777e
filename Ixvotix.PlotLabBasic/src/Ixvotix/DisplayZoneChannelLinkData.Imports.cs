/*
 * Declares the two native entry points that report how many data indexes and draw indexes a zone
 * channel link object holds; DisplayZoneChannelLinkData uses them to size its buffers.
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
internal class DisplayZoneChannelLinkData
{
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern int SLDataChart_o_TSLDisplayZoneChannelLinkData_o_Method_o_GetSize(IntPtr _Instance); // TSLDisplayZoneChannelLinkData
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern int SLDataChart_o_TSLDisplayZoneChannelLinkData_o_Method_o_GetDrawSize(IntPtr _Instance); // TSLDisplayZoneChannelLinkData

}
}
}
}
