/*
 * Wraps the native TSLExternalScopeMatrixLayer object as a component. The static constructor maps
 * that native class name to this type, and each public constructor opens the native object through
 * _VCL_InitializeDefaults. That method then chains to the ExternalScopeElement version with Opened
 * set to true, so the native object is opened once before the inherited Position and Size wrappers
 * are rebuilt.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
	#pragma warning disable 1591
	[Description("A scope matrix component layer.")]
    [ToolboxItem(false)]
    [ToolboxBitmap(typeof( LPResFinder ), "Ixvotix.PlotLabBasic.ExternalScopeMatrixLayer.bmp")]
    [TypeConverterAttribute(typeof( Vcl.VCLCopmonentConverter))]
	public class ExternalScopeMatrixLayer : ExternalScopeElement
	{
		static ExternalScopeMatrixLayer()
		{
			TGlobalMap.RegisterVclName( "TSLExternalScopeMatrixLayer", "Ixvotix.PlotLab.ExternalScopeMatrixLayer" );
		}
		/// <summary>
		/// Empty on purpose: a call to any static member runs the static constructor first, so
		/// calling this is enough to register the name mapping.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}

		protected override bool GetIntHasTabStop()
		{
			return true;
		}

		protected override int GetIntColorType()
		{
			return 1;
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public ExternalScopeMatrixLayer() : 
				base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ExternalScopeMatrixLayer( System.ComponentModel.IComponent root ) : 
				base( null, root, false )
		{
			// While m_InUpdate is above zero, the third OpenVcl argument reduces to
			// m_FromDesignMode for the duration of the set-up.
			++m_InUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InUpdate;
		}

		public ExternalScopeMatrixLayer( bool FormInitSection ) : 
				base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ExternalScopeMatrixLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : 
				base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InLayerUpdate;
		}

		protected ExternalScopeMatrixLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
				base( container, root, from_default )
		{
		}

		static private IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.PlotLabBasic.Package.Get_Package();
		}

		/// <summary>
		/// Hides the ExternalScopeElement version. Passing true to base stops that version from
		/// opening its own class name over this one, but it still recreates Position and Size.
		/// </summary>
		protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			bool lOpened = Opened;
			if( !lOpened )
				lOpened = OpenVcl( "TSLExternalScopeMatrixLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );

			base._VCL_InitializeDefaults( FormInitSection, true );

			if( Get_VCL_Handle() != IntPtr.Zero )
			{
				bool lSaveInInit = fInInit;
				TabStop = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "TabStop" ) != 0;
				int lColor = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
				BackColor = Vcl.Imports.GetFromColorVCL( lColor );
				fInInit = lSaveInInit;
			}
		}
	}
	#pragma warning restore 1591
}
