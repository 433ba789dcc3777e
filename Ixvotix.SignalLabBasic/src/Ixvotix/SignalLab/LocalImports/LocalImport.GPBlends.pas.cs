/*
 * Declares the native entry points behind the blend-point collection: indexed get and set of a
 * Blend, a count, two Add overloads, Clear, and BeginUpdate and EndUpdate. Every function takes
 * the native collection handle as its first argument. The managed wrapper fills that argument with
 * Get_Own_Handle(). All of them use the default platform-invoke calling convention and save the
 * native last-error code.
 */
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	class GPBlends
	{
		/// <summary>
		/// The out parameter lets the native side write the Blend at Index straight into the
		/// caller's variable instead of returning it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Items", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Items( System.IntPtr _Instance, int Index, out Blend value );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_SetProperty_o_Items", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_SetProperty_o_Items( System.IntPtr _Instance, int Index, Blend _Value );

		/// <summary>
		/// Returns the point count as a 32-bit int, which the managed Count property passes through
		/// unchanged.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Count", SetLastError = true)]
		public static extern int LPGDIPlusProperties_o_TLPGPBlends_o_GetProperty_o_Count( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_TGPBlend", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_TGPBlend( System.IntPtr _Instance, Blend ABlend );

		/// <summary>
		/// Takes the position and value as two separate floats; the Blend overload above takes the
		/// same data as one argument.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_Single_o_Single", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Add_o_Single_o_Single( System.IntPtr _Instance, float APosition, float AValue );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Clear", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_Clear( System.IntPtr _Instance );

		/// <summary>
		/// BeginUpdate and EndUpdate take only the handle, and the managed wrapper forwards them
		/// without adding any logic.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_BeginUpdate", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_BeginUpdate( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_EndUpdate", SetLastError = true)]
		public static extern void LPGDIPlusProperties_o_TLPGPBlends_o_Method_o_EndUpdate( System.IntPtr _Instance );

		public GPBlends()
		{
		}
	}
}
