/*
 * Wraps a native VCL external label matrix layer, reusing ExternalLabelElement for text and the
 * input pin. Each constructor chains to the base's protected constructor, which does nothing, and
 * then runs this class's own _VCL_InitializeDefaults. That opens the native object under the
 * layer's VCL name and calls the base initialiser with Opened set to true. The base then copies
 * Caption into Text and creates InputPin on this object instead of opening a second one.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;
using OpenWire;
using OpenWire.Proxy;
using Ixvotix.UserLab;
using Ixvotix.UserLab.LocalImports;

namespace Ixvotix.UserLab
{
	[System.ComponentModel.Description("Matrix layer drawing external text label.")]
	[ToolboxItem(false)]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.UserLabBasic.ExternalLabelMatrixLayer.bmp")]
	[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	public class ExternalLabelMatrixLayer : ExternalLabelElement
	{

		static ExternalLabelMatrixLayer()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULExternalLabelMatrixLayer", "Ixvotix.UserLab.ExternalLabelMatrixLayer" );
		}


		public static void ____ForceInit____()
		{

		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// While m_InUpdate is nonzero, as inside the root constructor, this does nothing;
			// otherwise it rebuilds defaults and, unless FromAddRange is true, destroys the
			// internal storage.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}

		}
		public ExternalLabelMatrixLayer() : base( null, null, true )
		{

			_VCL_InitializeDefaults( false, false );

		}
		public ExternalLabelMatrixLayer( IComponent root ) : base( null, root, false )
		{

			++ m_InUpdate;

			_VCL_InitializeDefaults( ( root != null ), false ); 

			-- m_InUpdate;
		}

		public ExternalLabelMatrixLayer( bool FormInitSection ) : base( null, null, false )
		{

			_VCL_InitializeDefaults( FormInitSection, false );

		}

		public ExternalLabelMatrixLayer( IComponent root, bool FormInitSection ) : base( null, root, false )
		{

			// Only m_InLayerUpdate is raised here, so m_InUpdate keeps its current value when
			// OpenVcl reads it.
			++ m_InLayerUpdate;

			_VCL_InitializeDefaults( ( root != null ), false ); 

			-- m_InLayerUpdate;
		}

		protected ExternalLabelMatrixLayer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{

		}
		#region Component Settings

		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.UserLabBasic.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_(); 

			if( !Opened )
				OpenVcl( "TULExternalLabelMatrixLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

			base._VCL_InitializeDefaults( FormInitSection, true );
			if ( Get_VCL_Handle() != IntPtr.Zero )
			{
				bool oldFInInit= fInInit;
				fInInit= FormInitSection;
				fInInit= oldFInInit;
			}
		}

		#endregion Component Settings
	}
}
