/*
 * Declares the native getter and setter for the preview dock's PreviewPin, exchanged as a raw
 * IntPtr alongside the instance handle.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using Vcl;
namespace Ixvotix.VideoLab.LocalImports
{
// DSVideoPreviewDock
 
internal class DSVideoPreviewDock
{
/// <summary>
/// The getter returns the native pin pointer and the setter takes one, with no managed wrapping.
/// </summary>
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern IntPtr VLDSVideoPreviewDock_o_TVLDSVideoPreviewDock_o_GetProperty_o_PreviewPin(IntPtr _Instance);
[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError=true)]
public static extern void VLDSVideoPreviewDock_o_TVLDSVideoPreviewDock_o_SetProperty_o_PreviewPin(IntPtr _Instance, IntPtr _Value);
} // Class DSVideoPreviewDock ..
} // Namespace ..
