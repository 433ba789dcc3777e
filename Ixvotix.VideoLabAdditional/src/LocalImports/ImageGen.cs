/*
 * Declares the native exports behind the ImageGen component: getter and setter pairs for the input
 * pin, Picture and Transparency, plus SetImageBuffer. Each takes the native instance pointer first
 * and records the last error.
 */
using System;
using System.Runtime.InteropServices;

using Ixvotix.Imports;

namespace Ixvotix.VideoLab.LocalImports
{
internal class ImageGen
{
	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLImageGen_o_TVLImageGen_o_GetProperty_o_ImageInputPin", ExactSpelling=false, SetLastError=true)]
	public static extern IntPtr VLImageGen_o_TVLImageGen_o_GetProperty_o_ImageInputPin(IntPtr _Instance);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLImageGen_o_TVLImageGen_o_SetProperty_o_ImageInputPin", ExactSpelling=false, SetLastError=true)]
	public static extern void VLImageGen_o_TVLImageGen_o_SetProperty_o_ImageInputPin(IntPtr _Instance, IntPtr _Value);

	/// <summary>
	/// Picture crosses the boundary as a raw pointer, not as a managed Image.
	/// </summary>
	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLImageGen_o_TVLImageGen_o_GetProperty_o_Picture", ExactSpelling=false, SetLastError=true)]
	public static extern IntPtr VLImageGen_o_TVLImageGen_o_GetProperty_o_Picture(IntPtr _Instance);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLImageGen_o_TVLImageGen_o_SetProperty_o_Picture", ExactSpelling=false, SetLastError=true)]
	public static extern void VLImageGen_o_TVLImageGen_o_SetProperty_o_Picture(IntPtr _Instance, IntPtr _Value);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLImageGen_o_TVLImageGen_o_GetProperty_o_Transparency", ExactSpelling=false, SetLastError=true)]
	public static extern IntPtr VLImageGen_o_TVLImageGen_o_GetProperty_o_Transparency(IntPtr _Instance);

	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLImageGen_o_TVLImageGen_o_SetProperty_o_Transparency", ExactSpelling=false, SetLastError=true)]
	public static extern void VLImageGen_o_TVLImageGen_o_SetProperty_o_Transparency(IntPtr _Instance, IntPtr _Value);

	/// <summary>
	/// Takes the buffer as an IVLImageBuffer, which ImageGen.SetImageBuffer obtains from
	/// VideoBuffer.GetDelphiProxy.
	/// </summary>
	[DllImport(@"VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLImageGen_o_TVLImageGen_o_Method_o_SetImageBuffer_o_IVLImageBuffer", ExactSpelling=false, SetLastError=true)]
	public static extern void VLImageGen_o_TVLImageGen_o_Method_o_SetImageBuffer_o_IVLImageBuffer(IntPtr _Instance, Ixvotix.Imports.IVLImageBuffer Avalue);

}
}
