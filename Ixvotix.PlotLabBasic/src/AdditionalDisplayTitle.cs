/*
 * Defines a title class that adds no behaviour to BasicDisplayTitle: it only records a name
 * pairing with the global map and passes each constructor form unchanged to the base class.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Ixvotix.BasicLab;

namespace Ixvotix.PlotLab
{
	[ToolboxItem( false )]
	[Description("Additional display title.")]
	public class AdditionalDisplayTitle : BasicDisplayTitle
	{
		/// <summary>
		/// The runtime runs this once, before the first use of the type, so the pairing is recorded
		/// before any instance is built.
		/// </summary>
		static AdditionalDisplayTitle()
		{
            Vcl.TGlobalMap.RegisterVclName( "TSLAdditionalDisplayTitle", "Ixvotix.PlotLab.AdditionalDisplayTitle" );
		}

		/// <summary>
		/// The body is empty, but a call still makes the static constructor run if it has not yet;
		/// new hides the base member of the same name.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		public AdditionalDisplayTitle( ) {}
		public AdditionalDisplayTitle( Vcl.IVclContainer container ) : base(container){}
		public AdditionalDisplayTitle( Vcl.IVclContainer container, String property_name ) : base(container, property_name){}
		public AdditionalDisplayTitle( Vcl.IVclContainer container, String property_name, AdditionalDisplayTitle other ) : base(container, property_name, other){}
		public AdditionalDisplayTitle( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle){}
		public AdditionalDisplayTitle( Vcl.IVclContainer container, IntPtr handle, AdditionalDisplayTitle other ) : base(container, handle, other){}
		public AdditionalDisplayTitle( IntPtr handle ) : base(handle){}
	}
}
