/*
 * Declares native exports for a panel border's properties. The two bevels, the width and the
 * corner radius travel as raw pointers, while Shape and Color are passed by value. Getters take
 * the native instance handle and return the value; setters take the handle plus the new value.
 * Each binding loads the package by file name and resolves its entry point on first call, throwing
 * DllNotFoundException or EntryPointNotFoundException if either is missing.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.InstrumentLab.LocalImports
{
	internal class PanelBorder
	{
		/// <summary>
		/// BevelOuter and BevelInner come back as pointers to native objects, not as enum values.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_BevelOuter", SetLastError = true )]
		public static extern IntPtr ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_BevelOuter( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_BevelOuter", SetLastError = true )]
		public static extern void ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_BevelOuter( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_BevelInner", SetLastError = true )]
		public static extern IntPtr ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_BevelInner( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_BevelInner", SetLastError = true )]
		public static extern void ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_BevelInner( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_Width", SetLastError = true )]
		public static extern IntPtr ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_Width( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_Width", SetLastError = true )]
		public static extern void ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_Width( IntPtr _Instance, IntPtr _Value );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_CornerRadius", SetLastError = true )]
		public static extern IntPtr ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_CornerRadius( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_CornerRadius", SetLastError = true )]
		public static extern void ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_CornerRadius( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// Shape is marshalled as the underlying integer of the BasicLab.BorderShape enum, so its
		/// numeric values must line up with the native enumeration.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_Shape", SetLastError = true )]
		public static extern BasicLab.BorderShape ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_Shape( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_Shape", SetLastError = true )]
		public static extern void ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_Shape( IntPtr _Instance, BasicLab.BorderShape _Value );

		/// <summary>
		/// Color crosses as an unsigned 32-bit value with no conversion here; turning it into a
		/// managed color is left to the caller.
		/// </summary>
		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_Color", SetLastError = true )]
		public static extern UInt32 ILGlassPanel_o_TILPanelBorder_o_GetProperty_o_Color( IntPtr _Instance );

		[DllImport( "VSInstrumentLabPkg260.bpl", EntryPoint = "ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_Color", SetLastError = true )]
		public static extern void ILGlassPanel_o_TILPanelBorder_o_SetProperty_o_Color( IntPtr _Instance, UInt32 _Value );
	}
}
