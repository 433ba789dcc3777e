/*
 * Declares the native exports behind the managed integer-buffer element: get InputPin, set
 * InputPin and SetValue, each taking the native instance handle as its first argument. Each export
 * is looked up under its method name. With SetLastError, the native error code can be read through
 * Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
    class BasicIntegerBufferMakeStructureElement
    {

        [DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
        public static extern IntPtr SLStructure_o_TSLBasicIntegerBufferMakeStructureElement_o_GetProperty_o_InputPin( IntPtr _Instance );

        [DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
        public static extern void SLStructure_o_TSLBasicIntegerBufferMakeStructureElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

        [DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
        public static extern void SLStructure_o_TSLBasicIntegerBufferMakeStructureElement_o_Method_o_SetValue_o_ISLIntegerBuffer( IntPtr _Instance, IntegerBuffer AValue );

    }
}
