/*
 * Image variant registered under its own native layer class name; it adds no properties and
 * inherits storage handling from Image. Its constructors and MakeVCLInstance follow Image's
 * pattern, but setup opens the layer class and then chains into Image's setup with Opened true, so
 * each object opens one native instance.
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
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.UserLabBasic.ImageLayer.bmp")]
	[ToolboxItem(false)]
    [TypeConverter(typeof(VCLCopmonentConverter))]
	[Description("Layer drawing image.")]
	public class ImageLayer : Image
	{
		static ImageLayer()
		{
			
			// Registers the native layer class name the first time the type is touched.
			TGlobalMap.RegisterVclName( "TULImageLayer", "Ixvotix.UserLab.ImageLayer" );
			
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
			// Runs only while m_InUpdate is zero; outside AddRange the inherited storage is
			// discarded after opening.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		//---------------------------------------------------------------------------

		public ImageLayer() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		//---------------------------------------------------------------------------
		public ImageLayer( IComponent  root ) : base( null, root, false )
		{
			// Raising m_InUpdate makes the third OpenVcl argument false unless design mode is set.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}
		//---------------------------------------------------------------------------
		public ImageLayer( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		//---------------------------------------------------------------------------
		public ImageLayer( IComponent  root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}
		//---------------------------------------------------------------------------
		protected ImageLayer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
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
			// Passes true as the last OpenVcl argument, as ImageElement does.
			if( !Opened )
				OpenVcl( "TULImageLayer", FormInitSection, ( base.m_FromDesignMode || ( m_InUpdate == 0 ) ), true );
				
			// Image's setup runs without reopening and applies BackColor and the 240 by 200
			// default size.
			base._VCL_InitializeDefaults( FormInitSection, true );
					if( Get_VCL_Handle() != IntPtr.Zero )
					{
						// Color is read from the native instance again after Image's own read,
						// with fInInit preserved around the assignment.
						bool InInit = fInInit;
						int tempColor = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
						this.BackColor = Vcl.Imports.GetFromColorVCL( tempColor );
						
						fInInit = InInit;
					}
				}
	}
}
