/*
 * Wraps a native VCL time label element as a .NET component with no members of its own beyond
 * setup. The static constructor registers the VCL class name for this type, and calling
 * ____ForceInit____ triggers that registration. Each public constructor runs
 * _VCL_InitializeDefaults once. That loads the package, opens the native object unless Opened is
 * true, and passes Opened as true to the base so the base works on the same object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Vcl;
using OpenWire;
using OpenWire.Proxy;
using Ixvotix.UserLab;
using Ixvotix.UserLab.LocalImports;

namespace Ixvotix.UserLab
{
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.UserLabBasic.TimeLabelElement.bmp")]
	[ToolboxItem(false)]
	[System.ComponentModel.Description("Component element drawing time label.")]
	[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	public class TimeLabelElement : BasicLabelElement
	{

		static TimeLabelElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULTimeLabelElement", "Ixvotix.UserLab.TimeLabelElement" );
		}


		public static void ____ForceInit____()
		{

		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}

		}
		/// <summary>
		/// Passes true as from_default to the base, then initialises with the form-init flag off.
		/// </summary>
		public TimeLabelElement() : base( null, null, true )
		{

			_VCL_InitializeDefaults( false, false );

		}
		public TimeLabelElement( IComponent root ) : base( null, root, false )
		{

			++ m_InUpdate;

			_VCL_InitializeDefaults( ( root != null ), false ); 

			-- m_InUpdate;
		}

		public TimeLabelElement( bool FormInitSection ) : base( null, null, false )
		{

			_VCL_InitializeDefaults( FormInitSection, false );

		}

		/// <summary>
		/// FormInitSection is not read here; root != null is passed as the form-init flag, as in
		/// the root-only constructor.
		/// </summary>
		public TimeLabelElement( IComponent root, bool FormInitSection ) : base( null, root, false )
		{

			++ m_InLayerUpdate;

			_VCL_InitializeDefaults( ( root != null ), false ); 

			-- m_InLayerUpdate;
		}

		protected TimeLabelElement( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
		{

		}
		#region Component Settings

		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.UserLabBasic.Package.Get_Package();
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_(); 

			if( !Opened )
				OpenVcl( "TULTimeLabelElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

			base._VCL_InitializeDefaults( FormInitSection, true );
			if ( Get_VCL_Handle() != IntPtr.Zero )
			{
				bool oldFInInit= fInInit;
				fInInit= FormInitSection;
				fInInit= oldFInInit;
			}
		}

		#endregion Component Settings
	}
}
