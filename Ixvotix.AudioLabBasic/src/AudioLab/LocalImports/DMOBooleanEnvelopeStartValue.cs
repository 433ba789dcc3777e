/*
 * Declares the native getter and setter for a boolean envelope start value, keyed by the instance
 * pointer; bool uses default P/Invoke marshalling as a 4-byte Win32 BOOL.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	class DMOBooleanEnvelopeStartValue
	{
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
        public static extern bool MLDMOSupport_o_TMLDMOBooleanEnvelopeStartValue_o_GetProperty_o_StartValue( System.IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
        public static extern void MLDMOSupport_o_TMLDMOBooleanEnvelopeStartValue_o_SetProperty_o_StartValue( System.IntPtr _Instance, bool _Value );
	}
}
