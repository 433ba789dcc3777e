/*
 * Wraps the native TULRectControlBorder and adds a Shape property on top of ControlBorder, with
 * RoundRectangle as its fallback value. Shape is hidden from designer serialization; instead it
 * travels as the first entry of the integer array that GetEnumsData builds and SetEnumsData reads
 * back. The base class fills the remaining entries after it, so both methods must keep Shape at
 * the front for saved arrays to round-trip. InternalData is written through
 * __VCL_SetBinaryDataProperty rather than through the base setter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace Ixvotix.SignalLab
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.Windows.Forms;

	[Description( "Non proportional rectangle control border properties class.")]
	[ToolboxItem( false ) ]
	public class RectControlBorder : ControlBorder
	{
		/// <summary>
		/// Registers the mapping from the native class name to this managed type name in the global
		/// map.
		/// </summary>
		static RectControlBorder()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULRectControlBorder", "Ixvotix.SignalLab.RectControlBorder" );
		}

		/// <summary>
		/// Calling this empty method makes the static constructor run first, so the name mapping is
		/// registered.
		/// </summary>
		public static void ____ForceInit____() {}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[DefaultValue(Ixvotix.SignalLab.BorderShape.RoundRectangle)]
		[Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor )) ]
		[Browsable(true)]
		public override Ixvotix.SignalLab.BorderShape Shape { get { return __VCL_Getter_Shape(Ixvotix.SignalLab.BorderShape.RoundRectangle); } set { base.Shape = value; } }

		[Browsable(false)]
		[DefaultValue(null)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { __VCL_SetBinaryDataProperty(value); } }

		/// <summary>
		/// Puts Shape at index 0 and copies the base values after it. For example, base {2, 0} with
		/// Shape Ellipse gives {0, 2, 0}. Returns null only when the base returns null and Shape is
		/// RoundRectangle, meaning nothing differs from the defaults.
		/// </summary>
		public override Int32[] GetEnumsData()
		{
			Int32[] e = base.GetEnumsData();
			int LEnumsLength = 1;
			if( e != null )
				LEnumsLength += e.Length;

			Int32[] VCL_Enums = new Int32[LEnumsLength];
			bool VCL_All_Values_Are_Default = true;
			VCL_Enums[0] = (Int32)Shape;
			if( Shape != Ixvotix.SignalLab.BorderShape.RoundRectangle )
				VCL_All_Values_Are_Default = false;
			if( e == null && VCL_All_Values_Are_Default )
				return null;

			if( e != null )
				for( int n = 0; n < e.Length; ++n )
					VCL_Enums[n+1] = e[n];

			return VCL_Enums;
        }
        /// <summary>
        /// Reads Shape from enums[start_index] and hands start_index + 1 to the base class. For {0,
        /// 2, 0} from index 0, Shape becomes Ellipse and the base reads from index 1. An index past
        /// the end returns without touching Shape or the base.
        /// </summary>
        public override void SetEnumsData( Int32[] enums, int start_index )
        {
			if( start_index >= enums.Length )
				return;

			Shape = (Ixvotix.SignalLab.BorderShape)enums[start_index];
			base.SetEnumsData( enums, start_index + 1 );
        }

		public RectControlBorder()
		{
		}

		public RectControlBorder( Vcl.IVclContainer container )
			: base( container )
		{
		}

		public RectControlBorder( Vcl.IVclContainer container, string property_name )
			: base( container, property_name )
		{
		}

		public RectControlBorder( Vcl.IVclContainer container, string property_name, RectControlBorder other )
			: base( container, property_name, other )
		{
		}

		public RectControlBorder( Vcl.IVclContainer container, IntPtr handle )
			: base( container, handle )
		{
		}

		public RectControlBorder( Vcl.IVclContainer container, IntPtr handle, RectControlBorder other )
			: base( container, handle, other )
		{
		}

		public RectControlBorder( IntPtr handle )
			: base( handle )
		{
		}
	}
}
