/*
 * Host control designer that loads the design package library when constructed.
 */
using Vcl;
namespace Ixvotix.Design.OpenWireStudioHost
{
	public class LocalHostControlDesigner : VclHostControlDesigner
	{
		public LocalHostControlDesigner()
		{
			Ixvotix.Design.OpenWireStudioHost.LocalEditorsAccess.GetDesigner();
		}
	}
}
