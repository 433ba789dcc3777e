/*
 * Names the full-queue policies: block, or drop the data.
 */
using System.Windows.Forms;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
	public enum QueueFullMode
	{
		Block,
		DropData
	}
}
