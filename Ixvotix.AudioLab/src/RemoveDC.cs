using System;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Filter component whose behaviour lives in the native "TALRemoveDC" object; this class only
	/// creates and opens that object.
	/// </summary>
	[System.ComponentModel.Description("Removes the DC component from the audio signal.")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.RemoveDC.bmp")]
	public class RemoveDC : Ixvotix.AudioLab.CommonFilter
	{
		/// <summary>
		/// Registers the native class name against this type so the shared map can resolve one from
		/// the other.
		/// </summary>
		static RemoveDC()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALRemoveDC", "Ixvotix.AudioLab.RemoveDC" );
		}

		/// <summary>
		/// Empty on purpose: calling it forces the static constructor, and with it the name
		/// registration, to run.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		/// <summary>
		/// Skipped while an update count is open, so an instance built inside a constructor is not
		/// opened twice.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				// Held values are kept when called from a range add, so they can still be applied
				// later.
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public  RemoveDC() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public  RemoveDC( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			// The count is raised around initialization so the native object opens without the
			// "apply now" flag unless in design mode.
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
		}
		public  RemoveDC( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( container != null ), false );
			--m_InUpdate;
		}
		public  RemoveDC( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public  RemoveDC( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InLayerUpdate;
		}
		protected  RemoveDC( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		/// <summary>
		/// The return value is ignored; the call only ensures the native package is loaded before
		/// opening.
		/// </summary>
		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.AudioLab.Package.Get_Package();
		}
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			// Opening must come before the base defaults, which run with Opened set to true.
			if( !( Opened ) )
				OpenVcl( "TALRemoveDC", FormInitSection, (m_FromDesignMode || ( m_InUpdate == 0 )), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
	}

}
