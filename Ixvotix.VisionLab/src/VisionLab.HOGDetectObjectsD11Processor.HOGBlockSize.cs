/*
 * Wraps a native block-size object as a designer-editable property whose UInt16 width and height
 * both default to 16. The static constructor maps the native type name to this class, reads go
 * through base helpers that are given the default, and writes go straight to the base setters.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.VisionLab
{
	[ToolboxItem( false )]
	[Description( "Defines HOG block size class." )]
	public class HOGBlockSize : Ixvotix.VideoLab.Size
	{
		/// <summary>
		/// Has no body; calling it still makes the runtime run the static constructor first, which
		/// registers the name mapping.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		static HOGBlockSize()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHOGBlockSize", "Ixvotix.VisionLab.HOGBlockSize" );
		}
		[EditorAttribute( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValueAttribute( (ushort)16 )]
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[BrowsableAttribute( true )]
		public override ushort Width
		{
			get
			{
				// Passes 16, the same number as DefaultValueAttribute, so the value handed to the
				// base helper and the value the designer treats as unchanged stay in step.
				return __VCL_Getter_Width( (ushort)16 );
			}
			set
			{
				base.Width = value;
			}
		}
		[EditorAttribute( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValueAttribute( (ushort)16 )]
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[BrowsableAttribute( true )]
		public override ushort Height
		{
			get
			{
				return __VCL_Getter_Height( (ushort)16 );
			}
			set
			{
				base.Height = value;
			}
		}
		public HOGBlockSize()
		{
		}
		public HOGBlockSize( Vcl.IVclContainer container ) : base( container )
		{
		}
		public HOGBlockSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		/// <summary>
		/// The other argument goes only to the base; this class adds no fields of its own to copy.
		/// </summary>
		public HOGBlockSize( Vcl.IVclContainer container, string property_name, HOGBlockSize other ) : base( container, property_name, other )
		{
		}
		public HOGBlockSize( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}
		public HOGBlockSize( Vcl.IVclContainer container, System.IntPtr handle, HOGBlockSize other ) : base( container, handle, other )
		{
		}
		public HOGBlockSize( System.IntPtr handle ) : base( handle )
		{
		}
	}

}
