/*
 * Wraps the native TSLScopeLayer object as a Scope component. The static constructor registers the
 * native-to-managed name pair, and every public constructor calls _VCL_InitializeDefaults. That
 * method opens the native object, lets the Scope base finish with Opened set to true, then copies
 * TabStop and Color back into the managed control.
 */
using System;
using Vcl;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Ixvotix.PlotLab
{
	#pragma warning disable 1591
	[Description("A scope drawing layer.")]
    [ToolboxItem(false)]
    [ToolboxBitmap(typeof( LPResFinder ), "Ixvotix.PlotLabBasic.ScopeLayer.bmp")]
    [TypeConverterAttribute(typeof( Vcl.VCLCopmonentConverter))]
	public class ScopeLayer : Scope
	{
		static ScopeLayer()
		{
			TGlobalMap.RegisterVclName( "TSLScopeLayer", "Ixvotix.PlotLab.ScopeLayer" );
		}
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

		/// <summary>
		/// Acts only when no update is in progress. The defaults are reloaded first; callers from
		/// AddRange keep the internal storage, and every other caller has it destroyed afterwards.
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

		public ScopeLayer() : 
				base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ScopeLayer( System.ComponentModel.IComponent root ) : 
				base( null, root, false )
		{
			// Raising m_InUpdate makes the third OpenVcl argument depend on m_FromDesignMode alone
			// while defaults are set.
			++m_InUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InUpdate;
		}

		public ScopeLayer( bool FormInitSection ) : 
				base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ScopeLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : 
				base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( !( root == null ), false );
			--m_InLayerUpdate;
		}

		protected ScopeLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
				base( container, root, from_default )
		{
		}

		static private IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.PlotLabBasic.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			bool lOpened = Opened;
			if( !lOpened )
				lOpened = OpenVcl( "TSLScopeLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );

			base._VCL_InitializeDefaults( FormInitSection, true );

			// Skipped when no native handle exists. fInInit is saved and restored so the TabStop
			// and BackColor setters leave that flag as it was.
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
