/*
 * Declares two native entry points that read the real and imaginary float fields of a complex
 * value from its instance pointer. SetLastError asks the runtime to keep the OS error code after
 * each call.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab.LocalImports
{
	using PXL = System.Runtime.InteropServices;

	internal class FloatComplex
	{
		[PXL.DllImport ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TFloatComplex_o_GetField_o_Real", SetLastError = true )]
		public static extern float SLStructure_o_TFloatComplex_o_GetField_o_Real ( System.IntPtr _Instance );

		[PXL.DllImport ( "VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TFloatComplex_o_GetField_o_Imaginary", SetLastError = true )]
		public static extern float SLStructure_o_TFloatComplex_o_GetField_o_Imaginary ( System.IntPtr _Instance );
	}
}
