/*
 * Declares an empty internal class with only a parameterless constructor.
 */
using System.ComponentModel.Design;
using System.Drawing.Design;
using Microsoft.Win32;

//---------------------------------------------------------------------------

internal class LPResFinder
{
	public LPResFinder()
    {
    }
}
