/*
 * Declares the native entry points for a feature descriptor: its element count and the float at a
 * given index, both taking the native descriptor instance pointer.
 */
using System;

namespace Ixvotix.VisionLab.LocalImports
{
	class FeatureDescriptor
	{
		// VLExtractRobustFeatures_o_TVLFeatureDescriptor_o_GetProperty_o_Items
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]
		public static extern float VLExtractRobustFeatures_o_TVLFeatureDescriptor_o_GetProperty_o_Items(IntPtr _Instance, int Index );
		// VLExtractRobustFeatures_o_TVLFeatureDescriptor_o_GetProperty_o_Count
		[System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", SetLastError=true)]
		public static extern int VLExtractRobustFeatures_o_TVLFeatureDescriptor_o_GetProperty_o_Count(IntPtr _Instance );
	
	}
}
