/*
 * Provides a variant of ControlBorder whose default shape is RoundRectangle instead of Ellipse.
 * Reads and writes of Shape go through ControlBorder's buffer-or-native logic, with only the
 * fallback changed. GetEnumsData and SetEnumsData add one more Shape slot in front of
 * ControlBorder's array and consume it in the same order. The constructors only forward to
 * ControlBorder.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.BasicLab.LocalImports
{
	class RectControlBorder
	{
		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern BorderShape ULBasicTypes_o_TULRectControlBorder_o_GetProperty_o_Shape(IntPtr _Instance);

		[DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError=true)]
		public static extern void ULBasicTypes_o_TULRectControlBorder_o_SetProperty_o_Shape(IntPtr _Instance, BorderShape _Value);
	}
}
namespace Ixvotix.BasicLab
{
	[ToolboxItem(false)]
	[Description("Non proportional rectangle control border properties class.")]
	public class RectControlBorder : ControlBorder
	{
		static RectControlBorder()
		{
			TGlobalMap . RegisterVclName ( "TULRectControlBorder", "Ixvotix.BasicLab.RectControlBorder" );
		}

        public static new void ____ForceInit____()
        {
        }
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(true)]
		[Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[DefaultValue(BorderShape.RoundRectangle)]
		public override Ixvotix.BasicLab.BorderShape Shape
		{
			get
			{
				// The fallback is used only with no buffered value and no handle. The DefaultValue
				// attribute matches it, so the designer treats RoundRectangle as unchanged.
				return (Ixvotix.BasicLab.BorderShape)(__VCL_Getter_Shape ( Ixvotix.BasicLab.BorderShape.RoundRectangle ));
			}

			set
			{
				// Stored through ControlBorder, so buffering and the native write follow its
				// rules.
				base.Shape = value;
			}

		}

		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[DefaultValue(null)]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base . InternalData;
			}

			set
			{
				__VCL_SetBinaryDataProperty ( value );
			}

		}

		/// <summary>
		/// ControlBorder's result already starts with Shape, so Shape fills two slots here. For
		/// example, if ControlBorder's own base returns null and Shape is RoundRectangle,
		/// ControlBorder returns one slot, because its test compares with Ellipse. This method then
		/// returns two slots rather than null.
		/// </summary>
		public override Int32[] GetEnumsData()
		{
			Int32[] LBase = base . GetEnumsData ( );
			Int32 LCount = 1;
			if ( LBase != null )
			{
				LCount += LBase . Length;
			}
			Int32[] LResult = new Int32[ LCount ];
			bool LResultIsEmpty = true;
			LResult[0] = (Int32)( Shape );
			if ( Shape != Ixvotix.BasicLab.BorderShape.RoundRectangle )
			{
				LResultIsEmpty = false;
			}
			if ( LBase == null )
			{
				if ( LResultIsEmpty )
				{
					return null;
				}
			}
			else
			{
				for ( Int32 i = 0; i < LBase . Length; ++ i )
				{
					LResult[ i + 1 ] = LBase[ i ];
				}
			}
			return LResult;
		}

		/// <summary>
		/// Mirrors GetEnumsData: this slot is Shape, then ControlBorder reads the next slot as
		/// Shape again and passes the rest on. Both writes set the same property, and the second
		/// one is the value that remains.
		/// </summary>
		public override void SetEnumsData( Int32[] enums, Int32 start_index )
		{
			if ( start_index >= enums . Length )
			{
				return;
			}
			Shape = (Ixvotix.BasicLab.BorderShape)( enums[ start_index ] );
			base . SetEnumsData ( enums, start_index + 1 );
		}

		public RectControlBorder()
		{
		}

		public RectControlBorder(Vcl.IVclContainer container) : base( container )
		{
		}

		public RectControlBorder(Vcl.IVclContainer container, System.String property_name) : base( container, property_name )
		{
		}

		public RectControlBorder(Vcl.IVclContainer container, System.String property_name, Ixvotix.BasicLab.RectControlBorder other) : base( container, property_name, (Ixvotix.BasicLab.ControlBorder)(other) )
		{
		}

		public RectControlBorder(Vcl.IVclContainer container, System.IntPtr handle) : base( container, handle )
		{
		}

		public RectControlBorder(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.RectControlBorder other) : base( container, handle, (Ixvotix.BasicLab.ControlBorder)(other) )
		{
		}

		public RectControlBorder(System.IntPtr handle) : base( handle )
		{
		}

	}
}
