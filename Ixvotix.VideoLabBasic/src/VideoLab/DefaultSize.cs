/*
 * Supplies a Size whose Width and Height both default to 50. Each getter passes 50 to the
 * inherited getter helper, and each setter writes straight to the base property. The constructors
 * only forward to the base class. The static constructor registers this type under a VCL class
 * name.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Drawing;

namespace Ixvotix.VideoLab
{
  [ToolboxItem(false)]
  [Description( "Defines image size." )]
  public class DefaultSize : Ixvotix.VideoLab.Size
  {
	/// <summary>
	/// DefaultValue(50) should match the 50 passed in the getter, because the designer skips
	/// serializing a property whose value equals its DefaultValue.
	/// </summary>
	[Browsable(true)]
	[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue( 50 )]
	public override UInt16 Width
	{
		get
		{
			// The 50 here matches the DefaultValue attribute above, so change both together.
			return __VCL_Getter_Width( (ushort)50 );
		}
		set
		{
			base.Width = value;
		}
	}

	[Browsable(true)]
	[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[DefaultValue( 50 )]
	public override UInt16 Height
	{
		get
		{
			return __VCL_Getter_Height( (ushort)50 );
		}
		set
		{
			base.Height = value;
		}
	}


	public DefaultSize()
	{
	}

	public DefaultSize( IVclContainer container ) : base( container )
	{
	}

	public DefaultSize( IVclContainer container, String property_name ) : base( container, property_name )
	{
	}

	public DefaultSize( IVclContainer container, String property_name, DefaultSize other ) : base( container, property_name, other )
	{
	}

	public DefaultSize( IVclContainer container, IntPtr handle ) : base( container, handle )
	{
	}

	public DefaultSize( IVclContainer container, IntPtr handle, DefaultSize other ) : base( container, handle, other )
	{
	}

	public DefaultSize( IntPtr handle ) : base( handle )
	{
	}

	static DefaultSize()
	{
      // A static constructor runs before the first instance is created or static member is used,
      // so the name mapping exists before any object is built.
      TGlobalMap.RegisterVclName( "TVLDefaultSize", "Ixvotix.VideoLab.DefaultSize" );

	}

	/// <summary>
	/// The body is empty because calling it only forces the static constructor, and so the
	/// registration, to run; `new` hides the base member of the same name.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

  };

}
