/*
 * Declares the native getters and setters for a lines layer's input pin, pen and maximum count,
 * each taking the native instance handle as its first argument. DrawLinesLayer.MaxCount calls the
 * MaxCount pair once a handle exists and keeps the value in temporary storage otherwise.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;

namespace Ixvotix.VisionLab.LocalImports
{
	static class DrawLinesLayer
	{
		/// <summary>
		/// SetLastError is set so the native error code can be read through
		/// Marshal.GetLastWin32Error straight after the call.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_GetProperty_o_InputPin", SetLastError=true)]
		public static extern IntPtr VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_GetProperty_o_InputPin(IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_SetProperty_o_InputPin", SetLastError=true)]
		public static extern void VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// The pen is exchanged as a raw handle, not as a managed pen object.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_GetProperty_o_Pen", SetLastError=true)]
		public static extern IntPtr VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_GetProperty_o_Pen(IntPtr _Instance);

		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_SetProperty_o_Pen", SetLastError=true)]
		public static extern void VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_SetProperty_o_Pen(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// Returns the count as an unsigned 32-bit value, which matches the uint type of the
		/// managed MaxCount property.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_GetProperty_o_MaxCount", SetLastError=true)]
		public static extern uint VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_GetProperty_o_MaxCount(IntPtr _Instance);

		/// <summary>
		/// Called from the MaxCount setter only when no temporary storage exists.
		/// </summary>
		[DllImport("VSVisionLabPkgD16.bpl", EntryPoint="VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_SetProperty_o_MaxCount", SetLastError=true)]
		public static extern void VLBasicVisionDrawLayers_o_TVLDrawLinesLayer_o_SetProperty_o_MaxCount(IntPtr _Instance, uint _Value);
	}
}
