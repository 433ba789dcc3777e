/*
 * Component designer whose constructor loads the design package library through LocalEditorsAccess
 * before use.
 */
using Vcl;
namespace Ixvotix.Design.OpenWireStudioHost
{
	public class LocalComponentDesigner : VclComponentDesigner
	{
		public LocalComponentDesigner()
		{
			Ixvotix.Design.OpenWireStudioHost.LocalEditorsAccess.GetDesigner();
		}
	}
}
