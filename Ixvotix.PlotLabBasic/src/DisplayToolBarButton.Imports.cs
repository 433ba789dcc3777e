/*
 * Native imports for a display toolbar button: reading and setting Visible, triggering
 * PerformClick, and a click-event handler. __t_VCL_OnClick connects the shared event wiring of
 * _TSLToolBarButtonClickEvent_EventHandler_ to the button's native OnClick by supplying the set
 * and clear calls. The set call receives the callback delegate and the instance pointer that the
 * base builds.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.PlotLab {
    namespace LocalImports {
        internal class DisplayToolBarButton
        {
            /// <summary>
            /// Each import takes the native button pointer as its first argument.
            /// </summary>
            [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
            public static extern Boolean SLScope_o_TSLDisplayToolBarButton_o_GetProperty_o_Visible( IntPtr _Instance);
            
            [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
            public static extern void SLScope_o_TSLDisplayToolBarButton_o_SetProperty_o_Visible( IntPtr _Instance,  Boolean _Value);

            [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
            public static extern void SLScope_o_TSLDisplayToolBarButton_o_Method_o_PerformClick( IntPtr _Instance);

            internal class __t_VCL_OnClick : _TSLToolBarButtonClickEvent_EventHandler_
            {
                [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
                private static extern IntPtr SLScope_o_TSLDisplayToolBarButton_o_SetProperty_o_OnClick( IntPtr _Instance,  _TSLToolBarButtonClickEvent_EventHandler_.CallbackDelegateType CallbackFunc,  IntPtr CallbackInstance);

                [DllImport("VSSignalLabScopePkgD16.bpl", SetLastError = true)]
                private static extern void SLScope_o_TSLDisplayToolBarButton_o_ClearProperty_o_OnClick( IntPtr _Instance);

                public __t_VCL_OnClick(Object aOwner): base(aOwner) { }

                /// <summary>
                /// Forwards the delegate and instance pointer to the native OnClick setter for the
                /// given button handle.
                /// </summary>
                protected override void RegisterDelegate(IntPtr aVCLHandle, _TSLToolBarButtonClickEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
                {
                    SLScope_o_TSLDisplayToolBarButton_o_SetProperty_o_OnClick(aVCLHandle, aDelegate, aInstance);
                }

                /// <summary>
                /// Clears the native OnClick of the given button handle.
                /// </summary>
                protected override void ClearDelegate(IntPtr aVCLHandle)
                {
                    SLScope_o_TSLDisplayToolBarButton_o_ClearProperty_o_OnClick(aVCLHandle);
                }
            }
        }
    }
}
