/*
 * Declares an empty internal class whose constructor does nothing.
 */
using System.Windows.Forms;

internal class LPResFinder
{
	public LPResFinder()
	{
	}
}
