/*
 * Declares three P/Invoke entry points into the native package. Two read and replace the InputPin
 * of a native object given by handle, and the third sends that object a single-precision value.
 * Each one records the native last-error value.
 */
using System;

namespace Ixvotix.SignalLab.LocalImports
{
    internal class FloatMakeStructureElement
    {
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLFloatMakeStructureElement_o_GetProperty_o_InputPin", SetLastError = true)]
        public static extern IntPtr SLStructure_o_TSLFloatMakeStructureElement_o_GetProperty_o_InputPin
        (
            IntPtr _Instance
        );

        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLFloatMakeStructureElement_o_SetProperty_o_InputPin", SetLastError = true)]
        public static extern void SLStructure_o_TSLFloatMakeStructureElement_o_SetProperty_o_InputPin
        (
            IntPtr _Instance,
            IntPtr _Value
        );

        /// <summary>
        /// AValue is marshalled as R4, a 4-byte float, so the native side gets a 32-bit value. The
        /// Real variant's SetValue import uses an 8-byte R8 instead.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLFloatMakeStructureElement_o_Method_o_SetValue_o_Single", SetLastError = true)]
        public static extern void SLStructure_o_TSLFloatMakeStructureElement_o_Method_o_SetValue_o_Single
        (
            IntPtr _Instance,
            [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.R4)] Single AValue
        );
    }
}
