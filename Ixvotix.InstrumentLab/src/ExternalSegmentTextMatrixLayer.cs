/*
 * Binds the matrix-layer variant of the external segment text element to its native object. Each
 * public constructor runs _VCL_InitializeDefaults, which loads the package and opens the native
 * object under the matrix-layer VCL name. It then calls the base initializer with Opened set to
 * true, so the base reuses that object and only rebuilds its Position and Size children.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;
namespace Ixvotix.InstrumentLab
{
	[ToolboxItem( false )]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalSegmentTextMatrixLayer.bmp")]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[Description("Matrix layer drawing text.")]
	public class ExternalSegmentTextMatrixLayer : 
		ExternalSegmentTextElement
	{
		/// <summary>
		/// Maps the native class name to this .NET type once, before any instance or static member
		/// is first used.
		/// </summary>
		static ExternalSegmentTextMatrixLayer()
		{
			TGlobalMap.RegisterVclName( "TILExternalSegmentTextMatrixLayer", "Ixvotix.InstrumentLab.ExternalSegmentTextMatrixLayer" );
		}
		public static void ____ForceInit____()
		{
		}

        protected override int GetIntColorType()
        {
            return 2;
        }

        /// <summary>
        /// Reinitializes only when no update is in progress; outside an AddRange call it then
        /// discards any values held in temporary storage.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		public 	ExternalSegmentTextMatrixLayer():
			base( null, null, true )
		{
            _VCL_InitializeDefaults(false, false);
		}
		public 	ExternalSegmentTextMatrixLayer( IComponent root ):
			base( null, root, false )
		{
			// With the counter at 1, m_InUpdate == 0 is false, so the OpenVcl flag depends on
			// m_FromDesignMode alone.
			m_InUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate --;
		}
		public 	ExternalSegmentTextMatrixLayer( bool FormInitSection ):
			base( null, null, false )
		{
            _VCL_InitializeDefaults( FormInitSection, false );
		}
		public 	ExternalSegmentTextMatrixLayer( IComponent root, bool FormInitSection):
			base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate --;
		}
		protected 	ExternalSegmentTextMatrixLayer( System.ComponentModel.IContainer container, IComponent root, bool from_default ):
			base( container, root, from_default )
		{
		}

        private static IntPtr _LoadVCLLibrary_()
        {
            return Ixvotix.InstrumentLab.Package.Get_Package();
        }	
        	protected 	void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TILExternalSegmentTextMatrixLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0), true );
			base._VCL_InitializeDefaults( FormInitSection, true);
			if( Get_VCL_Handle() != IntPtr.Zero )
			{
				bool OldFInInit = fInInit;
				try
				{
				}
				finally
				{
					fInInit = OldFInInit;
				}
			}
		}
	}

}
