/*
 * Declares the native entry points behind GPInterpolationColors, each taking the instance handle
 * first. GPInterpolationColor goes by value to the setter and comes back as an out parameter from
 * the getter, so the marshaller sends and receives its managed layout. Add goes through a managed
 * wrapper that turns the Color into a packed 32-bit value before it calls the private import.
 */
namespace Ixvotix.SignalLab.LocalImports
{
	class GPInterpolationColors
	{
		/// <summary>
		/// The out parameter lets the native side write the pair straight into the caller's
		/// variable.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_GetProperty_o_Items( System.IntPtr _Instance, int Index, out Ixvotix.SignalLab.GPInterpolationColor value );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_SetProperty_o_Items( System.IntPtr _Instance, int Index, Ixvotix.SignalLab.GPInterpolationColor _Value );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern int LPGDIPlusProperties_o_TLPGPInterpolationColors_o_GetProperty_o_Count( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_Clear( System.IntPtr _Instance );

		/// <summary>
		/// The private import is bound by EntryPoint to the export named like the public wrapper,
		/// which takes a Color instead of a uint.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_Add_o_TGPColor_o_Single", SetLastError = true )]
		private static extern void AddColorNative( System.IntPtr _Instance, uint AColor, float APosition );

		public static void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_Add_o_TGPColor_o_Single( System.IntPtr _Instance, System.Drawing.Color AColor, float APosition )
		{
			// Converts the color the same way GPColors' Add does, with the float position passed
			// as is.
			AddColorNative( _Instance, unchecked( (uint)AColor.ToArgb() ), APosition );
		}

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_BeginUpdate( System.IntPtr _Instance );

		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", SetLastError = true )]
		public static extern void LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_EndUpdate( System.IntPtr _Instance );

	}
}
