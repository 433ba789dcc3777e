/*
 * Declares native imports that get and set a level view's label, passing the instance and the
 * string as unmanaged pointers.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Ixvotix.PlotLab.LocalImports
{
internal class DisplayLevelView
{
	/// <summary>
	/// The label comes back as a raw pointer, so converting it to a managed string is left to the
	/// caller.
	/// </summary>
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)] public static extern /*System.String*/ IntPtr SLLevelDisplay_o_TSLDisplayLevelView_o_GetProperty_o_LevelLabel(IntPtr /*Ixvotix.PlotLab.DisplayLevelView*/ _Instance);
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)] public static extern void SLLevelDisplay_o_TSLDisplayLevelView_o_SetProperty_o_LevelLabel(IntPtr /*Ixvotix.PlotLab.DisplayLevelView*/ _Instance, IntPtr /*System.String*/ _Value);
}
}
