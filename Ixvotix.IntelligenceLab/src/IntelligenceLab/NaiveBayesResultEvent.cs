using Vcl;
using System.Drawing.Design;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Ixvotix;
using Ixvotix.SignalLab;
namespace Ixvotix.IntelligenceLab
{
//---------------------------------------------------------------------------
public delegate void NaiveBayesResultEvent( object Sender, NaiveBayesResultEventArgs Args );

}
