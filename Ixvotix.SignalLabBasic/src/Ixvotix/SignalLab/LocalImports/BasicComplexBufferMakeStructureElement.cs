/*
 * Declares the native entry points behind the managed complex-buffer element: reading InputPin,
 * writing it, and calling SetValue, each taking the native instance handle first. No EntryPoint is
 * given, so each native export name matches its method name. SetLastError keeps the native error
 * code for Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
    class BasicComplexBufferMakeStructureElement
    {

        [DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
        public static extern IntPtr SLStructure_o_TSLBasicComplexBufferMakeStructureElement_o_GetProperty_o_InputPin( IntPtr _Instance );

        [DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
        public static extern void SLStructure_o_TSLBasicComplexBufferMakeStructureElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

        [DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError=true )]
        public static extern void SLStructure_o_TSLBasicComplexBufferMakeStructureElement_o_Method_o_SetValue_o_ISLComplexBuffer( IntPtr _Instance, ComplexBuffer AValue );

    }
}
