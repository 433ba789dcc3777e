/*
 * Declares the native entry points behind the compressor component. Getter and setter pairs for
 * Compressions and Graph pass native pointers, and a BaseFilter getter returns the interface
 * through an out parameter.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{

/// <summary>
/// Every import passes the native instance handle first and sets SetLastError. The BaseFilter
/// import runs on every read of the wrapper's BaseFilter property, and is bound by name on its
/// first call.
/// </summary>
internal class DSAudioCompressor
{
// Instance ID Getter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDSAudioCompressor_o_TALDSAudioCompressor_o_GetProperty_o_Compressions", SetLastError=true )]
    public static extern IntPtr ALDSAudioCompressor_o_TALDSAudioCompressor_o_GetProperty_o_Compressions( IntPtr _Instance );

// Instance ID Setter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDSAudioCompressor_o_TALDSAudioCompressor_o_SetProperty_o_Compressions", SetLastError=true )]
    public static extern void ALDSAudioCompressor_o_TALDSAudioCompressor_o_SetProperty_o_Compressions( IntPtr _Instance, IntPtr _Value );

// Instance ID Getter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDSAudioCompressor_o_TALDSAudioCompressor_o_GetProperty_o_Graph", SetLastError=true )]
    public static extern IntPtr ALDSAudioCompressor_o_TALDSAudioCompressor_o_GetProperty_o_Graph( IntPtr _Instance );

// Instance ID Setter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDSAudioCompressor_o_TALDSAudioCompressor_o_SetProperty_o_Graph", SetLastError=true )]
    public static extern void ALDSAudioCompressor_o_TALDSAudioCompressor_o_SetProperty_o_Graph( IntPtr _Instance, IntPtr _Value );

// Instance ID Getter Import - - - - - - - - - - - - - - - - - - - - - - - - -
    [DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALDSAudioCompressor_o_TALDSAudioCompressor_o_GetProperty_o_BaseFilter", SetLastError=true )]
    public static extern void ALDSAudioCompressor_o_TALDSAudioCompressor_o_GetProperty_o_BaseFilter( IntPtr _Instance, out DirectShow.IBaseFilter _Result );

}

}
