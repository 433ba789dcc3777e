/*
 * Wraps a native padding-size object as a designer-editable property whose UInt16 width and height
 * both default to 32. The static constructor maps the native type name to this class; reads go
 * through base helpers that are given that default, and writes go straight to the base setters.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.VisionLab
{
	[ToolboxItem( false )]
	[Description( "Defines HOG padding size class." )]
	public class HOGPaddingSize : Ixvotix.VideoLab.Size
	{
		/// <summary>
		/// Has no body; calling it still makes the runtime run the static constructor, which
		/// registers the name mapping.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		static HOGPaddingSize()
		{
			Vcl.TGlobalMap.RegisterVclName( "TVLHOGPaddingSize", "Ixvotix.VisionLab.HOGPaddingSize" );
		}
		[EditorAttribute( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValueAttribute( (ushort)32 )]
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[BrowsableAttribute( true )]
		public override ushort Width
		{
			get
			{
				// Passes 32, matching DefaultValueAttribute, so the designer leaves the property
				// out of generated code while it still equals 32.
				return __VCL_Getter_Width( (ushort)32 );
			}
			set
			{
				base.Width = value;
			}
		}
		[EditorAttribute( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		[DefaultValueAttribute( (ushort)32 )]
		[DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[BrowsableAttribute( true )]
		public override ushort Height
		{
			get
			{
				return __VCL_Getter_Height( (ushort)32 );
			}
			set
			{
				base.Height = value;
			}
		}
		public HOGPaddingSize()
		{
		}
		public HOGPaddingSize( Vcl.IVclContainer container ) : base( container )
		{
		}
		public HOGPaddingSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		/// <summary>
		/// The other argument goes only to the base; this class adds no fields to copy.
		/// </summary>
		public HOGPaddingSize( Vcl.IVclContainer container, string property_name, HOGPaddingSize other ) : base( container, property_name, other )
		{
		}
		public HOGPaddingSize( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}
		public HOGPaddingSize( Vcl.IVclContainer container, System.IntPtr handle, HOGPaddingSize other ) : base( container, handle, other )
		{
		}
		public HOGPaddingSize( System.IntPtr handle ) : base( handle )
		{
		}
	}

}
