/*
 * Declares the native entry points that AxisFormat calls: one getter and one setter per property.
 * Each takes the native instance handle first and passes values across with plain P/Invoke
 * marshaling.
 */
namespace Ixvotix.PlotLab.LocalImports
{
internal class AxisFormat
{
////start of imports
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
	public static extern Ixvotix.PlotLab.PrecisionMode SLDisplayToolBar_o_TSLAxisFormat_o_GetProperty_o_PrecisionMode( System.IntPtr _Instance );

	/// <summary>
	/// SetLastError makes the runtime record the native error code after each call, readable
	/// through Marshal.GetLastWin32Error.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
	public static extern void SLDisplayToolBar_o_TSLAxisFormat_o_SetProperty_o_PrecisionMode( System.IntPtr _Instance, Ixvotix.PlotLab.PrecisionMode _Value );

	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
	public static extern System.Int32 SLDisplayToolBar_o_TSLAxisFormat_o_GetProperty_o_Precision( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
	public static extern void SLDisplayToolBar_o_TSLAxisFormat_o_SetProperty_o_Precision( System.IntPtr _Instance, System.Int32 _Value );

	/// <summary>
	/// With default marshaling the bool return value and argument travel as a 4-byte Win32 BOOL,
	/// where any nonzero value reads as true.
	/// </summary>
	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
	public static extern bool SLDisplayToolBar_o_TSLAxisFormat_o_GetProperty_o_FixedPrecision( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", SetLastError=true )]
	public static extern void SLDisplayToolBar_o_TSLAxisFormat_o_SetProperty_o_FixedPrecision( System.IntPtr _Instance, bool _Value );
////end of imports
}
}
