/*
 * Adds sending of complex output buffers to the start-capable complex filter component. SendData
 * unwraps a managed ComplexBuffer into its native proxy and passes it to a native export together
 * with the component's handle. This level has no events or storage of its own. Its constructors
 * mirror those of BasicStartGenericComplex and rely on that class's default setup.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.SignalLab.LocalImports
{
	internal class BasicDelphiGenericComplex
	{
		#region Basic SendData
		/// <summary>
		/// The buffer crosses as the imported ISLComplexBuffer interface, not as the managed
		/// wrapper type.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericComplex_o_TSLBasicDelphiGenericComplex_o_Method_o_SendData_o_ISLComplexBuffer( IntPtr _Instance, Ixvotix.Imports.ISLComplexBuffer AOutBuffer );
		#endregion Basic SendData
	}
}
namespace Ixvotix.SignalLab
{
	[Description( "Base class for generic complex filters." )]
	[System.ComponentModel.ToolboxItem(false) ]
	public class BasicDelphiGenericComplex : BasicStartGenericComplex
	{
		#region VCL
		#region _TLF_
		static BasicDelphiGenericComplex()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicDelphiGenericComplex", "Ixvotix.SignalLab.BasicDelphiGenericComplex" );
		}

		public static new void ____ForceInit____()
		{
		}
		#endregion _TLF_
		#region Methods
		/// <summary>
		/// The proxy is read from AOutBuffer before the native call, so a null buffer throws
		/// NullReferenceException here; the handle is read at call time.
		/// </summary>
		public void SendData( Ixvotix.SignalLab.ComplexBuffer AOutBuffer )
		{
			LocalImports.BasicDelphiGenericComplex.SLBasicGenericComplex_o_TSLBasicDelphiGenericComplex_o_Method_o_SendData_o_ISLComplexBuffer( Get_Own_Handle(), AOutBuffer.GetDelphiProxy() );
		}
		#endregion Methods Section
		#region PreRegistration
		/// <summary>
		/// Each public constructor calls the inherited _VCL_InitializeDefaults exactly once, so
		/// only one Started dispatcher is created per object.
		/// </summary>
		public BasicDelphiGenericComplex() : 
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public BasicDelphiGenericComplex( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		public BasicDelphiGenericComplex( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
		public BasicDelphiGenericComplex( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public BasicDelphiGenericComplex( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}
		/// <summary>
		/// Lets further subclasses chain through without running default setup at this level.
		/// </summary>
		protected BasicDelphiGenericComplex( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}
		#endregion PreRegistration
		#endregion VCL
	}
}
