/*
 * Declares native exports for reading and writing a glass panel's Border, Glass and Elements
 * properties. Each getter takes the native instance handle and returns the sub-object as a raw
 * pointer; each setter takes the handle and the pointer to assign. Because SetLastError is set,
 * Marshal.GetLastWin32Error can be read right after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class GlassPanel
	{
		/// <summary>
		/// The pointer comes back as the native side gives it; nothing here converts or owns it.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILGlassPanel_o_GetProperty_o_Border", SetLastError = true )]
		public static extern IntPtr ILGlassPanel_o_TILGlassPanel_o_GetProperty_o_Border( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILGlassPanel_o_SetProperty_o_Border", SetLastError = true )]
		public static extern void ILGlassPanel_o_TILGlassPanel_o_SetProperty_o_Border( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILGlassPanel_o_GetProperty_o_Glass", SetLastError = true )]
		public static extern IntPtr ILGlassPanel_o_TILGlassPanel_o_GetProperty_o_Glass( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILGlassPanel_o_SetProperty_o_Glass", SetLastError = true )]
		public static extern void ILGlassPanel_o_TILGlassPanel_o_SetProperty_o_Glass( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILGlassPanel_o_GetProperty_o_Elements", SetLastError = true )]
		public static extern IntPtr ILGlassPanel_o_TILGlassPanel_o_GetProperty_o_Elements( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILGlassPanel_o_SetProperty_o_Elements", SetLastError = true )]
		public static extern void ILGlassPanel_o_TILGlassPanel_o_SetProperty_o_Elements( IntPtr _Instance, IntPtr _Value );
	}
}
