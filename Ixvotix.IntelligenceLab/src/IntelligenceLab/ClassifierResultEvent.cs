using Vcl;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.SignalLab;
namespace Ixvotix.IntelligenceLab
{
//---------------------------------------------------------------------------
public delegate void ClassifierResultEvent( object Sender, ClassifierResultEventArgs Args );

}
