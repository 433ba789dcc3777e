/*
 * Wraps a native VU meter as a toolbox component derived from CommonMeter. Every public
 * constructor calls _VCL_InitializeDefaults, and so does MakeVCLInstance when m_InUpdate is zero.
 * That method loads the package and opens the native TALVUMeter instance before handing over to
 * CommonMeter's own initialization. The container and root constructors bracket the call with
 * m_InUpdate, so OpenVcl's third argument is false there unless in design mode.
 */
#pragma warning disable 1591

using System;

using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

using Ixvotix;
using System.Security.Cryptography;

using Vcl;

namespace Ixvotix.AudioLab
{
	[ToolboxItem( true )]
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.VUMeter.bmp")]
	[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
	[Description( "VU (Volume Unit) Meter." )]
	public class VUMeter : CommonMeter
	{

		static VUMeter()
		{
			TGlobalMap.RegisterVclName("TALVUMeter", "Ixvotix.AudioLab.VUMeter");
		}

		public new static void ____ForceInit____() {}

		/// <summary>
		/// Does nothing while m_InUpdate is non-zero. At zero it opens and initializes the native
		/// instance and then, unless called from AddRange, drops the internal storage.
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
		public VUMeter() : base(null, null, true)
		{
			_VCL_InitializeDefaults( false, false );
		}

		public VUMeter(IComponent root) : base(null, root, false)
		{
			// Example: m_InUpdate goes from 0 to 1 here, so OpenVcl receives m_FromDesignMode ||
			// false and MakeVCLInstance does nothing in the meantime; the counter is back at 0
			// when the constructor returns.
			++m_InUpdate;
                              _VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		public VUMeter(IContainer container) : base(container, null, false)
		{
			++m_InUpdate;
                              _VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}

		public VUMeter(bool FormInitSection) : base(null, null, false)
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public VUMeter(IComponent root, bool FormInitSection) : base(null, root, false)
		{
			// This constructor brackets the call with m_InLayerUpdate rather than m_InUpdate, so
			// OpenVcl's third argument depends on m_InUpdate as it stands.
			++m_InLayerUpdate;
                              _VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}

		protected VUMeter(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
		{
		}

		private static IntPtr _LoadVCLLibrary_()
		{
			return Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			// OpenVcl is skipped when Opened is true. In either case the base step receives Opened
			// = true, so this call chain opens the native instance at most once.
			if( ! Opened )
				OpenVcl( "TALVUMeter", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			// ______ Initialization Instruction(s) _____
			base._VCL_InitializeDefaults( FormInitSection, true );
		}
	}
}
