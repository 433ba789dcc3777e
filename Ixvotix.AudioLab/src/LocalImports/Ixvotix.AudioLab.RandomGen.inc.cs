/*
 * Declares the native entry points that read and write the Low, High and Seed settings of a
 * TALRandomGen instance, each taking the instance handle as its first argument. The RandomGen
 * wrapper calls the getters only when its handle is non-zero and no assigned stored value exists.
 * It calls the setters only when a handle exists and no storage is pending.
 */
using System;
using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class RandomGen
	{
		/// <summary>
		/// No calling convention is given, so the platform default applies. SetLastError lets
		/// callers read the native error code afterwards through Marshal.GetLastWin32Error.
		/// </summary>
		[ System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALRandomGen_o_TALRandomGen_o_GetProperty_o_Low", SetLastError = true )]
		public static extern int ALRandomGen_o_TALRandomGen_o_GetProperty_o_Low( IntPtr _Instance );

		[ System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALRandomGen_o_TALRandomGen_o_SetProperty_o_Low", SetLastError = true )]
		public static extern void ALRandomGen_o_TALRandomGen_o_SetProperty_o_Low( IntPtr _Instance, int _Value );

		[ System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALRandomGen_o_TALRandomGen_o_GetProperty_o_High", SetLastError = true )]
		public static extern int ALRandomGen_o_TALRandomGen_o_GetProperty_o_High( IntPtr _Instance );

		[ System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALRandomGen_o_TALRandomGen_o_SetProperty_o_High", SetLastError = true )]
		public static extern void ALRandomGen_o_TALRandomGen_o_SetProperty_o_High( IntPtr _Instance, int _Value );

		/// <summary>
		/// Seed crosses the boundary as an unsigned 32-bit value, unlike the signed Low and High.
		/// </summary>
		[ System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALRandomGen_o_TALRandomGen_o_GetProperty_o_Seed", SetLastError = true )]
		public static extern uint ALRandomGen_o_TALRandomGen_o_GetProperty_o_Seed( IntPtr _Instance );

		[ System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", EntryPoint = "ALRandomGen_o_TALRandomGen_o_SetProperty_o_Seed", SetLastError = true )]
		public static extern void ALRandomGen_o_TALRandomGen_o_SetProperty_o_Seed( IntPtr _Instance, uint _Value );

	}
}
