/*
 * Declares native entry points that read and assign the real generator's output pin as raw
 * pointers for an instance handle. SetLastError keeps the native error code available after a
 * call.
 */
namespace Ixvotix.SignalLab.LocalImports
{
	class CommonRealGen
	{
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint="SLCommonGen_o_TSLCommonRealGen_o_GetProperty_o_OutputPin", SetLastError=true)]
		public static extern System.IntPtr SLCommonGen_o_TSLCommonRealGen_o_GetProperty_o_OutputPin( System.IntPtr _Instance );
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint="SLCommonGen_o_TSLCommonRealGen_o_SetProperty_o_OutputPin", SetLastError=true)]
		public static extern void SLCommonGen_o_TSLCommonRealGen_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );
	}
}
