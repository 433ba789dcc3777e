/*
 * P/Invoke declarations for the native connections color. The color is exchanged as a packed ARGB
 * uint, and each call takes the owner's native handle.
 */
using System;
using System.Runtime.InteropServices;
	using Vcl;
namespace Ixvotix.MediaLab.LocalImports
{
	class DSFilterConnections
	{
		/// <summary>
		/// DSFilterConnections converts the result with GetFromAlphaColorVCL.
		/// </summary>
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterConnections_o_GetProperty_o_Color", SetLastError = true)]
		public static extern uint MLDSGraphView_o_TMLDSFilterConnections_o_GetProperty_o_Color(IntPtr _Instance);
		
		[DllImport(Ixvotix.MediaLabBasic.Package.VSPackageName, EntryPoint = "MLDSGraphView_o_TMLDSFilterConnections_o_SetProperty_o_Color", SetLastError = true)]
		public static extern void MLDSGraphView_o_TMLDSFilterConnections_o_SetProperty_o_Color(IntPtr _Instance, uint _Value);
	}
}
