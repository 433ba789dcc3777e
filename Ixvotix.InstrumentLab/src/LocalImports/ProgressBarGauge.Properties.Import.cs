/*
 * Gives the import class an empty public parameterless constructor, and the class holds no state.
 */
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab.LocalImports
{
	partial class ProgressBarGauge
	{
		public ProgressBarGauge()
		{
		}

	}
}
