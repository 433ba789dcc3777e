/*
 * Maps the native class name to this managed type once, in the static constructor, and calling the
 * empty ____ForceInit____ triggers that constructor.
 */
using Vcl;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	partial class ProgressBarGauge
	{
		static ProgressBarGauge()
		{
			TGlobalMap.RegisterVclName( "TILProgressBarGauge", "Ixvotix.InstrumentLab.ProgressBarGauge" );
		}

		public static void ____ForceInit____()
		{
		}
	}
}
