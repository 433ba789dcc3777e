/*
 * Binds the label to a separate native layer class. Initialization opens that class, with
 * OpenVcl's fourth argument set to true where Label passes false. It then calls Label's
 * initialization with Opened true, so Label does not open its own class but still copies Caption
 * and Color and creates the input pin. Afterwards the native Color is read into BackColor again at
 * this level.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;

using Vcl;
using Ixvotix.BasicLab;
using OpenWire.Proxy;

namespace Ixvotix.UserLab
{
	[ToolboxItem(false)]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.UserLabBasic.LabelLayer.bmp")]
	[Description("Layer drawing rotatable label.")]
	[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	public class LabelLayer : Label
	{
		static LabelLayer()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULLabelLayer", "Ixvotix.UserLab.LabelLayer" );
		}
		public new static void ____ForceInit____()
		{
		}
		override protected int GetIntColorType() { return 1; }

		/// <summary>
		/// This override is needed because _VCL_InitializeDefaults hides Label's method rather than
		/// overriding it. If Label's MakeVCLInstance were inherited, it would run Label's
		/// initialization and open the native TULLabel class instead of the layer class.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange = false )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

			    if( FromAddRange == false )
			    	VCL_DestroyIntStorage();
			}
		}
		
		public LabelLayer() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public LabelLayer( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false )
		{     
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public LabelLayer( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public LabelLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false )
		{     
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		protected LabelLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		private static System.IntPtr _LoadVCLLibrary_()
		{
 			return Ixvotix.UserLabBasic.Package.Get_Package();
		}

		/// <summary>
		/// Like Label's version, this method is non-virtual. Only calls made through a LabelLayer
		/// reference reach it, which is why the constructors and MakeVCLInstance here call it
		/// directly.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
            _LoadVCLLibrary_();

            if( Opened == false )
            	OpenVcl( "TULLabelLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

		    base._VCL_InitializeDefaults( FormInitSection, true );
            
            if( Get_VCL_Handle() != IntPtr.Zero )
            {
				bool SaveInInit = fInInit;
            	int Color = Vcl.Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
            	BackColor = Vcl.Imports.GetFromColorVCL( Color );
				fInInit = SaveInInit;
            }
		}
	}
}
