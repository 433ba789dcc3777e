using System;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Meter component backed by the native "TALRMSMeter" object; everything apart from opening
	/// comes from CommonMeter.
	/// </summary>
	[System.ComponentModel.Description("RMS (Root Mean Square) Meter.")]
	[System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
	[System.ComponentModel.ToolboxItem(true)]
	[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
	[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.RMSMeter.bmp")]
	public class RMSMeter : Ixvotix.AudioLab.CommonMeter
	{
		/// <summary>
		/// Maps the native class name to this type; it runs before first use or when
		/// ____ForceInit____ is called.
		/// </summary>
		static RMSMeter()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TALRMSMeter", "Ixvotix.AudioLab.RMSMeter" );
		}

		public static void ____ForceInit____()
		{
		}
		/// <summary>
		/// Does nothing while an update count is open; outside a range add it also drops held
		/// storage.
		/// </summary>
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public  RMSMeter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		/// <summary>
		/// The update count makes OpenVcl defer applying values unless in design mode.
		/// </summary>
		public  RMSMeter( System.ComponentModel.IComponent root ) : base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InUpdate;
		}
		public  RMSMeter( System.ComponentModel.IContainer container ) : base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( ( container != null ), false );
			--m_InUpdate;
		}
		public  RMSMeter( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		/// <summary>
		/// This overload raises m_InLayerUpdate instead of m_InUpdate and ignores FormInitSection,
		/// passing root != null in its place.
		/// </summary>
		public  RMSMeter( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( ( root != null ), false );
			--m_InLayerUpdate;
		}
		protected  RMSMeter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}

		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.AudioLab.Package.Get_Package();
		}
		/// <summary>
		/// The package must be loaded before OpenVcl; the base runs with Opened set to true so that
		/// it does not reopen.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !( Opened ) )
				OpenVcl( "TALRMSMeter", FormInitSection, (m_FromDesignMode || ( m_InUpdate == 0 )), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
	}

}
