/*
 * Registers the native control-property class name for this type. Every constructor form (default,
 * container, named, copy-from-other and handle-based) is forwarded unchanged to the base property
 * class, and no state or behavior is added.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false), Description("Base abstract class for control properties.")]
	public class ControlProperty : VclProperty
	{
		static ControlProperty()
		{
			TGlobalMap.RegisterVclName("TLPControlProperty","Ixvotix.SignalLab.ControlProperty");

		}

		/// <summary>
		/// Calling this empty method runs the static constructor, so the name mapping is registered
		/// before first use.
		/// </summary>
		public static void ____ForceInit____() {} 

		public ControlProperty()
		{
		}

		public ControlProperty( IVclContainer container):
			base( container)
		{

		}

		public ControlProperty( IVclContainer container, String property_name):
			base( container, property_name)
		{
		}

		public ControlProperty( IVclContainer container, String property_name, ControlProperty other):
			base( container, property_name, other)
		{
		}

		public ControlProperty( IVclContainer container, IntPtr handle):
			base( container, handle)
		{
		}

		public ControlProperty( IVclContainer container, IntPtr handle, ControlProperty other):
			base( container, handle, other)
		{
		}

		public ControlProperty( IntPtr handle):
			base( handle)
		{
		}
	}
}
