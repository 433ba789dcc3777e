/*
 * Specialises an inherited Size wrapper for masks by changing only the fallback for Width and
 * Height to 5, both in the getters and in the designer DefaultValue attributes. Storage, native
 * forwarding and copying stay with the base class.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;

using Ixvotix.VideoLab.LocalImports;

using Vcl;


namespace Ixvotix.VideoLab
{
	[ToolboxItem(false)]
	[Description("Mask size properties class.")]
	public class MaskSize : Size
	{
		#region VCL
		public static void ____ForceInit____() {}
		static MaskSize()
		{
			// Runs once before first use and pairs the native mask-size name with this type's full
			// name.
			TGlobalMap.RegisterVclName( "TVLMaskSize", "Ixvotix.VideoLab.MaskSize" );
		}
		#endregion

		#region Properties
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
		[DefaultValue(5)]
		public override ushort Width
		{
			// Passes 5 as the fallback value to the inherited getter helper.
			get { return __VCL_Getter_Width( 5 ); }
			// Setting is unchanged, so the base class decides where the value goes.
			set { base.Width = value; }
		}

		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
		[DefaultValue(5)]
		public override ushort Height
		{
			get { return __VCL_Getter_Height( 5 ); }
			set { base.Height = value; }
		}

		#endregion

		#region Methods
		/// <summary>
		/// Each constructor adds no state of its own and forwards every argument to the matching
		/// base constructor.
		/// </summary>
		public MaskSize():
			base()
		{
		}

		public MaskSize( IVclContainer container ):
			base( container )
		{
		}

		public MaskSize( IVclContainer container, string property_name ):
			base( container, property_name )
		{
		}

		public MaskSize( IVclContainer container, string property_name, MaskSize other ):
			base( container, property_name, other )
		{
		}

		public MaskSize( IVclContainer container, IntPtr handle ):
			base( container, handle )
		{
		}

		public MaskSize( IVclContainer container, IntPtr handle, MaskSize other ):
			base( container, handle, other )
		{
		}

		public MaskSize( IntPtr handle ):
			base( handle )
		{
		}

		#endregion
	}
}
