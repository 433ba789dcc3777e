/*
 * Declares the native exports behind the managed real-buffer element: read InputPin, write
 * InputPin and call SetValue, each taking the instance handle first. Each export name equals its
 * method name. SetLastError keeps the native error code available through
 * Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
    class BasicRealBufferMakeStructureElement
    {

        [DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
        public static extern IntPtr SLStructure_o_TSLBasicRealBufferMakeStructureElement_o_GetProperty_o_InputPin( IntPtr _Instance );

        [DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
        public static extern void SLStructure_o_TSLBasicRealBufferMakeStructureElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

        [DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
        public static extern void SLStructure_o_TSLBasicRealBufferMakeStructureElement_o_Method_o_SetValue_o_ISLRealBuffer( IntPtr _Instance, RealBuffer AValue );

    }
}
