/*
 * Declares native accessors for three properties of a robust-features drawing layer: InputPin,
 * Border and Direction. Every value crosses as an opaque IntPtr rather than a managed object, so
 * callers wrap or unwrap the pointers themselves. Each getter takes the layer's instance pointer,
 * and each setter takes that pointer plus the new value.
 */
using System;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VisionLab;
using Ixvotix.VisionLab.LocalImports;
namespace Ixvotix.VisionLab.LocalImports
{
internal class DrawRobustFeaturesLayer
{
	/// <summary>
	/// SetLastError=true saves the native error code so that Marshal.GetLastWin32Error can read it
	/// right after the call.
	/// </summary>
	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern IntPtr VLExtractRobustFeatures_o_TVLDrawRobustFeaturesLayer_o_GetProperty_o_InputPin( IntPtr _Instance );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern void VLExtractRobustFeatures_o_TVLDrawRobustFeaturesLayer_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern IntPtr VLExtractRobustFeatures_o_TVLDrawRobustFeaturesLayer_o_GetProperty_o_Border( IntPtr _Instance );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern void VLExtractRobustFeatures_o_TVLDrawRobustFeaturesLayer_o_SetProperty_o_Border( IntPtr _Instance, IntPtr _Value );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern IntPtr VLExtractRobustFeatures_o_TVLDrawRobustFeaturesLayer_o_GetProperty_o_Direction( IntPtr _Instance );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern void VLExtractRobustFeatures_o_TVLDrawRobustFeaturesLayer_o_SetProperty_o_Direction( IntPtr _Instance, IntPtr _Value );



}
}
