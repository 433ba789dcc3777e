/*
 * Element-based image variant registered under the native matrix-layer class name, inheriting
 * Position and Size from ImageElement. Setup opens the matrix-layer class, then chains through
 * ImageElement and Image with Opened true, so each run rebuilds the Position and Size wrappers and
 * applies the default size. Storage teardown and disposal are inherited unchanged.
 */
using Ixvotix.BasicLab;
using Ixvotix.UserLabBasic;
using System;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Text;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.UserLab
{
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.UserLabBasic.ImageMatrixLayer.bmp")]
	[ToolboxItem(false)]
    [TypeConverter(typeof(VCLCopmonentConverter))]
	[Description("Matrix layer drawing image.")]
	public class ImageMatrixLayer : ImageElement
	{
		static ImageMatrixLayer()
		{
			
			// Registers the native matrix-layer class name for this type.
			TGlobalMap.RegisterVclName( "TULImageMatrixLayer", "Ixvotix.UserLab.ImageMatrixLayer" );
			
		}
		
		public new static void ____ForceInit____()
		{
		}
		//---------------------------------------------------------------------------
		protected override int GetIntColorType()
		{
			return (int)TColorType.ctParent;
		}
		//---------------------------------------------------------------------------
		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Reopens only while m_InUpdate is zero; outside AddRange the inherited storage,
			// including the wrappers', is discarded.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		//---------------------------------------------------------------------------

		public ImageMatrixLayer() : base( null, null, true )
		{
			// The protected base constructors only pass arguments on, so opening happens solely in
			// this call.
			_VCL_InitializeDefaults( false, false );
		}
		//---------------------------------------------------------------------------
		public ImageMatrixLayer( IComponent  root ) : base( null, root, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}
		//---------------------------------------------------------------------------
		public ImageMatrixLayer( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		//---------------------------------------------------------------------------
		public ImageMatrixLayer( IComponent  root, bool FormInitSection ) : base( null, root, false )
		{
			// Raises m_InLayerUpdate rather than m_InUpdate, so the third OpenVcl argument is not
			// forced to false by this constructor.
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}
		//---------------------------------------------------------------------------
		protected ImageMatrixLayer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		//---------------------------------------------------------------------------
		static private IntPtr _LoadVCLLibrary_()
		{
			return(Ixvotix.UserLabBasic.Package.Get_Package() );
		}
		//---------------------------------------------------------------------------
		protected void _VCL_InitializeDefaults( bool  FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			// Opens the matrix-layer class with true as the last argument, like its parent.
			if( !Opened )
				OpenVcl( "TULImageMatrixLayer", FormInitSection, ( base.m_FromDesignMode || ( m_InUpdate == 0 ) ), true );
				
			// ImageElement's setup then rebuilds Position and Size without opening another native
			// instance.
			base._VCL_InitializeDefaults( FormInitSection, true );
					if( Get_VCL_Handle() != IntPtr.Zero )
					{
						bool InInit = fInInit;
						int tempColor = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
						this.BackColor = Vcl.Imports.GetFromColorVCL( tempColor );
						
						fInInit = InInit;
					}
				}
	}
}
