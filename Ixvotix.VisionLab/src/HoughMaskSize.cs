/*
 * Supplies the mask width and height for a Hough transform as a subclass of the base mask size. It
 * adds no state of its own. The static constructor maps the native class name to this type. Both
 * properties read through the base getter with 11 as the value passed in, and their setters
 * forward to the base class unchanged. Every constructor forwards its arguments to the matching
 * base constructor.
 */
#pragma warning disable 1591


using Vcl;
using Ixvotix.VideoLab;

namespace Ixvotix.VisionLab			
{
	/// <summary>
	/// Hough transform mask size.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description( "Hough transform mask size." )]
	public class HoughMaskSize : Ixvotix.VideoLab.MaskSize
	{
		#region Events

		/// <summary>
		/// A static constructor runs once, before the type is first used; calling the empty
		/// ____ForceInit____ is enough to trigger it and so registers the name mapping early.
		/// </summary>
		static HoughMaskSize()
		{
			// Maps the native name "TVLHoughMaskSize" to this type's full name, presumably so that
			// native instances of that class resolve to HoughMaskSize.
			Vcl.TGlobalMap.RegisterVclName( "TVLHoughMaskSize", "Ixvotix.VisionLab.HoughMaskSize" );
		}
		// ---------------------------------------------------------------------

		public static void		____ForceInit____()
		{
		}
		// ---------------------------------------------------------------------

		[System.ComponentModel.Description( "Specifies the width of the mask." )]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(11)]
		[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.Browsable(true)]
		public override ushort	Width
		{
			// Reads are delegated to the base class so that buffered and native values are handled
			// in one place.
			get
			{
				// The 11 passed here must equal the DefaultValue(11) attribute; the designer
				// compares against that attribute to decide whether to serialize the value and
				// what Reset restores.
				return base.__VCL_Getter_Width( (ushort)11 );
			}
			// No range check is done here, so any ushort, including 0, is passed on.
			set
			{
				// Storage, whether buffered or sent to the native object, is left entirely to the
				// base setter.
				base.Width = value;
			}
		}
		// ---------------------------------------------------------------------

		[System.ComponentModel.Description( "Specifies the height of the mask." )]
		[System.ComponentModel.Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DefaultValue(11)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		public override ushort	Height
		{
			// Mirrors Width, with its own base getter.
			get
			{
				// Keep this 11 in step with the DefaultValue(11) attribute on Height, as with
				// Width.
				return base.__VCL_Getter_Height( (ushort)11 );
			}
			// As with Width, the value is not validated before it is forwarded.
			set
			{
				// Writes go through the base Height setter unchanged.
				base.Height = value;
			}
		}

		#region Hide Properties
		#endregion
		#endregion
		#region "Constructor / Destructor"

		/// <summary>
		/// Every constructor only forwards to the base class, so the construction rules are those
		/// of the base mask size.
		/// </summary>
		public		HoughMaskSize() : base()
		{
		}
		// ---------------------------------------------------------------------

		public		HoughMaskSize( Vcl.IVclContainer container ) : base( container )
		{
		}
		// ---------------------------------------------------------------------

		public		HoughMaskSize( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		// ---------------------------------------------------------------------
		
		public		HoughMaskSize( Vcl.IVclContainer container, string property_name, HoughMaskSize other ) : base( container, property_name, other )
		{
		}
		// ---------------------------------------------------------------------
		
		public		HoughMaskSize( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}
		// ---------------------------------------------------------------------

		public		HoughMaskSize( Vcl.IVclContainer container, System.IntPtr handle, HoughMaskSize other ) : base( container, handle, other )
		{
		}
		// ---------------------------------------------------------------------
		
		public		HoughMaskSize( System.IntPtr handle ) : base( handle )
		{
		}
		// ---------------------------------------------------------------------
		#endregion
	}
	// ---------------------------------------------------------------------
}
