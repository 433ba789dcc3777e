/*
 * Declares the native getter and setter for a contour approximation's Accuracy value as a double;
 * both take the native instance pointer, and the setter passes the new value through unchanged.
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
internal class ContourApproximation
{
	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern double VLFindContours_o_TVLContourApproximation_o_GetProperty_o_Accuracy( IntPtr _Instance );

	[ DllImport( "VSVisionLabPkgD16.bpl", SetLastError=true ) ]
	public static extern void VLFindContours_o_TVLContourApproximation_o_SetProperty_o_Accuracy( IntPtr _Instance, double _Value );



}
}
