/*
 * Provides the inner bevel variant of PanelBevel, which differs only in its default Style of
 * Lowered. The getter passes Lowered as the fallback, and the setter delegates to the base
 * buffer-or-native path. Enum serialization adds this class's Style value ahead of the array that
 * PanelBevel produces. The constructors forward to PanelBevel, which sets up Width and the buffer.
 */
namespace Ixvotix.InstrumentLab
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.Drawing.Design;
	using System.Windows.Forms;
	using Ixvotix.BasicLab;
	using Ixvotix.InstrumentLab;
	using Vcl;

	[ System.ComponentModel.Description( "Panel inner bevel properties class." ), System.ComponentModel.ToolboxItem( false ) ]
	public class PanelInnerBevel : Ixvotix.InstrumentLab.PanelBevel
	{
		/// <summary>
		/// Maps the native inner-bevel class name to this type, as the base does for its own name.
		/// </summary>
		static PanelInnerBevel() { Vcl.TGlobalMap.RegisterVclName( @"TILPanelInnerBevel", @"Ixvotix.InstrumentLab.PanelInnerBevel" ); }
		public static void ____ForceInit____() { }
		[ System.ComponentModel.Description( "Specifies the Style of the bevel." ), System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) ), System.ComponentModel.Browsable( true ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden ), System.ComponentModel.DefaultValue ( Ixvotix.BasicLab.BevelStyle.Lowered ) ]
		public override Ixvotix.BasicLab.BevelStyle Style
		{
			// Unset Style reports Lowered instead of the base's Raised, while reads still go
			// through the shared buffer-or-native lookup.
			get { return __VCL_Getter_Style( Ixvotix.BasicLab.BevelStyle.Lowered ); }
			set
			{
				// Writing through the base keeps buffering and native calls in one place.
				base.Style = value;
			}
		}
		[ System.ComponentModel.Browsable( false ), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ), System.ComponentModel.DefaultValue ( null ) ]
		public override Vcl.VclBinaryData InternalData
		{
			get { return base.InternalData;  }
			set { __VCL_SetBinaryDataProperty( value ); }
		}
		public override int[] GetEnumsData()
		{
			// The base array already starts with Style, because the virtual property resolves to
			// this override, so Style appears twice. For example, with Style Lowered and no deeper
			// enums, the base returns [Lowered] and this method returns [Lowered, Lowered].
			int[] baseEnums = base.GetEnumsData();
			int extCount = 1;
			if( baseEnums != null ) extCount += baseEnums.Length;
			int[] retVal = new int[ extCount ];
			bool isDefault = true;
			retVal[0] = (int)Style;
			if( Style != Ixvotix.BasicLab.BevelStyle.Lowered ) isDefault = false;
			// Null is returned only when the base returns null and Style is Lowered. The base
			// returns null only for Raised, so this method returns an array in every case.
			if( baseEnums == null ) { if( isDefault ) return null; }
			else { for( int i = 0; i < baseEnums.Length; ++i ) { retVal[ i + 1 ] = baseEnums[ i ]; } }
			return retVal;
		}
		public override void SetEnumsData(int[] enums, int start_index)
		{
			// Consumes one slot for this class and hands the next index to PanelBevel, which
			// consumes its own Style slot, mirroring GetEnumsData.
			if( start_index >= enums.Length ) return;
			Style = (Ixvotix.BasicLab.BevelStyle)enums[ start_index ];
			base.SetEnumsData( enums, start_index + 1 );
		}
		/// <summary>
		/// Every constructor forwards to the matching PanelBevel constructor, whose member
		/// initialization also covers this class.
		/// </summary>
		public PanelInnerBevel() : base()
		{
		}
		public PanelInnerBevel( Vcl.IVclContainer container ) : base( container )
		{
		}
		public PanelInnerBevel( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		public PanelInnerBevel( Vcl.IVclContainer container, string property_name, Ixvotix.InstrumentLab.PanelInnerBevel other ) : base( container, property_name, other )
		{
		}
		public PanelInnerBevel( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}
		public PanelInnerBevel( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.PanelInnerBevel other ) : base( container, handle, other )
		{
		}
		public PanelInnerBevel( System.IntPtr handle ) : base( handle )
		{
		}
	}

	namespace LocalImports
	{
		using System.Runtime.InteropServices;

		/// <summary>
		/// P/Invoke entry points that get and set Style on a native inner bevel by its instance
		/// handle.
		/// </summary>
		internal class PanelInnerBevel
		{
			[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
			public static extern /* VCL: Ixvotix.BasicLab.BevelStyle */ Ixvotix.BasicLab.BevelStyle ILGlassPanel_o_TILPanelInnerBevel_o_GetProperty_o_Style( System.IntPtr _Instance );

			[DllImport("VSInstrumentLabPkg260.bpl", SetLastError = true)]
			public static extern void ILGlassPanel_o_TILPanelInnerBevel_o_SetProperty_o_Style( System.IntPtr _Instance, /* VCL: Ixvotix.BasicLab.BevelStyle */ Ixvotix.BasicLab.BevelStyle _Value );
		}
	}
}
