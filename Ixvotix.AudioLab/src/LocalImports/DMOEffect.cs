/*
 * Declares the native entry points that the effect component calls, one per property getter,
 * property setter or method. Each takes the native instance handle as its first argument. Getters
 * hand back native pointers and setters take them. DMOName differs: its setter marshals the
 * managed string as a null-terminated UTF-16 string, and its getter returns a pointer that the
 * caller converts to a string. Every import sets SetLastError, so the runtime saves the thread's
 * last error after each call, readable through Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{

/// <summary>
/// Holds only static extern members, which the effect component calls as LocalImports.DMOEffect
/// members. GetDmoNames returns its list through an out parameter marshaled to an interface type.
/// ShowDmoSelectDialog's bool return uses default P/Invoke marshaling: a 4-byte Win32 BOOL where
/// any nonzero value means true. Entry points are bound by exact name on first call, so a missing
/// export raises EntryPointNotFoundException at that call, not when the type loads.
/// </summary>
internal class DMOEffect
{
// Instance ID Getter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_Parameters", SetLastError=true )]
    public static extern IntPtr ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_Parameters( IntPtr _Instance );

// Instance ID Setter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_SetProperty_o_Parameters", SetLastError=true )]
    public static extern void ALDMOEffect_o_TALDMOEffect_o_SetProperty_o_Parameters( IntPtr _Instance, IntPtr _Value );

// Instance ID Getter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_TimeFormat", SetLastError=true )]
    public static extern IntPtr ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_TimeFormat( IntPtr _Instance );

// Instance ID Setter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_SetProperty_o_TimeFormat", SetLastError=true )]
    public static extern void ALDMOEffect_o_TALDMOEffect_o_SetProperty_o_TimeFormat( IntPtr _Instance, IntPtr _Value );

// Instance ID Getter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_InputMediaType", SetLastError=true )]
    public static extern IntPtr ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_InputMediaType( IntPtr _Instance );

// Instance ID Setter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_SetProperty_o_InputMediaType", SetLastError=true )]
    public static extern void ALDMOEffect_o_TALDMOEffect_o_SetProperty_o_InputMediaType( IntPtr _Instance, IntPtr _Value );

// Instance ID Getter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_OutputMediaType", SetLastError=true )]
    public static extern IntPtr ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_OutputMediaType( IntPtr _Instance );

// Instance ID Setter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_SetProperty_o_OutputMediaType", SetLastError=true )]
    public static extern void ALDMOEffect_o_TALDMOEffect_o_SetProperty_o_OutputMediaType( IntPtr _Instance, IntPtr _Value );

// Instance ID Getter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_Filter", SetLastError=true )]
    public static extern IntPtr ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_Filter( IntPtr _Instance );
// Instance ID Getter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_DMOName", SetLastError=true )]
    public static extern IntPtr ALDMOEffect_o_TALDMOEffect_o_GetProperty_o_DMOName( IntPtr _Instance );

// Instance ID Setter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_SetProperty_o_DMOName", SetLastError=true )]
    public static extern void ALDMOEffect_o_TALDMOEffect_o_SetProperty_o_DMOName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );

// Method - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_Method_o_GetDmoNames", SetLastError=true )]
    public static extern void ALDMOEffect_o_TALDMOEffect_o_Method_o_GetDmoNames( IntPtr _Instance, out Ixvotix.IStringArrayList _o_Result_ );

// Method - - - - - - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDMOEffect_o_TALDMOEffect_o_Method_o_ShowDmoSelectDialog", SetLastError=true )]
    public static extern bool ALDMOEffect_o_TALDMOEffect_o_Method_o_ShowDmoSelectDialog( IntPtr _Instance );


}

}
