/*
 * Extends the external segment clock element with a native type of its own,
 * "TILExternalSegmentClockMatrixLayer", and inherits Position, Size and teardown. Its initializer
 * opens this type name and then runs the parent initializer with Opened=true. That skips the
 * parent's OpenVcl but still rebuilds Position and Size.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Matrix layer drawing 7, 9, 14 or 16 segment clock.")]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalSegmentClockMatrixLayer.bmp")]
	public class ExternalSegmentClockMatrixLayer : Ixvotix.InstrumentLab.ExternalSegmentClockElement
	{
		/// <summary>
		/// Same gate as the parent: no work while m_InUpdate is nonzero. Otherwise this class's
		/// initializer runs, and interim storage is dropped unless called from an add-range path.
		/// </summary>
		public override void MakeVCLInstance(bool FromAddRange)
		{
			if( m_InUpdate != 0 )
				return;
			_VCL_InitializeDefaults( false, false );
			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
		public ExternalSegmentClockMatrixLayer()
		: base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public ExternalSegmentClockMatrixLayer( IComponent root )
		: base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InUpdate;
		}
		public ExternalSegmentClockMatrixLayer( bool FormInitSection )
		: base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public ExternalSegmentClockMatrixLayer( IComponent root, bool FormInitSection )
		: base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InLayerUpdate;
		}
		protected ExternalSegmentClockMatrixLayer( IContainer container, IComponent root, bool from_default )
		: base( container, root, from_default )
		{
		}
		private static IntPtr _LoadVCLLibrary_() {
			return Package.Get_Package();
		}
		/// <summary>
		/// Hides the parent method of the same name instead of overriding it, so this class's
		/// constructors reach this version. The base call passes Opened=true so that only this
		/// class's type name is opened.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TILExternalSegmentClockMatrixLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );
			base._VCL_InitializeDefaults( FormInitSection, true );
			if( this.Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool fTempInit = fInInit; fInInit = false;
				fInInit = fTempInit;
			}
		}
		/// <summary>
		/// Registers this class's native name; ____ForceInit____ below exists to trigger it.
		/// </summary>
		static ExternalSegmentClockMatrixLayer()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILExternalSegmentClockMatrixLayer", "Ixvotix.InstrumentLab.ExternalSegmentClockMatrixLayer" );
		}
		public static void ____ForceInit____() {}
		protected override int GetIntColorType()
		{
			return (int)TVclIntColor.clAlphaColor;
		}
	}
}
