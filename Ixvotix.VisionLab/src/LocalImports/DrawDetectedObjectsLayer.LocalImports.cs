/*
 * Declares the native entry points for getting and setting a detected-objects layer's input pin
 * and shape collection, each taking the native instance handle and passing the property value as a
 * handle.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;

namespace Ixvotix.VisionLab.LocalImports
{
	static class DrawDetectedObjectsLayer
	{
		/// <summary>
		/// SetLastError is set so that the native error code can be read through
		/// Marshal.GetLastWin32Error right after a call.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDrawDetectedObjectsLayer_o_GetProperty_o_InputPin", SetLastError=true)]
		public static extern IntPtr VLBasicObjectDetector_o_TVLDrawDetectedObjectsLayer_o_GetProperty_o_InputPin(IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDrawDetectedObjectsLayer_o_SetProperty_o_InputPin", SetLastError=true)]
		public static extern void VLBasicObjectDetector_o_TVLDrawDetectedObjectsLayer_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// Returns the collection as a raw handle, so the caller must wrap it before use.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDrawDetectedObjectsLayer_o_GetProperty_o_ObjectShapes", SetLastError=true)]
		public static extern IntPtr VLBasicObjectDetector_o_TVLDrawDetectedObjectsLayer_o_GetProperty_o_ObjectShapes(IntPtr _Instance);

		/// <summary>
		/// The value is passed as a handle, not as a managed collection.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicObjectDetector_o_TVLDrawDetectedObjectsLayer_o_SetProperty_o_ObjectShapes", SetLastError=true)]
		public static extern void VLBasicObjectDetector_o_TVLDrawDetectedObjectsLayer_o_SetProperty_o_ObjectShapes(IntPtr _Instance, IntPtr _Value);
	}
}
