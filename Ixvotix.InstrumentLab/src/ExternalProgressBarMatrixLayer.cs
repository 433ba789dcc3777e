/*
 * Reuses every property, buffer and pin of ExternalProgressBarElement but opens the native
 * TILExternalProgressBarMatrixLayer class instead. Each constructor goes through the base's
 * protected constructor, whose body is empty, and then calls this class's _VCL_InitializeDefaults.
 * That method opens this class's name and calls the base version with Opened true. The base then
 * skips its own open but still creates and registers the input pin.
 */
using System;

namespace Ixvotix.InstrumentLab
{
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder),"Ixvotix.InstrumentLab.ExternalProgressBarMatrixLayer.bmp")]
	[System.ComponentModel.Description("Matrix layer drawing progress bar.")]
	[System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ))]
	[System.ComponentModel.ToolboxItem(false)]

	public class ExternalProgressBarMatrixLayer : Ixvotix.InstrumentLab.ExternalProgressBarElement
	{
		static ExternalProgressBarMatrixLayer()
		{
			Vcl.TGlobalMap.RegisterVclName( "TILExternalProgressBarMatrixLayer", "Ixvotix.InstrumentLab.ExternalProgressBarMatrixLayer" );
		}

		static public new void ____ForceInit____()
		{
			// void
		}


		protected override int GetIntColorType()
		{
			return 2;
		}

		/// <summary>
		/// Overridden so re-initialization calls this class's _VCL_InitializeDefaults and opens the
		/// matrix-layer name, not the base one.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate != 0)
				return;
			_VCL_InitializeDefaults( false, false );

			if( ! FromAddRange )
				this.VCL_DestroyIntStorage();
		}

		public ExternalProgressBarMatrixLayer() : base(((System.ComponentModel.IContainer)( null )), ((System.ComponentModel.IComponent)( null )), true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ExternalProgressBarMatrixLayer( System.ComponentModel.IComponent root ) : base(((System.ComponentModel.IContainer)( null )), root, false)
		{
			m_InUpdate += 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate -= 1;
		}

		public ExternalProgressBarMatrixLayer( bool FormInitSection ) : base(((System.ComponentModel.IContainer)( null )), ((System.ComponentModel.IComponent)( null )), false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ExternalProgressBarMatrixLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base(((System.ComponentModel.IContainer)( null )), root, false)
		{
			m_InLayerUpdate += 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate -= 1;
		}

		protected ExternalProgressBarMatrixLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static private System.IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.InstrumentLab.Package.Get_Package();
		}

		/// <summary>
		/// Declared new, so the version that runs depends on the static type at the call site; the
		/// constructors and MakeVCLInstance here call this one.
		/// </summary>
		protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( ! Opened )
			{
				this.OpenVcl( "TILExternalProgressBarMatrixLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
			}

			base._VCL_InitializeDefaults( FormInitSection, true );

			if( this.Get_VCL_Handle() != System.IntPtr.Zero )
			{
				bool __OldInit = fInInit;
				try
				{
					fInInit = true;
				}

				finally
				{
					fInInit = __OldInit;
				}
			}

		}
	}
}
