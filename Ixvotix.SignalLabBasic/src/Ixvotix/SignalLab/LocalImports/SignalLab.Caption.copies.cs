// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// P/Invoke entry points for the Font, Position, Angle and Text properties of the native caption
/// collection item. Each one takes the native instance pointer as its first argument. Font and
/// Position travel as native pointers and Angle as a float.
/// </summary>
internal class CaptionCollectionItem
{
    /// <summary>
    /// SetLastError = true lets Marshal.GetLastWin32Error read the native error code after a call
    /// to any of these imports.
    /// </summary>
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Font", SetLastError = true )]
    public static extern System.IntPtr ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Font(IntPtr _Instance);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Font", SetLastError = true )]
    public static extern void ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Font(IntPtr _Instance,IntPtr _Value);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Position", SetLastError = true )]
    public static extern System.IntPtr ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Position(IntPtr _Instance);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Position", SetLastError = true )]
    public static extern void ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Position(IntPtr _Instance,IntPtr _Value);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Angle", SetLastError = true )]
    public static extern float ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Angle(IntPtr _Instance);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Angle", SetLastError = true )]
    public static extern void ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Angle(IntPtr _Instance,float _Value);
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Text", SetLastError = true )]
    public static extern System.IntPtr ULBasicControl_o_TULCaptionCollectionItem_o_GetProperty_o_Text(IntPtr _Instance);
    /// <summary>
    /// The managed string is marshalled as a null-terminated UTF-16 pointer for the duration of the
    /// call.
    /// </summary>
    [DllImport( "VSSignalLabBasicPkgD16.bpl", EntryPoint = "ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Text", SetLastError = true )]
    public static extern void ULBasicControl_o_TULCaptionCollectionItem_o_SetProperty_o_Text(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] String _Value);
}
}
