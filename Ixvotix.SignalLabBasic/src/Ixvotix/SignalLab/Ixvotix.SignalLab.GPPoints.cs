/*
 * Wraps a native list of single-precision 2D points, with indexed read and write as PointF, a
 * count, Clear, Add and BeginUpdate/EndUpdate. Every member forwards to an import with
 * Get_Own_Handle() and keeps no managed copy, so values read reflect the native list at the time
 * of the call. Add takes X and Y as two separate floats instead of a PointF.
 */
namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("GDI+ list of point coordinates class.")]
	public class GPPoints : Vcl.VclProperty
	{
		static GPPoints()
		{
			Vcl.TGlobalMap.RegisterVclName( "TLPGPPoints", "Ixvotix.SignalLab.GPPoints" );
		}

		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Description("Allows access to individual point from the list.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public virtual System.Drawing.PointF get_Items( int Index )
		{
			// The point comes back through an out parameter that the native function fills.
			System.Drawing.PointF ReturnValue; Ixvotix.SignalLab.LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Items( Get_Own_Handle(), Index, out ReturnValue); return ReturnValue; 
		}

		public void set_Items( int Index, System.Drawing.PointF value ) { Ixvotix.SignalLab.LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_SetProperty_o_Items( Get_Own_Handle(), Index, value ); }

		[System.ComponentModel.Description("Returns the count of points.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Browsable( false )]
		public virtual int Count { get { return Ixvotix.SignalLab.LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_GetProperty_o_Count( Get_Own_Handle() ); } }

		[System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.DefaultValue( (string) null )]
		[System.ComponentModel.Browsable( false )]
		public override Vcl.VclBinaryData InternalData { get { return base.InternalData; } set { __VCL_SetBinaryDataProperty( value ); } }

		public void Clear()
		{
			Ixvotix.SignalLab.LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Clear( Get_Own_Handle() );
		}

		/// <summary>
		/// Adds one point from separate coordinates; to change an existing point, use set_Items
		/// with its index.
		/// </summary>
		public void Add( float X, float Y )
		{
			Ixvotix.SignalLab.LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_Add_o_Single_o_Single( Get_Own_Handle(), X, Y );
		}

		/// <summary>
		/// Forwards only to the native BeginUpdate; balancing it with EndUpdate is the caller's
		/// job.
		/// </summary>
		public void BeginUpdate()
		{
			Ixvotix.SignalLab.LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_BeginUpdate( Get_Own_Handle() );
		}

		public void EndUpdate()
		{
			Ixvotix.SignalLab.LocalImports.GPPoints.LPGDIPlusProperties_o_TLPGPPoints_o_Method_o_EndUpdate( Get_Own_Handle() );
		}

		/// <summary>
		/// None of the constructors add setup; all arguments go to the VclProperty base.
		/// </summary>
		public GPPoints() : base()
		{
		}

		public GPPoints( Vcl.IVclContainer container ) : base( container )
		{
		}

		public GPPoints( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}

		public GPPoints( Vcl.IVclContainer container, string property_name, GPPoints other ) : base( container, property_name, other )
		{
		}

		public GPPoints( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
		}

		public GPPoints( Vcl.IVclContainer container, System.IntPtr handle, GPPoints other ) : base( container, handle, other )
		{
		}

		public GPPoints( System.IntPtr handle ) : base( handle )
		{
		}

	}
}
