/*
 * Declares the native calls behind the managed MorphShape wrapper: ShapeType get and set, per-cell
 * access to the custom shape grid, and the dialog, each keyed by the instance handle.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
	internal class MorphShape
	{
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern Ixvotix.VideoLab.MorphShapeType VLMorphFilter_o_TVLMorphShape_o_GetProperty_o_ShapeType( IntPtr _Instance );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLMorphFilter_o_TVLMorphShape_o_SetProperty_o_ShapeType( IntPtr _Instance, Ixvotix.VideoLab.MorphShapeType _Value );

		/// <summary>
		/// X and Y are unsigned cell coordinates passed through unchanged; the result uses default
		/// Win32 BOOL marshaling.
		/// </summary>
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern bool VLMorphFilter_o_TVLMorphShape_o_GetProperty_o_Items( IntPtr _Instance, UInt32 X, UInt32 Y );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern void VLMorphFilter_o_TVLMorphShape_o_SetProperty_o_Items( IntPtr _Instance, UInt32 X, UInt32 Y, bool _Value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public static extern bool VLMorphFilter_o_TVLMorphShape_o_Method_o_ShowDialog( IntPtr _Instance );
	}
}
