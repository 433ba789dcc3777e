/*
 * P/Invoke declarations for the native pins object, in the library named by Package.VSPackageName.
 * The pen is exchanged as a raw pointer, and Color and ConnectedColor are exchanged as uint
 * values. Each call takes the owning object's native handle as its first argument. SetLastError
 * makes the native error code readable through Marshal.GetLastWin32Error after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.MediaLab.LocalImports
{
	class DSFilterPins
	{
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterPins_o_GetProperty_o_Pen", SetLastError = true)]
		public static extern System.IntPtr MLDSGraphView_o_TMLDSFilterPins_o_GetProperty_o_Pen(IntPtr _Instance);
		
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterPins_o_SetProperty_o_Pen", SetLastError = true)]
		public static extern void MLDSGraphView_o_TMLDSFilterPins_o_SetProperty_o_Pen(IntPtr _Instance, IntPtr _Value);
		
		/// <summary>
		/// Color values are packed ARGB with alpha in the high byte, as built in the DSFilterPins
		/// setters.
		/// </summary>
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterPins_o_GetProperty_o_Color", SetLastError = true)]
		public static extern uint MLDSGraphView_o_TMLDSFilterPins_o_GetProperty_o_Color(IntPtr _Instance);
		
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterPins_o_SetProperty_o_Color", SetLastError = true)]
		public static extern void MLDSGraphView_o_TMLDSFilterPins_o_SetProperty_o_Color(IntPtr _Instance, uint _Value);
		
		/// <summary>
		/// Uses the same packing as Color and is read back through GetFromAlphaColorVCL.
		/// </summary>
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterPins_o_GetProperty_o_ConnectedColor", SetLastError = true)]
		public static extern uint MLDSGraphView_o_TMLDSFilterPins_o_GetProperty_o_ConnectedColor(IntPtr _Instance);
		
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterPins_o_SetProperty_o_ConnectedColor", SetLastError = true)]
		public static extern void MLDSGraphView_o_TMLDSFilterPins_o_SetProperty_o_ConnectedColor(IntPtr _Instance, uint _Value);
	}
}
