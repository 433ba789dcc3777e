/*
 * Declares the native entry points behind a cursor-link object: property getters and setters that
 * take the instance handle as first argument, a hit test, and one nested class per event. Each
 * nested class derives from a Vcl event-handler base and overrides RegisterDelegate to pass a
 * callback delegate and an instance pointer to a native setter, and ClearDelegate to detach it
 * through the matching clear export. Every import sets SetLastError, so Marshal.GetLastWin32Error
 * can be read right after a call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
internal class DisplayCursorLink
{

    /// <summary>
    /// The measurement line crosses the boundary as a raw native pointer, not a managed object.
    /// </summary>
    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static IntPtr SLDataDisplay_o_TSLDisplayCursorLink_o_GetProperty_o_MeasurementLine( IntPtr _Instance );

    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static void SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_MeasurementLine( IntPtr _Instance, IntPtr _Value );

    /// <summary>
    /// Begin and end cursor indices are exchanged as plain 32-bit integers with no range check on
    /// this side.
    /// </summary>
    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static Int32 SLDataDisplay_o_TSLDisplayCursorLink_o_GetProperty_o_BeginCursorIndex( IntPtr _Instance );

    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static void SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_BeginCursorIndex( IntPtr _Instance, Int32 _Value );

    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static Int32 SLDataDisplay_o_TSLDisplayCursorLink_o_GetProperty_o_EndCursorIndex( IntPtr _Instance );

    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static void SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_EndCursorIndex( IntPtr _Instance, Int32 _Value );

    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static Int32 SLDataDisplay_o_TSLDisplayCursorLink_o_GetProperty_o_MouseCursor( IntPtr _Instance );

    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static void SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_MouseCursor( IntPtr _Instance, Int32 _Value );

    /// <summary>
    /// Only a getter is imported for IsDynamic, so it cannot be set through this class.
    /// </summary>
    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static Boolean SLDataDisplay_o_TSLDisplayCursorLink_o_GetProperty_o_IsDynamic( IntPtr _Instance );

    /// <summary>
    /// Asks the native object whether point X, Y hits the link; the Boolean return uses default
    /// marshaling as a 4-byte Win32 BOOL.
    /// </summary>
    [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
    public extern static Boolean SLDataDisplay_o_TSLDisplayCursorLink_o_Method_o_HitTest_o_Integer_o_Integer( IntPtr _Instance, Int32 X, Int32 Y );

    /// <summary>
    /// Binds the native click event, which uses the notify-event callback signature.
    /// </summary>
    internal class __t_VCL_OnClick : Vcl._TNotifyEvent_EventHandler_
    {
        /// <summary>
        /// The delegate given to native code must stay referenced on the managed side for as long
        /// as native code may call it, since the marshaler does not keep it alive.
        /// </summary>
        protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_OnClick( aVCLHandle, aDelegate, aInstance );
        }

        /// <summary>
        /// Detaches the callback on the native side for this handle.
        /// </summary>
        protected override void ClearDelegate( IntPtr aVCLHandle )
        {
            SLDataDisplay_o_TSLDisplayCursorLink_o_ClearProperty_o_OnClick( aVCLHandle );
        }

        /// <summary>
        /// The returned pointer is discarded by RegisterDelegate.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        private static extern IntPtr SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_OnClick( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        private static extern void SLDataDisplay_o_TSLDisplayCursorLink_o_ClearProperty_o_OnClick( IntPtr _Instance );

        /// <summary>
        /// The owner is only forwarded to the base handler.
        /// </summary>
        public __t_VCL_OnClick( object aOwner ) : base( aOwner )
        {
        }

    }

    /// <summary>
    /// Mouse-down uses the mouse-event callback type, which differs from the notify signature used
    /// for clicks.
    /// </summary>
    internal class __t_VCL_OnMouseDown : Vcl._TMouseEvent_EventHandler_
    {
        protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_OnMouseDown( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle )
        {
            SLDataDisplay_o_TSLDisplayCursorLink_o_ClearProperty_o_OnMouseDown( aVCLHandle );
        }

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        private static extern IntPtr SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_OnMouseDown( IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        private static extern void SLDataDisplay_o_TSLDisplayCursorLink_o_ClearProperty_o_OnMouseDown( IntPtr _Instance );

        public __t_VCL_OnMouseDown( object aOwner ) : base( aOwner )
        {
        }

    }

    /// <summary>
    /// Same pattern as mouse-down, bound to the native mouse-up event.
    /// </summary>
    internal class __t_VCL_OnMouseUp : Vcl._TMouseEvent_EventHandler_
    {
        protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_OnMouseUp( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle )
        {
            SLDataDisplay_o_TSLDisplayCursorLink_o_ClearProperty_o_OnMouseUp( aVCLHandle );
        }

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        private static extern IntPtr SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_OnMouseUp( IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        private static extern void SLDataDisplay_o_TSLDisplayCursorLink_o_ClearProperty_o_OnMouseUp( IntPtr _Instance );

        public __t_VCL_OnMouseUp( object aOwner ) : base( aOwner )
        {
        }

    }

    /// <summary>
    /// Mouse-enter uses the notify-event signature, like click.
    /// </summary>
    internal class __t_VCL_OnMouseEnter : Vcl._TNotifyEvent_EventHandler_
    {
        protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_OnMouseEnter( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle )
        {
            SLDataDisplay_o_TSLDisplayCursorLink_o_ClearProperty_o_OnMouseEnter( aVCLHandle );
        }

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        private static extern IntPtr SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_OnMouseEnter( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        private static extern void SLDataDisplay_o_TSLDisplayCursorLink_o_ClearProperty_o_OnMouseEnter( IntPtr _Instance );

        public __t_VCL_OnMouseEnter( object aOwner ) : base( aOwner )
        {
        }

    }

    /// <summary>
    /// Mouse-leave mirrors mouse-enter, using its own native set and clear exports.
    /// </summary>
    internal class __t_VCL_OnMouseLeave : Vcl._TNotifyEvent_EventHandler_
    {
        protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_OnMouseLeave( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle )
        {
            SLDataDisplay_o_TSLDisplayCursorLink_o_ClearProperty_o_OnMouseLeave( aVCLHandle );
        }

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        private static extern IntPtr SLDataDisplay_o_TSLDisplayCursorLink_o_SetProperty_o_OnMouseLeave( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
        private static extern void SLDataDisplay_o_TSLDisplayCursorLink_o_ClearProperty_o_OnMouseLeave( IntPtr _Instance );

        public __t_VCL_OnMouseLeave( object aOwner ) : base( aOwner )
        {
        }

    }

}

}
