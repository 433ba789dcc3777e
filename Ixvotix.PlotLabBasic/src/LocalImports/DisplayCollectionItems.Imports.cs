/*
 * Declares native getter and setter pairs for three item properties: an integer tag, a visibility
 * flag and an integer level color. Each call takes the native instance pointer first and passes
 * values through with no managed check.
 */
using System;
using System.Runtime.InteropServices;

// Written from their callers (DisplayCollectionItem.Tag, OptionalDisplayCollectionItem.Visible,
// LevelDisplayColor.Color): the native entry points of these properties, named like the others of
// this package.
namespace Ixvotix.PlotLab.LocalImports
{
	internal class DisplayCollectionItem
	{
		/// <summary>
		/// With no EntryPoint set, the method name itself is the exported symbol looked up, so
		/// renaming the method breaks the binding.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern int SLDataDisplay_o_TSLDisplayCollectionItem_o_GetProperty_o_Tag( IntPtr _Instance );

		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLDisplayCollectionItem_o_SetProperty_o_Tag( IntPtr _Instance, int _Value );
	}

	internal class OptionalDisplayCollectionItem
	{
		/// <summary>
		/// The bool return uses default marshalling, as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern bool SLDataDisplay_o_TSLOptionalDisplayCollectionItem_o_GetProperty_o_Visible( IntPtr _Instance );

		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLOptionalDisplayCollectionItem_o_SetProperty_o_Visible( IntPtr _Instance, bool _Value );
	}

	internal class LevelDisplayColor
	{
		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern int SLLevelDisplay_o_TSLLevelDisplayColor_o_GetProperty_o_Color( IntPtr _Instance );

		[DllImport( "VSSignalLabScopePkg260.bpl", SetLastError = true )]
		public static extern void SLLevelDisplay_o_TSLLevelDisplayColor_o_SetProperty_o_Color( IntPtr _Instance, int _Value );
	}
}
