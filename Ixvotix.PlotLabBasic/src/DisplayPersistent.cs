/*
 * Declares a property type derived from VclProperty that, like the title class, adds only a name
 * registration and seven constructors, each forwarding its arguments unchanged to the base class.
 */
using System;
using Ixvotix.BasicLab;
using System.ComponentModel;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
	[Description( "Persistent display item class." )]
    [ToolboxItem(false)]
	public class DisplayPersistent : Vcl.VclProperty
	{
		/// <summary>
		/// Runs once, before the first access to the type, so the name is registered before
		/// instances or static calls use it.
		/// </summary>
		static DisplayPersistent()
		{
            Vcl.TGlobalMap.RegisterVclName( "TSLDisplayPersistent", "Ixvotix.PlotLab.DisplayPersistent" );
		}

		/// <summary>
		/// Calling this empty method forces that static constructor to run; new hides the base
		/// method of the same name.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		public DisplayPersistent( ) {}
		public DisplayPersistent( Vcl.IVclContainer container ) : base(container){}
		public DisplayPersistent( Vcl.IVclContainer container, String property_name ) : base(container, property_name){}
		public DisplayPersistent( Vcl.IVclContainer container, String property_name, DisplayPersistent other ) : base(container, property_name, other){}
		public DisplayPersistent( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle){}
		public DisplayPersistent( Vcl.IVclContainer container, IntPtr handle, DisplayPersistent other ) : base(container, handle, other){}
		public DisplayPersistent( IntPtr handle ) : base(handle){}
	}
}
