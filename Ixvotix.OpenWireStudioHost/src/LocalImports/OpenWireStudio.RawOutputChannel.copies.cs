/*
 * Declares the native getter and setter for a raw output channel's OutputPin, which crosses as a
 * raw pointer.
 */
using System;
using System.Runtime.InteropServices;
    namespace Ixvotix.OpenWireStudio.LocalImports
    {
internal class OpenWireStudioRawOutputChannel
{
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern IntPtr OpenWireStudio_o_TOpenWireStudioRawOutputChannel_o_GetProperty_o_OutputPin( IntPtr _Instance );
  /// <summary>
  /// Takes the channel's instance pointer first, then the new pin pointer.
  /// </summary>
  [DllImport( "VSOpenWireStudioHostPkg260.bpl", SetLastError = true )]
  public static extern void OpenWireStudio_o_TOpenWireStudioRawOutputChannel_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
}
}
