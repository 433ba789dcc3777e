/*
 * Declares get/set pairs for a native item-highlighting object: three on/off switches and a color
 * held as an int. Bool values cross as 4-byte integers by default, with 0 as false and any nonzero
 * value as true. The color int passes unchanged in both directions.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Ixvotix.PlotLab.LocalImports
{
/// <summary>
/// Static only; every member takes the native object's pointer as its first argument.
/// </summary>
internal class DisplayItemHighlighting
{

    /// <summary>
    /// The EntryPoint string must match the export letter for letter, including the Higlight
    /// spelling, or the first call throws EntryPointNotFoundException.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_HiglightLegendButton", SetLastError=true) ]
    public static extern bool SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_HiglightLegendButton( IntPtr _Instance );
                
    /// <summary>
    /// A managed true is sent as a 4-byte 1 and false as 0 under default marshaling.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_HiglightLegendButton", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_HiglightLegendButton( IntPtr _Instance, bool _Value);
                
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_HiglightFromLegend", SetLastError=true) ]
    public static extern bool SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_HiglightFromLegend( IntPtr _Instance );
                
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_HiglightFromLegend", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_HiglightFromLegend( IntPtr _Instance, bool _Value);
                
    /// <summary>
    /// Same bool pairing as the two switches above.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_HiglightFromMouse", SetLastError=true) ]
    public static extern bool SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_HiglightFromMouse( IntPtr _Instance );
                
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_HiglightFromMouse", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_HiglightFromMouse( IntPtr _Instance, bool _Value);
                
    /// <summary>
    /// A plain 32-bit int, not System.Drawing.Color, so callers convert it themselves; the setter
    /// below takes the same int, so a value read and written back round-trips unchanged.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_Color", SetLastError=true) ]
    public static extern int SLDataDisplay_o_TSLDisplayItemHighlighting_o_GetProperty_o_Color( IntPtr _Instance );
                
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_Color", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLDisplayItemHighlighting_o_SetProperty_o_Color( IntPtr _Instance, int _Value);
}
}
