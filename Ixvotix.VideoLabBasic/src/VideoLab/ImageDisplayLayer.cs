/*
 * Wraps a native layer created under the class name TVLImageDisplayLayer on top of ImageDisplay.
 * Construction goes through _VCL_InitializeDefaults: it opens the native instance unless already
 * opened, initializes the base with Opened true, and copies the native TabStop and Color into the
 * managed properties when a handle exists.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.VideoLab
{
	using Imports = Vcl.Imports;
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLabBasic.ImageDisplayLayer.bmp")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[ToolboxItem(false)]
	[Description("Layer drawing video.")]
	public class ImageDisplayLayer : Ixvotix.VideoLab.ImageDisplay
	{
		static public void ____ForceInit____()
		{}

		#region Boolean Methods

		/// <summary>
		/// Returns true regardless of state.
		/// </summary>
		protected override bool GetIntHasTabStop()
		{
			return true;
		}
		#endregion

		#region Integer Methods

		/// <summary>
		/// Hands the base class the constant colour type 1.
		/// </summary>
		protected override Int32 GetIntColorType()
		{
			return 1;
		}
		#endregion


		#region Initialization Code

		static ImageDisplayLayer()
		{
			TGlobalMap.RegisterVclName("TVLImageDisplayLayer", "Ixvotix.VideoLab.ImageDisplayLayer");
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// No work while m_InUpdate is non-zero. Outside AddRange, pending storage is also
			// destroyed after the reinitialization.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public ImageDisplayLayer() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ImageDisplayLayer( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// During this constructor, OpenVcl receives m_FromDesignMode as its third argument,
			// because m_InUpdate == 0 is false.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public ImageDisplayLayer( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ImageDisplayLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			// Uses the layer counter, which leaves the OpenVcl flag dependent on m_InUpdate's
			// existing value.
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}

		protected ImageDisplayLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static private IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.VideoLabBasic.Package.Get_Package();
		} // _LoadVCLLibrary_

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();

			if( ! Opened )
				OpenVcl( "TVLImageDisplayLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

			base._VCL_InitializeDefaults( FormInitSection, true );

			// Only a non-zero handle triggers the copy of native values.
			if( Get_VCL_Handle() != IntPtr.Zero )
			{
				// fInInit is put back to its saved value once TabStop and BackColor are set.
				bool saveinInit = fInInit;

				// Zero maps to false and non-zero to true, and the colour is converted with
				// GetFromColorVCL.
				TabStop = ( Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "TabStop" ) == 0 ? false : true );
				Int32 tmpColor = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
				BackColor = Imports.GetFromColorVCL( tmpColor );

				fInInit = saveinInit;
			}
		} // _VCL_InitializeDefaults
		#endregion
	} // class ImageDisplayLayer
} // namespace VideoLab
