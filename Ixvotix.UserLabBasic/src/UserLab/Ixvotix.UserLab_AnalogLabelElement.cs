/*
 * Wraps a native VCL analog label element as a .NET component. The static constructor maps the VCL
 * class name to this type. Each public constructor then runs _VCL_InitializeDefaults, which loads
 * the package, opens the native object under that class name and passes the rest to the base
 * initialiser with Opened set to true. The root constructors raise m_InUpdate or m_InLayerUpdate
 * around that call, and these counters change how OpenVcl and MakeVCLInstance behave.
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
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.UserLabBasic.AnalogLabelElement.bmp")]
	[ToolboxItem(false)]
	[System.ComponentModel.Description("Component element drawing analog label.")]
	[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	public class AnalogLabelElement : BasicLabelElement
	{

		static AnalogLabelElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TULAnalogLabelElement", "Ixvotix.UserLab.AnalogLabelElement" );
		}


		public static void ____ForceInit____()
		{

		}

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Does nothing while a constructor holds m_InUpdate above zero; otherwise it rebuilds
			// defaults, and when FromAddRange is false it drops the internal storage after the
			// native object is made.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				if( !FromAddRange )
					VCL_DestroyIntStorage();
			}

		}
		public AnalogLabelElement() : base( null, null, true )
		{

			_VCL_InitializeDefaults( false, false );

		}
		public AnalogLabelElement( IComponent root ) : base( null, root, false )
		{

			++ m_InUpdate;

			_VCL_InitializeDefaults( ( root != null ), false ); 

			-- m_InUpdate;
		}

		public AnalogLabelElement( bool FormInitSection ) : base( null, null, false )
		{

			_VCL_InitializeDefaults( FormInitSection, false );

		}

		public AnalogLabelElement( IComponent root, bool FormInitSection ) : base( null, root, false )
		{

			++ m_InLayerUpdate;

			_VCL_InitializeDefaults( ( root != null ), false ); 

			-- m_InLayerUpdate;
		}

		protected AnalogLabelElement( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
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
				OpenVcl( "TULAnalogLabelElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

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
