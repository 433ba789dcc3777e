/*
 * Declares the native getter and setter for a round-rectangle element's corner size. The size is
 * passed as a raw pointer after the native instance pointer, and SetLastError lets
 * Marshal.GetLastWin32Error report the native error code.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class RoundRectanglePathLayerElement
	{
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLRoundRectanglePathLayerElement_o_GetProperty_o_CornerSize", ExactSpelling = false, SetLastError = true)]
		public extern static IntPtr VLBasicDrawLayers_o_TVLRoundRectanglePathLayerElement_o_GetProperty_o_CornerSize( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint = "VLBasicDrawLayers_o_TVLRoundRectanglePathLayerElement_o_SetProperty_o_CornerSize", ExactSpelling = false, SetLastError = true)]
		public extern static void VLBasicDrawLayers_o_TVLRoundRectanglePathLayerElement_o_SetProperty_o_CornerSize( IntPtr _Instance, IntPtr _Value );

	}
}
