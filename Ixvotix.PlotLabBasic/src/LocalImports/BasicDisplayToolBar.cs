/*
 * Declares P/Invoke entry points into a native package that read and write properties of a toolbar
 * instance: Visible, AutoHide, the glyph, border, button and disabled colours, the mouse-over and
 * mouse-down colour pairs, and the cursor. Each property has a getter returning the value and a
 * setter taking the same type, and both take the native instance pointer, which must refer to a
 * live toolbar. All use the platform calling convention and SetLastError, so the marshaller saves
 * the Win32 last error after each call for Marshal.GetLastWin32Error. No managed check or
 * conversion sits between the caller and the native code.
 */
using System;
using Vcl;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
/// <summary>
/// Native entry points for the toolbar's properties, each taking the native instance handle as its
/// first argument. Every getter has a matching setter, and the pair must name the same property.
/// </summary>
class BasicDisplayToolBar
    {
        /// <summary>
        /// The library is loaded by file name at the first call. A missing or renamed package fails
        /// then, not at startup.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern bool SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_Visible(System.IntPtr _Instance);

        /// <summary>
        /// A bool without MarshalAs uses the default P/Invoke marshalling as a four-byte Win32
        /// BOOL, both for this argument and for the getter's return value.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_Visible(System.IntPtr _Instance, bool _Value);

        /// <summary>
        /// AutoHide travels as a bool in both directions, like Visible.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern bool SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_AutoHide(System.IntPtr _Instance);

        /// <summary>
        /// The setter returns nothing, so the only failure signal is the saved last error; the
        /// managed side cannot tell whether the value was applied.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_AutoHide(System.IntPtr _Instance, bool _Value);
        /// <summary>
        /// Colours cross as plain ints on read and write, so the caller converts to and from any
        /// managed colour type.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_GlyphColor(System.IntPtr _Instance);

        /// <summary>
        /// Any int is passed on as is, with no range check on the managed side; the getter hands
        /// back an int for the caller to convert.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_GlyphColor(System.IntPtr _Instance, int _Value);

        /// <summary>
        /// The pairs below follow the same int shape as GlyphColor and differ only in entry-point
        /// name; a misspelt name fails with EntryPointNotFoundException at its first call.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_BorderColor(System.IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_BorderColor(System.IntPtr _Instance, int _Value);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_ButtonColor(System.IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_ButtonColor(System.IntPtr _Instance, int _Value);

        /// <summary>
        /// The MouseOver and MouseDown pairs each set a border and a button colour separately. A
        /// hover or pressed look needs both set.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_MouseOverBorderColor(System.IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_MouseOverBorderColor(System.IntPtr _Instance, int _Value);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_MouseOverButtonColor(System.IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_MouseOverButtonColor(System.IntPtr _Instance, int _Value);

        /// <summary>
        /// Each getter and setter is a separate export, so adding a property needs a new pair here
        /// and matching exports in the package.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_MouseDownBorderColor(System.IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_MouseDownBorderColor(System.IntPtr _Instance, int _Value);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_MouseDownButtonColor(System.IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_MouseDownButtonColor(System.IntPtr _Instance, int _Value);
        /// <summary>
        /// DisabledColor is a single colour, with no border and button pair like the mouse-over and
        /// mouse-down states.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_DisabledColor(System.IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_DisabledColor(System.IntPtr _Instance, int _Value);

        /// <summary>
        /// The cursor crosses as a plain int, not a managed Cursor object, so mapping it to
        /// System.Windows.Forms cursors is left to the caller.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLBasicDisplayToolBar_o_GetProperty_o_Cursor(System.IntPtr _Instance);

        /// <summary>
        /// The int is handed over unchanged; a value the native side does not know is not rejected
        /// on the managed side.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true)]
        public static extern void SLDataDisplay_o_TSLBasicDisplayToolBar_o_SetProperty_o_Cursor(System.IntPtr _Instance, int _Value);
    }
}
