/*
 * Discards the buffered colors so that reads fall back to the native object or Transparent, then
 * defers to base.
 */
using Vcl;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	public partial class ProgressBarGaugeBackground : Ixvotix.BasicLab.BasicControlProperty
	{
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			
			base.VCL_DestroyIntStorage();
		}
	}
}
