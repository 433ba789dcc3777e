/*
 * P/Invoke bindings for ScopeChannelMarker. Four nested dispatcher classes each override
 * RegisterDelegate and ClearDelegate of a handler base class to call one event's native set and
 * clear exports. These classes are the Dispatch objects that the public marker creates and later
 * disposes. The static imports at the end read and write Position and MarkerGroupIndex on a
 * handle. SetLastError = true makes the marshaler save the native last-error code so that
 * Marshal.GetLastWin32Error can read it after each call.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.PlotLab.LocalImports
{
    internal class ScopeChannelMarker
    {
        /// <summary>
        /// Dispatcher for MouseDown, built on the mouse-event handler base; the public marker
        /// passes itself as owner.
        /// </summary>
        internal class __t_VCL_OnMouseDown : Vcl._TMouseEvent_EventHandler_
        {
            [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnMouseDown", SetLastError = true )]
            private static extern System.IntPtr SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnMouseDown(System.IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

            [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnMouseDown", SetLastError = true )]
            private static extern void SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnMouseDown(System.IntPtr _Instance);

        public __t_VCL_OnMouseDown(object aOwner) : base(aOwner) {}

        protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
        {
            // Passes the handle, callback delegate and instance pointer to the native setter; the
            // IntPtr it returns is discarded.
            SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnMouseDown(aVCLHandle, aDelegate, aInstance);
        }

        protected override void ClearDelegate(IntPtr aVCLHandle)
        {
            // Detaches the native OnMouseDown callback for this handle.
            SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnMouseDown(aVCLHandle);
        }
        }

        /// <summary>
        /// Dispatcher for MouseUp; same shape as the MouseDown one but bound to the OnMouseUp
        /// exports.
        /// </summary>
        internal class __t_VCL_OnMouseUp : Vcl._TMouseEvent_EventHandler_
        {
            [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnMouseUp", SetLastError = true )]
            private static extern System.IntPtr SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnMouseUp(System.IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

            [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnMouseUp", SetLastError = true )]
            private static extern void SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnMouseUp(System.IntPtr _Instance);

        public __t_VCL_OnMouseUp(object aOwner) : base(aOwner) {}

        protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
        {
            SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnMouseUp(aVCLHandle, aDelegate, aInstance);
        }

        protected override void ClearDelegate(IntPtr aVCLHandle)
        {
            SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnMouseUp(aVCLHandle);
        }
        }

        /// <summary>
        /// Dispatcher for Click, built on the notify-event handler base, whose callback type
        /// differs from the mouse handlers'.
        /// </summary>
        internal class __t_VCL_OnClick : Vcl._TNotifyEvent_EventHandler_
        {
            [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnClick", SetLastError = true )]
            private static extern System.IntPtr SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnClick(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

            [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnClick", SetLastError = true )]
            private static extern void SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnClick(System.IntPtr _Instance);

        public __t_VCL_OnClick(object aOwner) : base(aOwner) {}

        protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
        {
            SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnClick(aVCLHandle, aDelegate, aInstance);
        }

        protected override void ClearDelegate(IntPtr aVCLHandle)
        {
            SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnClick(aVCLHandle);
        }
        }

        /// <summary>
        /// Dispatcher for Dragged, built on the marker-dragged handler base rather than the mouse
        /// or notify base.
        /// </summary>
        internal class __t_VCL_OnDragged : _TSLScopeMarkerDraggedEvent_EventHandler_
        {
            [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnDragged", SetLastError = true )]
            private static extern System.IntPtr SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnDragged(System.IntPtr _Instance, _TSLScopeMarkerDraggedEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

            [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnDragged", SetLastError = true )]
            private static extern void SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnDragged(System.IntPtr _Instance);

        public __t_VCL_OnDragged(object aOwner) : base(aOwner) {}

        protected override void RegisterDelegate(IntPtr aVCLHandle, _TSLScopeMarkerDraggedEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
        {
            // The return value of the native setter is ignored, as in the other dispatchers.
            SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_OnDragged(aVCLHandle, aDelegate, aInstance);
        }

        protected override void ClearDelegate(IntPtr aVCLHandle)
        {
            SLScope_o_TSLScopeChannelMarker_o_ClearProperty_o_OnDragged(aVCLHandle);
        }
        }
        /// <summary>
        /// With no EntryPoint given, the method name itself is the export name that is looked up.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern double SLScope_o_TSLScopeChannelMarker_o_GetProperty_o_Position(System.IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_Position(System.IntPtr _Instance, double _Value);

        /// <summary>
        /// Backs MarkerGroupIndex when no assigned storage value takes precedence.
        /// </summary>
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern int SLScope_o_TSLScopeChannelMarker_o_GetProperty_o_MarkerGroupIndex(System.IntPtr _Instance);

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern void SLScope_o_TSLScopeChannelMarker_o_SetProperty_o_MarkerGroupIndex(System.IntPtr _Instance, int _Value);

    }
}
