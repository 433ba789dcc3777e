/*
 * Declares the native exports behind the Draw component as platform-invoke entry points. Each
 * property has a getter and setter export and each method a single export; every one takes the
 * native instance pointer first. SetLastError=true makes the runtime save the thread's last error
 * after each call for Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

using Ixvotix.Imports;

namespace Ixvotix.VideoLab.LocalImports
{
/// <summary>
/// Holds only static externs. It shares the component's name and is reached by its full namespace.
/// </summary>
internal class Draw
{
	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_GetProperty_o_UserControlInputPin", ExactSpelling=false, SetLastError=true)]
	public static extern IntPtr VLDraw_o_TVLDraw_o_GetProperty_o_UserControlInputPin(IntPtr _Instance);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_SetProperty_o_UserControlInputPin", ExactSpelling=false, SetLastError=true)]
	public static extern void VLDraw_o_TVLDraw_o_SetProperty_o_UserControlInputPin(IntPtr _Instance, IntPtr _Value);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_GetProperty_o_Layers", ExactSpelling=false, SetLastError=true)]
	public static extern IntPtr VLDraw_o_TVLDraw_o_GetProperty_o_Layers(IntPtr _Instance);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_SetProperty_o_Layers", ExactSpelling=false, SetLastError=true)]
	public static extern void VLDraw_o_TVLDraw_o_SetProperty_o_Layers(IntPtr _Instance, IntPtr _Value);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_GetProperty_o_Generator", ExactSpelling=false, SetLastError=true)]
	public static extern IntPtr VLDraw_o_TVLDraw_o_GetProperty_o_Generator(IntPtr _Instance);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_SetProperty_o_Generator", ExactSpelling=false, SetLastError=true)]
	public static extern void VLDraw_o_TVLDraw_o_SetProperty_o_Generator(IntPtr _Instance, IntPtr _Value);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_GetProperty_o_AspectRatio", ExactSpelling=false, SetLastError=true)]
	public static extern IntPtr VLDraw_o_TVLDraw_o_GetProperty_o_AspectRatio(IntPtr _Instance);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_SetProperty_o_AspectRatio", ExactSpelling=false, SetLastError=true)]
	public static extern void VLDraw_o_TVLDraw_o_SetProperty_o_AspectRatio(IntPtr _Instance, IntPtr _Value);

	/// <summary>
	/// Returns the color packed as 32-bit ARGB, which the Draw wrapper converts with
	/// GetFromAlphaColorVCL.
	/// </summary>
	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_GetProperty_o_BackgroundColor", ExactSpelling=false, SetLastError=true)]
	public static extern uint VLDraw_o_TVLDraw_o_GetProperty_o_BackgroundColor(IntPtr _Instance);

	/// <summary>
	/// Expects alpha in bits 24 to 31 and blue in bits 0 to 7, matching what the BackgroundColor
	/// setter builds.
	/// </summary>
	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_SetProperty_o_BackgroundColor", ExactSpelling=false, SetLastError=true)]
	public static extern void VLDraw_o_TVLDraw_o_SetProperty_o_BackgroundColor(IntPtr _Instance, uint _Value);

	/// <summary>
	/// Start and Stop take only the instance pointer and return nothing, so no result comes back
	/// through a return value.
	/// </summary>
	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_Method_o_Start", ExactSpelling=false, SetLastError=true)]
	public static extern void VLDraw_o_TVLDraw_o_Method_o_Start(IntPtr _Instance);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLDraw_o_TVLDraw_o_Method_o_Stop", ExactSpelling=false, SetLastError=true)]
	public static extern void VLDraw_o_TVLDraw_o_Method_o_Stop(IntPtr _Instance);

}
}
