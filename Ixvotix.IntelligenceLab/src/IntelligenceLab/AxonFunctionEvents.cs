/*
 * Declares three event handler signatures for axon range, function and derivative notifications,
 * each taking a sender and its own args type.
 */
using Vcl;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.SignalLab;
namespace Ixvotix.IntelligenceLab
{
    public delegate void AxonRangeNotify( object Sender, AxonRangeNotifyArgs Args );
    public delegate void AxonFunctionNotify( object Sender, AxonFunctionNotifyArgs Args );
    public delegate void AxonDerivativeNotify( object Sender, AxonDerivativeNotifyArgs Args );

}
