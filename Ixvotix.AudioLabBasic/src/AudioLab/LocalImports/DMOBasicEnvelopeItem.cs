/*
 * Declares the P/Invoke entry points that DMOBasicEnvelopeItem uses to read and write StartTime,
 * Length and CurveType and to read AvailableCurves on a native instance. Each function takes the
 * native instance pointer as _Instance. Because SetLastError is set, the runtime saves the native
 * last-error code after each call, and Marshal.GetLastWin32Error can read it.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	class DMOBasicEnvelopeItem
	{
        /// <summary>
        /// Times and lengths cross the boundary as 64-bit longs in the 100-nanosecond units used by
        /// the managed properties.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
        public static extern long MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_GetProperty_o_StartTime( System.IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
        public static extern void MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_SetProperty_o_StartTime( System.IntPtr _Instance, long _Value );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
        public static extern long MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_GetProperty_o_Length( System.IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
        public static extern void MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_SetProperty_o_Length( System.IntPtr _Instance, long _Value );

        /// <summary>
        /// The enum is marshalled as its underlying integer type.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
        public static extern Ixvotix.AudioLab.DMOCurveType MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_GetProperty_o_CurveType( System.IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
        public static extern void MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_SetProperty_o_CurveType( System.IntPtr _Instance, Ixvotix.AudioLab.DMOCurveType _Value );
        
        /// <summary>
        /// The raw int returned here is wrapped in DMOCurves by the managed getter.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true)]
        public static extern int MLDMOSupport_o_TMLDMOBasicEnvelopeItem_o_GetProperty_o_AvailableCurves( System.IntPtr _Instance );
	}
}
