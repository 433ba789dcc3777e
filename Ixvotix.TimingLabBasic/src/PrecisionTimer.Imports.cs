/*
 * Declares the native entry points that read a precision timer's frequency and whether one is
 * available, each taking the handle of the native timer object it queries.
 */
using System;

namespace Ixvotix
{
	namespace TimingLab
	{
		namespace LocalImports
		{
			internal static class PrecisionTimer
			{
				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static Int64 TLStopWatch_o_TTLPrecisionTimer_o_GetProperty_o_Frequency(IntPtr _Instance);

				[System.Runtime.InteropServices.DllImport("VSTimingLabBasicPkg260.bpl", SetLastError=true)]
				public extern static bool TLStopWatch_o_TTLPrecisionTimer_o_GetProperty_o_Available(IntPtr _Instance);

			}
		}
	}
}
