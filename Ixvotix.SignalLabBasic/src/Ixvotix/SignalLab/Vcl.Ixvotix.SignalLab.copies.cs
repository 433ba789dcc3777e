// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using Vcl;
using Ixvotix.SignalLab;

namespace Ixvotix.SignalLab.LocalImports
{
    /// <summary>
    /// Declares native entry points only. Each one takes the native instance handle first, and
    /// EntryPoint repeats the method name so the C# and exported names match.
    /// </summary>
    class CustomControlItem
    {
        /// <summary>
        /// Index is read and written through this getter and setter pair; the setter passes the new
        /// value after the handle.
        /// </summary>
        [DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLControlCollection_o_TSLCustomControlItem_o_GetProperty_o_Index", SetLastError = true)]extern public static int SLControlCollection_o_TSLCustomControlItem_o_GetProperty_o_Index(System.IntPtr _Instance);
        [DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLControlCollection_o_TSLCustomControlItem_o_SetProperty_o_Index", SetLastError = true)]extern public static void SLControlCollection_o_TSLCustomControlItem_o_SetProperty_o_Index(System.IntPtr _Instance,int _Value);
        /// <summary>
        /// These two call native methods rather than property accessors, and each returns a bool.
        /// </summary>
        [DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetHasEnable", SetLastError = true)]extern public static bool SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetHasEnable(System.IntPtr _Instance);
        [DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetCanDisable", SetLastError = true)]extern public static bool SLControlCollection_o_TSLCustomControlItem_o_Method_o_GetCanDisable(System.IntPtr _Instance);
    }
}
