/*
 * Declares P/Invoke entry points into the native package that read and write the InputPin,
 * OutputPins and Levels properties of a native level-detector instance. Every function takes the
 * native instance handle first. Object-valued properties travel as raw IntPtr handles, so wrapping
 * them in managed objects is up to the callers.
 */
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.SignalLab.LocalImports
{
    internal class DetectLevels
    {
    	/// <summary>
    	/// SetLastError is set, so a caller can read the native error code with
    	/// Marshal.GetLastWin32Error straight after a call.
    	/// </summary>
    	[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLDetectLevels_o_GetProperty_o_InputPin",SetLastError=true)] public static extern System.IntPtr SLDetectLevels_o_TSLDetectLevels_o_GetProperty_o_InputPin(System.IntPtr _Instance);
		[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLDetectLevels_o_SetProperty_o_InputPin",SetLastError=true)] public static extern void SLDetectLevels_o_TSLDetectLevels_o_SetProperty_o_InputPin(System.IntPtr _Instance,System.IntPtr _Value);
		[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLDetectLevels_o_GetProperty_o_OutputPins",SetLastError=true)] public static extern System.IntPtr SLDetectLevels_o_TSLDetectLevels_o_GetProperty_o_OutputPins(System.IntPtr _Instance);
		[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLDetectLevels_o_SetProperty_o_OutputPins",SetLastError=true)] public static extern void SLDetectLevels_o_TSLDetectLevels_o_SetProperty_o_OutputPins(System.IntPtr _Instance,System.IntPtr _Value);
		/// <summary>
		/// Levels returns and accepts a handle to the native collection, not a managed LevelValues
		/// object.
		/// </summary>
		[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLDetectLevels_o_GetProperty_o_Levels",SetLastError=true)] public static extern System.IntPtr SLDetectLevels_o_TSLDetectLevels_o_GetProperty_o_Levels(System.IntPtr _Instance);
		[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLDetectLevels_o_SetProperty_o_Levels",SetLastError=true)] public static extern void SLDetectLevels_o_TSLDetectLevels_o_SetProperty_o_Levels(System.IntPtr _Instance,System.IntPtr _Value);

    }
}
