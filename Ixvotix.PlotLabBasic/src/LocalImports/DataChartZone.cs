/*
 * Declares native imports for the channels and axis-index properties, then builds two zone layers
 * on BasicDisplayZone. DisplayZone adds an owned Points collection, and DataChartZone adds an
 * owned Channels collection and overrides both axis indices with a default of 0. Each layer
 * handles only its own child in construction, disposal, storage destruction and update, and chains
 * every step to its base. Because of this, a DataChartZone passes through three levels of each
 * step in a fixed order.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	internal class DataChartZone
	{
		/// <summary>
		/// Each extern takes the native instance handle first; getters return the value and setters
		/// take it as a second argument. With SetLastError set, the native error code can be read
		/// through Marshal.GetLastWin32Error right after a call.
		/// </summary>
		[DllImport ( "VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern IntPtr SLDataChart_o_TSLDataChartZone_o_GetProperty_o_Channels( IntPtr _Instance);
		
		[DllImport ( "VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern void SLDataChart_o_TSLDataChartZone_o_SetProperty_o_Channels( IntPtr _Instance, IntPtr _Value );
		
		[DllImport ( "VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern int SLDataChart_o_TSLDataChartZone_o_GetProperty_o_XAxisIndex( IntPtr _Instance);
		
		[DllImport ( "VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern void SLDataChart_o_TSLDataChartZone_o_SetProperty_o_XAxisIndex( IntPtr _Instance, int _Value );
		
		[DllImport ( "VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern int SLDataChart_o_TSLDataChartZone_o_GetProperty_o_YAxisIndex( IntPtr _Instance);
		
		[DllImport ( "VSSignalLabScopePkg260.bpl", SetLastError = true)]
		public static extern void SLDataChart_o_TSLDataChartZone_o_SetProperty_o_YAxisIndex( IntPtr _Instance, int _Value );
		
	}
}

namespace Ixvotix.PlotLab
{
	[ToolboxItem( false )]
	[Description( "Display zone collection item." )]
	
	public class DisplayZone : Ixvotix.PlotLab.BasicDisplayZone
	{
		static DisplayZone()
		{
			// Registers the native class name for this type, as the base class does for its own.
			TGlobalMap.RegisterVclName( "TSLDisplayZone", "Ixvotix.PlotLab.DisplayZone" );
		}

		// A dummy function used to force VCL initialization
		public static void ____ForceInit____()
		{
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[Browsable( true )]
        [Description( "Collection of zone points." )]
		public virtual DisplayZonePoints Points 
		{ 
			get { return __m_VCL_Points; }
			// Same replace pattern as Brush. The new collection copies from value, the old one is
			// detached and disposed, and then value itself is disposed.
			set
			{
				System.IDisposable el = __m_VCL_Points;
				Remove_VCL_Child( __m_VCL_Points );
				__m_VCL_Points = new DisplayZonePoints( this, "Points", value );
				VclProperty.DisposeElement( ref el );
				value.Dispose();
			}
		}

		/// <summary>
		/// Runs after the base constructor, so the Brush, Pen and event dispatchers already exist
		/// when Points is created. Points copies other.Points when other is given.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, DisplayZone other ) 
		{
            if( other != null )
                __m_VCL_Points = new DisplayZonePoints( this, "Points", other.Points );
            else
                __m_VCL_Points = new DisplayZonePoints( this, "Points" );
		}

		public DisplayZone() 
		{
			_VCL_InitMembers( null, null );
		}
		public DisplayZone( IVclContainer container ) : base( container )
		{		
			_VCL_InitMembers( container, null );
		}
		public DisplayZone( IVclContainer container, string property_name ) : base( container, property_name )
		{		
			_VCL_InitMembers( container, null );
		}
		public DisplayZone( IVclContainer container, string property_name, DisplayZone other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DisplayZone( IVclContainer container, IntPtr handle ) : base( container, handle ) 
		{
			_VCL_InitMembers( container, null );
		}
		public DisplayZone( IVclContainer container, IntPtr handle, DisplayZone other ) : base( container, handle, other ) 
		{
			_VCL_InitMembers( container, other );
		}
		public DisplayZone( IntPtr handle ) : base( handle ) 
		{
			_VCL_InitMembers( null, null );
		}

		~DisplayZone()
		{
			Dispose( false );
		}

		/// <summary>
		/// Points is disposed on both the finalizer and the explicit path. The base then releases
		/// the dispatchers, brush and pen.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_Points );
			base.__INT_Disposed( disposing );
		}

		/// <summary>
		/// Destroys this layer's child storage first, then lets the base handle brush and pen.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Points.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void VCLUpdate()
		{
			// The base rebuilds dispatchers, brush and pen first. Points is then replaced with an
			// empty default collection, and the old one is disposed afterwards.
			base.VCLUpdate();
			System.IDisposable Temp_1 = __m_VCL_Points;
			Remove_VCL_Child( __m_VCL_Points );
			__m_VCL_Points = new DisplayZonePoints( this, "Points" );
			VclProperty.DisposeElement( ref Temp_1 );
		}

		DisplayZonePoints __m_VCL_Points;
	}
}

namespace Ixvotix.PlotLab
{
	[ToolboxItem( false )]
	[Description( "Data chart zone." )]
	
	public class DataChartZone : Ixvotix.PlotLab.DisplayZone
	{
		static DataChartZone()
		{
			TGlobalMap.RegisterVclName( "TSLDataChartZone", "Ixvotix.PlotLab.DataChartZone" );
		}

		// A dummy function used to force VCL initialization
		public static void ____ForceInit____()
		{
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Content )]
		[Browsable( true )]
        [Description( "Collection of channels that will be checked if intersecting with the zone." )]
		public virtual DisplayZoneChannelLinks Channels 
		{ 
			get { return __m_VCL_Channels; }
			// Same replace pattern as Points; the assigned collection is disposed once it has been
			// copied.
			set
			{
				System.IDisposable el = __m_VCL_Channels;
				Remove_VCL_Child( __m_VCL_Channels );
				__m_VCL_Channels = new DisplayZoneChannelLinks( this, "Channels", value );
				VclProperty.DisposeElement( ref el );
				value.Dispose();
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Specifies the index of the X axis the element will be associated with." )]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		public override int XAxisIndex
		{ 
			// Passes 0 to the base getter helper. The setter simply forwards to the base, as does
			// the one for YAxisIndex.
			get { return __VCL_Getter_XAxisIndex( 0 ); }
			set { base.XAxisIndex = value; }
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Specifies the index of the Y axis the element will be associated with." )]
		[Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Browsable( true )]
		public override int YAxisIndex
		{ 
			get { return __VCL_Getter_YAxisIndex( 0 ); }
			set { base.YAxisIndex = value; }
		}

		/// <summary>
		/// Runs last, after both base layers have initialized, and copies other.Channels when other
		/// is given.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, DataChartZone other ) 
		{
            if( other != null )
                __m_VCL_Channels = new DisplayZoneChannelLinks( this, "Channels", other.Channels );
            else
                __m_VCL_Channels = new DisplayZoneChannelLinks( this, "Channels" );
		}

		public DataChartZone() 
		{
			_VCL_InitMembers( null, null );
		}
		public DataChartZone( IVclContainer container ) : base( container )
		{		
			_VCL_InitMembers( container, null );
		}
		public DataChartZone( IVclContainer container, string property_name ) : base( container, property_name )
		{		
			_VCL_InitMembers( container, null );
		}
		public DataChartZone( IVclContainer container, string property_name, DataChartZone other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public DataChartZone( IVclContainer container, IntPtr handle ) : base( container, handle ) 
		{
			_VCL_InitMembers( container, null );
		}
		public DataChartZone( IVclContainer container, IntPtr handle, DataChartZone other ) : base( container, handle, other ) 
		{
			_VCL_InitMembers( container, other );
		}
		public DataChartZone( IntPtr handle ) : base( handle ) 
		{
			_VCL_InitMembers( null, null );
		}

		~DataChartZone()
		{
			Dispose( false );
		}

		/// <summary>
		/// Disposes Channels, after which DisplayZone disposes Points and BasicDisplayZone releases
		/// dispatchers, brush and pen.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			VclProperty.DisposeElement( ref __m_VCL_Channels );
			base.__INT_Disposed( disposing );
		}

		public override void VCL_DestroyIntStorage()
		{
			__m_VCL_Channels.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}

		public override void VCLUpdate()
		{
			// The order is BasicDisplayZone (dispatchers, brush and pen), then DisplayZone
			// (Points), then Channels here, which is reset to an empty default collection.
			base.VCLUpdate();
			System.IDisposable Temp_1 = __m_VCL_Channels;
			Remove_VCL_Child( __m_VCL_Channels );
			__m_VCL_Channels = new DisplayZoneChannelLinks( this, "Channels" );
			VclProperty.DisposeElement( ref Temp_1 );
		}

		DisplayZoneChannelLinks __m_VCL_Channels;
	}
}
