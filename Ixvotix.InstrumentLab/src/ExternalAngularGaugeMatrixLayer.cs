/*
 * Registers the native matrix-layer class and opens it through the same initialization chain as
 * ExternalAngularGaugeElement, adding no properties of its own. Its initializer opens the native
 * object under its own class name and passes Opened true upward. Value, Min, Max, the input pin,
 * Position and Size therefore all come from the base classes, working on that single native
 * object.
 */
using System;
using System.ComponentModel;
using Vcl;
using System.Windows.Forms;
using System.Drawing;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalAngularGaugeMatrixLayer.bmp")]
	[System.ComponentModel.ToolboxItem(false)]
	[Description("Matrix layer drawing angular gauge.")]
    [System.ComponentModel.TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ) )]
	public class ExternalAngularGaugeMatrixLayer : Ixvotix.InstrumentLab.ExternalAngularGaugeElement
	{

		static ExternalAngularGaugeMatrixLayer()
		{
			// Pairs this layer's native class name with its .NET type name; calling
			// ____ForceInit____ is enough to trigger it.
			TGlobalMap.RegisterVclName( "TILExternalAngularGaugeMatrixLayer", "Ixvotix.InstrumentLab.ExternalAngularGaugeMatrixLayer" );
		}

		protected override int GetIntColorType()
		{
			return 2;
		}

		public static new void ____ForceInit____()
		{

		}

		#region VCL
		/// <summary>
		/// Uses the same update guard and storage handling as the base classes. It calls this
		/// class's _VCL_InitializeDefaults, which hides the base one, so the native object opened
		/// is the matrix-layer class.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					this.VCL_DestroyIntStorage();
			}
		}


		/// <summary>
		/// Chains through protected constructors, so no base initializer opens a native object
		/// before this one does.
		/// </summary>
		public ExternalAngularGaugeMatrixLayer() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}


		public ExternalAngularGaugeMatrixLayer(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			m_InUpdate++;
			// Raises m_InUpdate during initialization, which makes MakeVCLInstance calls made
			// meanwhile do nothing.
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}


		public ExternalAngularGaugeMatrixLayer(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}


		public ExternalAngularGaugeMatrixLayer(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}


		protected ExternalAngularGaugeMatrixLayer(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		


		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
		{
			_LoadVCLLibrary_();

			if( ! Opened )
				OpenVcl( "TILExternalAngularGaugeMatrixLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

			// Passing Opened true keeps the parent initializer from opening a second native
			// object. It still rebuilds the input pin and the Position and Size wrappers.
			base._VCL_InitializeDefaults( FormInitSection, true );

			if( Get_VCL_Handle() != IntPtr.Zero ) {
bool t__fInInit = fInInit;
fInInit = t__fInInit;
			}
		}
		#endregion
	}
}
