/*
 * Declares the native getter and setter for the Mode of a TVLRotateOffset in
 * VSVideoLabPkgDXE8.bpl; both take the native instance pointer, and CoordinateMode crosses as its
 * enum value.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.BasicLab;
using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{
class RotateOffset
{
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLRotate_o_TVLRotateOffset_o_GetProperty_o_Mode", SetLastError = true  )] public extern static CoordinateMode VLRotate_o_TVLRotateOffset_o_GetProperty_o_Mode( IntPtr _Instance );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint="VLRotate_o_TVLRotateOffset_o_SetProperty_o_Mode", SetLastError = true  )] public extern static void VLRotate_o_TVLRotateOffset_o_SetProperty_o_Mode( IntPtr _Instance, CoordinateMode _Value );
}
}
