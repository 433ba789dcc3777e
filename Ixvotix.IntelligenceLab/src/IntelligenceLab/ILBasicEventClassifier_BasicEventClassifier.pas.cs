/*
 * Links the OnResult event of a native TILBasicEventClassifier to a managed callback. The nested
 * handler class inherits _TILClassifierResultEvent_EventHandler_ and overrides two hooks.
 * RegisterDelegate hands the native side a callback delegate together with an instance pointer,
 * and ClearDelegate detaches it again. Each hook only forwards its arguments to one matching
 * export.
 */
using System;
using Vcl;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.SignalLab;
namespace Ixvotix.IntelligenceLab
{
namespace LocalImports
{
using Ixvotix.Imports;
class BasicEventClassifier
{
    internal class __t_VCL_OnResult: _TILClassifierResultEvent_EventHandler_
    {
        [DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
        private extern static System.IntPtr ILBasicClassifier_o_TILBasicEventClassifier_o_SetProperty_o_OnResult( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport("VSIntelligenceLabPkg260.bpl",SetLastError=true)]
        private extern static void ILBasicClassifier_o_TILBasicEventClassifier_o_ClearProperty_o_OnResult( IntPtr _Instance );

        /// <summary>
        /// The owner object goes to the base handler unchanged. This class adds no state of its
        /// own.
        /// </summary>
        public __t_VCL_OnResult( object aOwner ) : base( aOwner ) { }
        protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            // Forwards the native handle, the delegate and the instance pointer in the same order
            // the export declares them.
            ILBasicClassifier_o_TILBasicEventClassifier_o_SetProperty_o_OnResult( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle )
        {
            // Takes only the handle, because clearing needs no callback data.
            ILBasicClassifier_o_TILBasicEventClassifier_o_ClearProperty_o_OnResult( aVCLHandle );
        }
    }
}
}
}
