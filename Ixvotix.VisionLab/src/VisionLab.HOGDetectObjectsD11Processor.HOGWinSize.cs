/*
 * Wraps a native window-size object as a designer-editable property whose UInt16 width defaults to
 * 64 and height to 128. The static constructor maps the native type name to this class; reads go
 * through base helpers that are given those defaults, and writes go straight to the base setters.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.VisionLab
{
	[ToolboxItem( false )]
	[Description( "Defines HOG win size class." )]
	public class HOGWinSize : Ixvotix.VideoLab.Size
	{
		/// <summary>
		/// Has no body; calling it still makes the runtime run the static constructor, which
		/// registers the name mapping.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		static HOGWinSize()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHOGWinSize", "Ixvotix.VisionLab.HOGWinSize" );
		}
		[EditorAttribute( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValueAttribute( (ushort)64 )]
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[BrowsableAttribute( true )]
		public override ushort Width
		{
			get
			{
				return __VCL_Getter_Width( (ushort)64 );
			}
			set
			{
				base.Width = value;
			}
		}
		[EditorAttribute( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValueAttribute( (ushort)128 )]
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[BrowsableAttribute( true )]
		public override ushort Height
		{
			get
			{
				// Height uses 128 while Width uses 64; each getter's number has to change together
				// with its own DefaultValueAttribute.
				return __VCL_Getter_Height( (ushort)128 );
			}
			set
			{
				base.Height = value;
			}
		}
		public HOGWinSize()
		{
		}
		public HOGWinSize( Vcl.IVclContainer container ) : base( container )
		{
		}
		public HOGWinSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		public HOGWinSize( Vcl.IVclContainer container, string property_name, HOGWinSize other ) : base( container, property_name, other )
		{
		}
		public HOGWinSize( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}
		public HOGWinSize( Vcl.IVclContainer container, System.IntPtr handle, HOGWinSize other ) : base( container, handle, other )
		{
		}
		public HOGWinSize( System.IntPtr handle ) : base( handle )
		{
		}
	}

}
