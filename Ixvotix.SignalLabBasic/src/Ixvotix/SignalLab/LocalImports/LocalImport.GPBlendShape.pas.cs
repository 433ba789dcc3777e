/*
 * Declares the native get and set entry points for the blend shape's type, focus and scale, each
 * taking the native shape handle as its first argument. The managed wrapper reaches these only
 * when it has a handle and no local cache.
 */
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	class GPBlendShape
	{
		/// <summary>
		/// GPBlendShapeType crosses the boundary as its underlying integer value, the default
		/// marshalling for enums.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_ShapeType", SetLastError = true)]
		public static extern GPBlendShapeType LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_ShapeType( System.IntPtr _Instance );

		/// <summary>
		/// The managed ShapeType setter passes its value here unchanged when the shape is bound and
		/// not caching.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_ShapeType", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_ShapeType( System.IntPtr _Instance, GPBlendShapeType _Value );

		/// <summary>
		/// Focus and Scale are passed as 32-bit floats in both directions.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Focus", SetLastError = true)]
		public static extern float LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Focus( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Focus", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Focus( System.IntPtr _Instance, float _Value );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Scale", SetLastError = true)]
		public static extern float LPGDIPlusProperties_o_TLPGPBlendShape_o_GetProperty_o_Scale( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Scale", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlendShape_o_SetProperty_o_Scale( System.IntPtr _Instance, float _Value );

		public GPBlendShape()
		{
		}
	}
}
