/*
 * Wraps a native element created under the class name TVLExternalImageDisplayElement, with the
 * static constructor registering that name. Every public constructor runs _VCL_InitializeDefaults,
 * which opens the native instance and initializes the base. It then copies the native TabStop and
 * Color values into the managed TabStop and BackColor.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.VideoLab
{
	using Imports = Vcl.Imports;
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLabBasic.ExternalImageDisplayElement.bmp")]
	[TypeConverter(typeof(VCLCopmonentConverter))]
	[ToolboxItem(false)]
	[Description("Component element drawing video.")]
	public class ExternalImageDisplayElement : Ixvotix.VideoLab.BasicImageDisplayElement
	{
		static public void ____ForceInit____()
		{}

		#region Boolean Methods

		/// <summary>
		/// Reports true unconditionally to the base class.
		/// </summary>
		protected override bool GetIntHasTabStop()
		{
			return true;
		}
		#endregion

		#region Integer Methods

		/// <summary>
		/// Returns the fixed colour type 1 to the base class.
		/// </summary>
		protected override Int32 GetIntColorType()
		{
			return 1;
		}
		#endregion


		#region Initialization Code

		static ExternalImageDisplayElement()
		{
			TGlobalMap.RegisterVclName("TVLExternalImageDisplayElement", "Ixvotix.VideoLab.ExternalImageDisplayElement");
		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Skipped entirely while m_InUpdate is non-zero. Otherwise defaults are rebuilt, and
			// pending storage is dropped unless the call comes from AddRange.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );

				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public ExternalImageDisplayElement() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public ExternalImageDisplayElement( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// The raised counter makes m_InUpdate == 0 false during OpenVcl, so only
			// m_FromDesignMode decides that flag.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public ExternalImageDisplayElement( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public ExternalImageDisplayElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			m_InLayerUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate --;
		}

		protected ExternalImageDisplayElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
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
				OpenVcl( "TVLExternalImageDisplayElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

			base._VCL_InitializeDefaults( FormInitSection, true );

			// Managed properties are synced only when a native handle exists; with a zero handle
			// they are left unchanged.
			if( Get_VCL_Handle() != IntPtr.Zero )
			{
				// fInInit is saved before the two setters and restored after them, so any change
				// they make to it does not outlast this block.
				bool saveinInit = fInInit;

				// A native value of 0 maps to false and any other value to true; the colour
				// integer is converted by GetFromColorVCL.
				TabStop = ( Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "TabStop" ) == 0 ? false : true );
				Int32 tmpColor = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
				BackColor = Imports.GetFromColorVCL( tmpColor );

				fInInit = saveinInit;
			}
		} // _VCL_InitializeDefaults
		#endregion
	} // class ExternalImageDisplayElement
} // namespace VideoLab
