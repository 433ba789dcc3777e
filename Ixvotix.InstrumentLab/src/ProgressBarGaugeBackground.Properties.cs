using Vcl;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	public partial class ProgressBarGaugeBackground : Ixvotix.BasicLab.BasicControlProperty
	{
	}
}
