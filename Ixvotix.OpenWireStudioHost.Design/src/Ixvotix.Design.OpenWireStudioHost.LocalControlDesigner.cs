/*
 * Control designer that loads the design package library when constructed.
 */
using Vcl;
namespace Ixvotix.Design.OpenWireStudioHost
{
	public class LocalControlDesigner : VclControlDesigner
	{
		public LocalControlDesigner()
		{
			Ixvotix.Design.OpenWireStudioHost.LocalEditorsAccess.GetDesigner();
		}
	}
}
