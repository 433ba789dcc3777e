/*
 * Declares native exports for reading and writing a glass panel element's Position and Size on a
 * native instance handle, each sub-object passed as a raw pointer.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class GlassPanelElement
	{
		/// <summary>
		/// EntryPoint names are looked up exactly as written when a binding is first called, so
		/// each must match the package's export.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILGlassPanelElement_o_GetProperty_o_Position", SetLastError = true )]
		public static extern IntPtr ILGlassPanel_o_TILGlassPanelElement_o_GetProperty_o_Position( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILGlassPanelElement_o_SetProperty_o_Position", SetLastError = true )]
		public static extern void ILGlassPanel_o_TILGlassPanelElement_o_SetProperty_o_Position( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILGlassPanelElement_o_GetProperty_o_Size", SetLastError = true )]
		public static extern IntPtr ILGlassPanel_o_TILGlassPanelElement_o_GetProperty_o_Size( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILGlassPanelElement_o_SetProperty_o_Size", SetLastError = true )]
		public static extern void ILGlassPanel_o_TILGlassPanelElement_o_SetProperty_o_Size( IntPtr _Instance, IntPtr _Value );
	}
}
