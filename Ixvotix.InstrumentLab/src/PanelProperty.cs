/*
 * Property wrapper type that adds nothing to ControlProperty except the registration of its native
 * class name. Each constructor that takes arguments passes them unchanged to the matching base
 * constructor.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Windows.Forms;


namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[Description("Basic panel properties class.")]
	public class PanelProperty : Ixvotix.BasicLab.ControlProperty
	{

		static PanelProperty()
		{
			TGlobalMap.RegisterVclName( "TILPanelProperty", "Ixvotix.InstrumentLab.PanelProperty" );
		}

		/// <summary>
		/// Calling it runs the static constructor and so performs the name registration.
		/// </summary>
		public static new void ____ForceInit____()
		{

		}



		public PanelProperty()
		{
		}



		public PanelProperty(Vcl.IVclContainer container) : base(container)
		{
		}



		public PanelProperty(Vcl.IVclContainer container, string property_name) : base(container, property_name)
		{
		}



		/// <summary>
		/// Passes the other argument to the base constructor as it is, along with the container and
		/// property name.
		/// </summary>
		public PanelProperty(Vcl.IVclContainer container, string property_name, PanelProperty other) : base(container, property_name, other)
		{
		}



		public PanelProperty(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
		{
		}



		public PanelProperty(Vcl.IVclContainer container, System.IntPtr handle, PanelProperty other) : base(container, handle, other)
		{
		}



		public PanelProperty(System.IntPtr handle) : base(handle)
		{
		}

	}
}
