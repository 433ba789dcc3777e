/*
 * Wraps a color list held by a native object behind a handle, offering indexed read and write, a
 * count, Clear, Add and a BeginUpdate/EndUpdate pair, each forwarding to an imported native
 * function with Get_Own_Handle(). Unlike GPHatch it keeps no managed copy of its values, so every
 * member reads or writes through the handle at the moment of the call. Colors cross the boundary
 * as a 32-bit value with alpha in the top byte, then red, green, and blue in the low byte.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("GDI+ list of colors class.")]
	public class GPColors : Vcl.VclProperty
	{
		static GPColors()
		{
			// Maps the native class name to this managed type in the global map; ____ForceInit____
			// has an empty body, so calling it only makes sure this static constructor has run.
			Vcl.TGlobalMap.RegisterVclName( "TLPGPColors", "Ixvotix.SignalLab.GPColors" );
		}

		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Description("Allows access to individual color from the colors list.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public virtual System.Drawing.Color get_Items( int Index )
		{
			// The native getter returns the packed 32-bit color, and
			// Vcl.Imports.GetFromAlphaColorVCL turns it back into a Color.
			uint ReturnValue; ReturnValue = Ixvotix.SignalLab.LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_GetProperty_o_Items( Get_Own_Handle(), Index ); return Vcl.Imports.GetFromAlphaColorVCL( ReturnValue ); 
		}

		/// <summary>
		/// Packs the color by hand: for opaque red (A 255, R 255, G 0, B 0) the sum is 255 &lt;&lt;
		/// 16 plus 255 &lt;&lt; 24, which is 0xFFFF0000, the same bits Color.ToArgb gives on the
		/// Add path.
		/// </summary>
		public void set_Items( int Index, System.Drawing.Color value ) { Ixvotix.SignalLab.LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_SetProperty_o_Items( Get_Own_Handle(), Index, value.B + ( ( (uint) value.G ) << 8 ) + ( ( (uint) value.R ) << 16 ) + ( ( (uint) value.A ) << 24 ) ); }

		[System.ComponentModel.Description("Returns the count of colors.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public virtual int Count { get { return Ixvotix.SignalLab.LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_GetProperty_o_Count( Get_Own_Handle() ); } }

		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( (string) null )]
		[System.ComponentModel.Browsable( false )]
		public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { __VCL_SetBinaryDataProperty( value ); } }

		public void Clear()
		{
			Ixvotix.SignalLab.LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_Method_o_Clear( Get_Own_Handle() );
		}

		public void Add( System.Drawing.Color AColor )
		{
			Ixvotix.SignalLab.LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_Method_o_Add_o_TGPColor( Get_Own_Handle(), AColor );
		}

		/// <summary>
		/// Only forwards to the native BeginUpdate for this handle and keeps no managed counter, so
		/// matching each call with EndUpdate is left to the caller.
		/// </summary>
		public void BeginUpdate()
		{
			Ixvotix.SignalLab.LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_Method_o_BeginUpdate( Get_Own_Handle() );
		}

		public void EndUpdate()
		{
			Ixvotix.SignalLab.LocalImports.GPColors.LPGDIPlusProperties_o_TLPGPColors_o_Method_o_EndUpdate( Get_Own_Handle() );
		}

		/// <summary>
		/// No constructor does setup of its own; container, property name, handle and the source
		/// instance other all go straight to the VclProperty base.
		/// </summary>
		public GPColors() : base()
		{
		}

		public GPColors( Vcl.IVclContainer container ) : base( container )
		{
		}

		public GPColors( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public GPColors( Vcl.IVclContainer container, string property_name, GPColors other ) : base( container, property_name, other )
		{
		}

		public GPColors( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}

		public GPColors( Vcl.IVclContainer container, System.IntPtr handle, GPColors other ) : base( container, handle, other )
		{
		}

		public GPColors( System.IntPtr handle ) : base( handle )
		{
		}

	}
}
