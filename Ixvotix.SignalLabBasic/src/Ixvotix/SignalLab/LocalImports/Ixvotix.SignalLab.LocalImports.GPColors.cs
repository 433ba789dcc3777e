/*
 * Declares the native entry points behind GPColors, each taking the native instance handle first.
 * Colors cross as uint: the getter and setter use a value the caller has already packed, while Add
 * goes through a managed wrapper that converts a Color first.
 */
namespace Ixvotix.SignalLab.LocalImports
{
	class GPColors
	{
		/// <summary>
		/// SetLastError = true makes the marshaller save the native last-error code after the call,
		/// where Marshal.GetLastWin32Error can read it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern uint LPGDIPlusProperties_o_TLPGPColors_o_GetProperty_o_Items( System.IntPtr _Instance, int Index );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPColors_o_SetProperty_o_Items( System.IntPtr _Instance, int Index, uint _Value );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern int LPGDIPlusProperties_o_TLPGPColors_o_GetProperty_o_Count( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPColors_o_Method_o_Clear( System.IntPtr _Instance );

		/// <summary>
		/// EntryPoint binds this private declaration to the export whose name the public wrapper
		/// below reuses, so callers keep that name while passing a Color.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPColors_o_Method_o_Add_o_TGPColor", SetLastError = true )]
		private static extern void AddColorNative( System.IntPtr _Instance, uint AColor );

		public static void LPGDIPlusProperties_o_TLPGPColors_o_Method_o_Add_o_TGPColor( System.IntPtr _Instance, System.Drawing.Color AColor )
		{
			// ToArgb returns a signed int; opaque red is -65536, and the unchecked cast keeps its
			// bits as 0xFFFF0000 instead of throwing in a checked context.
			AddColorNative( _Instance, unchecked( (uint)AColor.ToArgb() ) );
		}

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPColors_o_Method_o_BeginUpdate( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPColors_o_Method_o_EndUpdate( System.IntPtr _Instance );

	}
}
