/*
 * Declares the native entry points behind GPPoints, each taking the instance handle first. Every
 * declaration is public and called directly, with no managed wrapper, because ints, floats and
 * PointF go across unchanged. PointF goes by value for writes and comes back through an out
 * parameter for reads.
 */
namespace Ixvotix.SignalLab.LocalImports
{
	class GPPoints
	{
		/// <summary>
		/// The point is returned through an out parameter, which the native function fills for the
		/// given index.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Items( System.IntPtr _Instance, int Index, out System.Drawing.PointF value );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_SetProperty_o_Items( System.IntPtr _Instance, int Index, System.Drawing.PointF _Value );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern int LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Count( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Clear( System.IntPtr _Instance );

		/// <summary>
		/// X and Y go as two separate floats; no PointF struct is passed to this entry.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Add_o_Single_o_Single( System.IntPtr _Instance, float X, float Y );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_BeginUpdate( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_EndUpdate( System.IntPtr _Instance );

	}
}
