/*
 * Property editor that loads the design package library when constructed.
 */
using Vcl;
namespace Ixvotix.Design.OpenWireStudioHost
{
	public class LocalPropertyEditor : VclPropertyEditor
	{
		public LocalPropertyEditor()
		{
			Ixvotix.Design.OpenWireStudioHost.LocalEditorsAccess.GetDesigner();
		}
	}
}
