/*
 * Provides a layer form of the segment clock that inherits Value, TimeSource and the input pin
 * from SegmentClock but opens the native object under its own class name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Vcl;

namespace Ixvotix.InstrumentLab
{	
	[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.InstrumentLab.SegmentClockLayer.bmp" )]
	[ToolboxItem( false )]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[Description("Layer drawing 7, 9, 14 or 16 segment clock.")]
	public class SegmentClockLayer : SegmentClock
	{
		static SegmentClockLayer()
		{
			TGlobalMap.RegisterVclName( "TILSegmentClockLayer", "Ixvotix.InstrumentLab.SegmentClockLayer" );
		}
	
		public static void ____ForceInit____() {}
	
		protected override int GetIntColorType() { return 2; }
	
		/// <summary>
		/// Only acts when m_InUpdate is zero. Buffered values are discarded unless FromAddRange is
		/// true.
		/// </summary>
		override public void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( FromAddRange == false )
					VCL_DestroyIntStorage(); // Destroy The Temporary Props Storage
			};
		}
			
		public SegmentClockLayer() : base( null, null, true ) 
		{
			_VCL_InitializeDefaults( false, false );
		}
			
		public SegmentClockLayer( IComponent root ) :  base( null, root, false )
		{
			// The counter stays raised only while init runs, so OpenVcl receives false for its
			// third argument unless m_FromDesignMode is set.
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}
		
		public SegmentClockLayer( bool FormInitSection ) :  base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
	
		public SegmentClockLayer( IComponent root, bool FormInitSection ) :  base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}
		
		protected SegmentClockLayer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		
		static IntPtr _LoadVCLLibrary_() { return Ixvotix.InstrumentLab.Package.Get_Package(); }
		
		#region Methods
		/// <summary>
		/// After opening its own native object, it calls SegmentClock's initializer with Opened
		/// true. That skips the second open but still rebuilds the input pin and continues the base
		/// chain.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TILSegmentClockLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
			
			base._VCL_InitializeDefaults( FormInitSection, true );
			if( Get_VCL_Handle() != IntPtr.Zero )
			{
				bool LInInit = fInInit;
				fInInit = LInInit;
			}
		}
		#endregion
	} // class SegmentClockLayer
} // namespace Ixvotix.InstrumentLab
