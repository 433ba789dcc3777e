/*
 * Wraps a native channel highlighting object as a designer-visible component. A static constructor
 * maps the native class name to this type. HiglightFromMouse reads through an inherited getter
 * with false as its default and writes through the base setter, and every constructor passes its
 * arguments straight to the base class.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

using Ixvotix.PlotLab.LocalImports;
using Ixvotix.Native;

namespace Ixvotix.PlotLab
{
	[ToolboxItem( false ) ]
	[Description( "Channel highlighting settings class." )]
	public class ChannelItemHighlighting : DisplayItemHighlighting
	{
		static ChannelItemHighlighting()
		{
			// Runs once, before any instance or static member of this type is used, so the name
			// mapping is in place before anything else here runs.
			Vcl.TGlobalMap.RegisterVclName( "TSLChannelItemHighlighting", "Ixvotix.PlotLab.ChannelItemHighlighting" );
		}

		/// <summary>
		/// Has no body; calling it is enough to make the runtime run the static constructor above.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[ DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[ Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(UITypeEditor)) ]
		[ Browsable(true)]
		[ DefaultValue(false) ]
		public override bool HiglightFromMouse
		{
			get { return __VCL_Getter_HiglightFromMouse( false ); }
		   set
            {
				base.HiglightFromMouse = value;
            }
        }

		public ChannelItemHighlighting()
		{
		}

		public ChannelItemHighlighting( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ChannelItemHighlighting( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public ChannelItemHighlighting( Vcl.IVclContainer container, string property_name, ChannelItemHighlighting other ) : base( container, property_name, other )
		{
		}

		public ChannelItemHighlighting( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
		}

		public ChannelItemHighlighting( Vcl.IVclContainer container, IntPtr handle, ChannelItemHighlighting other ) : base( container, handle, other )
		{
		}

		public ChannelItemHighlighting( IntPtr handle ) : base( handle )
		{
		}
	}
}
