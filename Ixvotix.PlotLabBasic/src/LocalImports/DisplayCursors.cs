/*
 * Wires a managed callback to a native cursors object's position-change event, following the
 * register-and-clear pattern of the display zone handlers. RegisterDelegate passes the native
 * pointer, the callback and an instance pointer to the setter export, and ClearDelegate detaches
 * it using the same pointer.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Ixvotix.PlotLab.LocalImports
{
internal class DisplayCursors
{

    internal class __t_VCL_OnPositionChange : _TSLPositionChangeEvent_EventHandler_
    {
        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursors_o_SetProperty_o_OnPositionChange", SetLastError=true) ]
        private static extern System.IntPtr
        SLDataDisplay_o_TSLDisplayCursors_o_SetProperty_o_OnPositionChange( IntPtr _Instance, _TSLPositionChangeEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursors_o_ClearProperty_o_OnPositionChange", SetLastError=true) ]
        private static extern void
        SLDataDisplay_o_TSLDisplayCursors_o_ClearProperty_o_OnPositionChange( IntPtr _Instance );

        public __t_VCL_OnPositionChange( object aOwner ) : base( aOwner )
        {
        
        }
        
        /// <summary>
        /// The callback must match the base handler's position-change delegate type, not the notify
        /// or mouse shapes. It must also stay referenced while it is registered, because the
        /// marshalled function pointer does not keep the delegate alive.
        /// </summary>
        protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLPositionChangeEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            DisplayCursors.__t_VCL_OnPositionChange.
            SLDataDisplay_o_TSLDisplayCursors_o_SetProperty_o_OnPositionChange( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle)
        {
            DisplayCursors.__t_VCL_OnPositionChange.
            SLDataDisplay_o_TSLDisplayCursors_o_ClearProperty_o_OnPositionChange( aVCLHandle );
        }
    }
}
}
