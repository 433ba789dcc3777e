/*
 * Wraps a native list of color and position pairs used for interpolation, with indexed access, a
 * count, Clear, Add and BeginUpdate/EndUpdate. Like GPColors it holds no managed state: each
 * member calls the matching import with Get_Own_Handle() at the time of the call. Items go both
 * ways as GPInterpolationColor values, while Add takes a Color and a float position separately,
 * and the import layer packs the color.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("GDI+ interpolation colors settings.")]
	public class GPInterpolationColors : Vcl.VclProperty
	{
		static GPInterpolationColors()
		{
			// Registers the native class name for this type; the empty ____ForceInit____ exists
			// only to trigger this static constructor.
			Vcl.TGlobalMap.RegisterVclName( "TLPGPInterpolationColors", "Ixvotix.SignalLab.GPInterpolationColors" );
		}

		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Description("Allows access to individual interpolation color/position pair.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public virtual GPInterpolationColor get_Items( int Index )
		{
			// The native call fills ReturnValue through an out parameter, so the managed layout of
			// GPInterpolationColor is what the marshaller maps the native data into.
			GPInterpolationColor ReturnValue; Ixvotix.SignalLab.LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_GetProperty_o_Items( Get_Own_Handle(), Index, out ReturnValue); return ReturnValue; 
		}

		/// <summary>
		/// Replaces the whole pair at Index in one call; there is no separate setter for only the
		/// color or only the position.
		/// </summary>
		public void set_Items( int Index, GPInterpolationColor value ) { Ixvotix.SignalLab.LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_SetProperty_o_Items( Get_Own_Handle(), Index, value ); }

		[System.ComponentModel.Description("Returns the count of interpolation colors.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public virtual int Count { get { return Ixvotix.SignalLab.LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_GetProperty_o_Count( Get_Own_Handle() ); } }

		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( (string) null )]
		[System.ComponentModel.Browsable( false )]
		public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { __VCL_SetBinaryDataProperty( value ); } }

		public void Clear()
		{
			Ixvotix.SignalLab.LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_Clear( Get_Own_Handle() );
		}

		/// <summary>
		/// The color is turned into its 32-bit ARGB form inside the import class before the native
		/// call; the position is passed unchanged, with no range check on this side.
		/// </summary>
		public void Add( System.Drawing.Color AColor, float APosition )
		{
			Ixvotix.SignalLab.LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_Add_o_TGPColor_o_Single( Get_Own_Handle(), AColor, APosition );
		}

		/// <summary>
		/// Forwards only to the native BeginUpdate; with no managed counter, the caller has to
		/// balance it with EndUpdate.
		/// </summary>
		public void BeginUpdate()
		{
			Ixvotix.SignalLab.LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_BeginUpdate( Get_Own_Handle() );
		}

		public void EndUpdate()
		{
			Ixvotix.SignalLab.LocalImports.GPInterpolationColors.LPGDIPlusProperties_o_TLPGPInterpolationColors_o_Method_o_EndUpdate( Get_Own_Handle() );
		}

		/// <summary>
		/// The constructors pass everything to the VclProperty base and add no state of their own.
		/// </summary>
		public GPInterpolationColors() : base()
		{
		}

		public GPInterpolationColors( Vcl.IVclContainer container ) : base( container )
		{
		}

		public GPInterpolationColors( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public GPInterpolationColors( Vcl.IVclContainer container, string property_name, GPInterpolationColors other ) : base( container, property_name, other )
		{
		}

		public GPInterpolationColors( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}

		public GPInterpolationColors( Vcl.IVclContainer container, System.IntPtr handle, GPInterpolationColors other ) : base( container, handle, other )
		{
		}

		public GPInterpolationColors( System.IntPtr handle ) : base( handle )
		{
		}

	}
}
