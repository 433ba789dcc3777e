/*
 * Declares seven get/set pairs over a native highlighting object: markers, cursors, cursor links,
 * labels, mouse hit point, zones and ellipses. Every member returns or takes a raw pointer, with
 * the native object named by _Instance. Managed code therefore holds none of these values, and
 * each call reads or writes native state directly. There are no event handlers, so the pairs can
 * be used in any order that the native side accepts.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Ixvotix.PlotLab.LocalImports
{
/// <summary>
/// Static only, like the other import classes, so it carries no instance data.
/// </summary>
internal class DisplayHighlighting
{

    /// <summary>
    /// Returns the markers value as a pointer with no managed wrapper; a null from the native side
    /// arrives as IntPtr.Zero, and callers must check for it before using it.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_Markers", SetLastError=true) ]
    public static extern System.IntPtr 
    SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_Markers( IntPtr _Instance );
                
    /// <summary>
    /// Takes the value in the same pointer form the getter above returns, so a value read there can
    /// be written back unchanged.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_Markers", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_Markers( IntPtr _Instance, IntPtr _Value);
                
    /// <summary>
    /// Returns the cursors member as a raw pointer; binding uses the EntryPoint string, so renaming
    /// the C# method does not affect the call.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_Cursors", SetLastError=true) ]
    public static extern System.IntPtr 
    SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_Cursors( IntPtr _Instance );
                
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_Cursors", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_Cursors( IntPtr _Instance, IntPtr _Value);
                
    /// <summary>
    /// Cursor links come back as a pointer, in the same form as the cursors member just above.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_CursorLinks", SetLastError=true) ]
    public static extern System.IntPtr 
    SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_CursorLinks( IntPtr _Instance );
                
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_CursorLinks", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_CursorLinks( IntPtr _Instance, IntPtr _Value);
                
    /// <summary>
    /// Labels are exchanged as pointers in both directions, like every other member in this class.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_Labels", SetLastError=true) ]
    public static extern System.IntPtr 
    SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_Labels( IntPtr _Instance );
                
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_Labels", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_Labels( IntPtr _Instance, IntPtr _Value);
                
    /// <summary>
    /// Comes back as a pointer, not a point value, so no coordinate struct is marshalled here.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_MouseHitPoint", SetLastError=true) ]
    public static extern System.IntPtr 
    SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_MouseHitPoint( IntPtr _Instance );
                
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_MouseHitPoint", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_MouseHitPoint( IntPtr _Instance, IntPtr _Value);
                
    /// <summary>
    /// Zones use the same pointer-in, pointer-out pair as the other members.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_Zones", SetLastError=true) ]
    public static extern System.IntPtr 
    SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_Zones( IntPtr _Instance );
                
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_Zones", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_Zones( IntPtr _Instance, IntPtr _Value);
                
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_Ellipses", SetLastError=true) ]
    public static extern System.IntPtr 
    SLDataDisplay_o_TSLDisplayHighlighting_o_GetProperty_o_Ellipses( IntPtr _Instance );
                
    /// <summary>
    /// Last pair; the setter takes the pointer form its getter returns.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_Ellipses", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLDisplayHighlighting_o_SetProperty_o_Ellipses( IntPtr _Instance, IntPtr _Value);
}
}
