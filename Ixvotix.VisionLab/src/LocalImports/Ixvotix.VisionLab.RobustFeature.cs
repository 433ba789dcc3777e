/*
 * Declares the native getters behind RobustFeature. The descriptor comes back as an instance
 * pointer for the FeatureDescriptor wrapper, Hessian and Direction as floats, Size and Laplacian
 * as ints, and Center through an out FloatPoint. Each takes the native feature instance pointer
 * and is bound with SetLastError, so the runtime records the native error code after each call.
 */
using System;

namespace Ixvotix.VisionLab.LocalImports
{
	/// <summary>
	/// A static holder only; the managed RobustFeature calls these directly with the handle from
	/// Get_Own_Handle.
	/// </summary>
	class RobustFeature
	{
		// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Descriptor
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]
		public static extern IntPtr VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Descriptor(IntPtr _Instance );
		// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Hessian
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]
		public static extern float VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Hessian(IntPtr _Instance );
		// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Direction
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]
		public static extern float VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Direction(IntPtr _Instance );
		// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Size
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]
		public static extern int VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Size(IntPtr _Instance );
		// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Laplacian
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]
		public static extern int VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Laplacian(IntPtr _Instance );
		// VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Center
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]
		public static extern void VLExtractRobustFeatures_o_TVLRobustFeature_o_GetProperty_o_Center(IntPtr _Instance, out Ixvotix.VideoLab.FloatPoint value );
	
	}
}
