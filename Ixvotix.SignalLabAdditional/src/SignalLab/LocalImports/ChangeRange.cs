/*
 * Declares P/Invoke entry points that read and write four properties of a native instance: two
 * pins passed as raw pointers and two bounds passed as doubles. The class holds no state, so
 * callers supply the instance handle on every call. Because SetLastError is set,
 * Marshal.GetLastWin32Error can report the native error code right after any of these calls.
 */
using System;
using System.Runtime.InteropServices;

using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.Drawing.Design;

using Vcl;

using OpenWire;
using OpenWire.Proxy;

using Ixvotix.SignalLab;

namespace Ixvotix.SignalLab.LocalImports
{
    using Vcl;

    using OpenWire;
    using OpenWire.Proxy;

    using Ixvotix.SignalLab;

    using System.Runtime.InteropServices;

    /// <summary>
    /// Native bindings for the range-changing block. Each property is exposed as a Get/Set pair
    /// that takes the native instance handle as its first argument.
    /// </summary>
    class ChangeRange
    {
        /// <summary>
        /// Returns the input pin as an unmanaged pointer; nothing here wraps it in a managed pin
        /// object.
        /// </summary>
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLChangeRange_o_TSLChangeRange_o_GetProperty_o_InputPin", SetLastError=true ) ]
            public static extern IntPtr SLChangeRange_o_TSLChangeRange_o_GetProperty_o_InputPin( IntPtr _Instance );
        /// <summary>
        /// Passes the pin pointer straight through to native code alongside the instance handle.
        /// </summary>
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLChangeRange_o_TSLChangeRange_o_SetProperty_o_InputPin", SetLastError=true ) ]
            public static extern void SLChangeRange_o_TSLChangeRange_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );
        /// <summary>
        /// Output-pin counterpart of the input-pin getter, also returning a raw pointer.
        /// </summary>
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLChangeRange_o_TSLChangeRange_o_GetProperty_o_OutputPin", SetLastError=true ) ]
            public static extern IntPtr SLChangeRange_o_TSLChangeRange_o_GetProperty_o_OutputPin( IntPtr _Instance );
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLChangeRange_o_TSLChangeRange_o_SetProperty_o_OutputPin", SetLastError=true ) ]
            public static extern void SLChangeRange_o_TSLChangeRange_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
        /// <summary>
        /// Min and Max cross the boundary as double. These bindings do not check that Min is below
        /// Max.
        /// </summary>
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLChangeRange_o_TSLChangeRange_o_GetProperty_o_Min", SetLastError=true ) ]
            public static extern double SLChangeRange_o_TSLChangeRange_o_GetProperty_o_Min( IntPtr _Instance );
        /// <summary>
        /// Passes the new Min value by value as a double.
        /// </summary>
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLChangeRange_o_TSLChangeRange_o_SetProperty_o_Min", SetLastError=true ) ]
            public static extern void SLChangeRange_o_TSLChangeRange_o_SetProperty_o_Min( IntPtr _Instance, double _Value );
        /// <summary>
        /// Reads Max back from the native instance as a double.
        /// </summary>
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLChangeRange_o_TSLChangeRange_o_GetProperty_o_Max", SetLastError=true ) ]
            public static extern double SLChangeRange_o_TSLChangeRange_o_GetProperty_o_Max( IntPtr _Instance );
        /// <summary>
        /// Mirrors the Min setter, taking the handle and a double.
        /// </summary>
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLChangeRange_o_TSLChangeRange_o_SetProperty_o_Max", SetLastError=true ) ]
            public static extern void SLChangeRange_o_TSLChangeRange_o_SetProperty_o_Max( IntPtr _Instance, double _Value );

    }
}
