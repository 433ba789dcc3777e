/*
 * Empty class whose only role here is to anchor GenericFilter's toolbox bitmap lookup.
 */
using System.ComponentModel.Design.Serialization;
using Vcl;

internal class LPResFinder
{
	public LPResFinder()
	{
	}
}
