/*
 * Adds a start notification to the complex filter component. The managed Started event keeps its
 * handlers in an event storage. The storage's dispatcher, created in _VCL_InitializeDefaults,
 * binds them to the native object through the set and clear exports declared above. Handlers can
 * be added before a native handle exists, and VCL_PopulateFromStorage later passes them to the
 * live handle. Teardown releases this level's dispatcher first and then lets the base release its
 * own.
 */
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	internal class BasicStartGenericComplex
	{
		#region Events SLBasicStartGenericComplex.OnStart
		internal class __t_VCL_OnStart : Ixvotix.BasicLab._TSLStartNotify_EventHandler_
		{
			#region delegate Method
			[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern IntPtr SLBasicGenericComplex_o_TSLBasicStartGenericComplex_o_SetProperty_o_OnStart( IntPtr _Instance, Ixvotix.BasicLab._TSLStartNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern void SLBasicGenericComplex_o_TSLBasicStartGenericComplex_o_ClearProperty_o_OnStart( IntPtr _Instance );

			public __t_VCL_OnStart( object aOwner ) : base( aOwner ) { }

			protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLStartNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLBasicGenericComplex_o_TSLBasicStartGenericComplex_o_SetProperty_o_OnStart( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLBasicGenericComplex_o_TSLBasicStartGenericComplex_o_ClearProperty_o_OnStart( aVCLHandle );
			}
			#endregion Delegate Method
		}
		#endregion Events Section
	}
}
namespace Ixvotix.SignalLab
{
	[Description( "Base class for generic complex filters." )]
	[System.ComponentModel.ToolboxItem(false) ]
	public class BasicStartGenericComplex : BasicGenericComplex
	{
		#region Events Event Storages
		/// <summary>
		/// Value holds the combined Started handlers and Dispatch the native binder; Dispatch is
		/// null before default setup and again after release.
		/// </summary>
		Vcl.VclEventStorage< Ixvotix.BasicLab.StartNotify, Ixvotix.SignalLab.LocalImports.BasicStartGenericComplex.__t_VCL_OnStart > __m_VCL_OnStart;
		#endregion Events Event Storage Section
		#region VCL
		#region _TLF_
		/// <summary>
		/// Maps the native class name to this managed type; runs once, before the type is first
		/// used.
		/// </summary>
		static BasicStartGenericComplex()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicStartGenericComplex", "Ixvotix.SignalLab.BasicStartGenericComplex" );
		}

		/// <summary>
		/// Calling this static member is enough to run the static constructor and so the name
		/// registration; new hides the base method of the same name.
		/// </summary>
		public static new void ____ForceInit____()
		{
		}
		#endregion _TLF_
		#region Events
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr hVCLHandle = Get_Own_Handle();
			if ( hVCLHandle != System.IntPtr.Zero )
			{
				// With a live handle, the dispatcher is given the current handler chain, including
				// handlers added while no handle existed.
				__m_VCL_OnStart.Dispatch.CheckReff( hVCLHandle, __m_VCL_OnStart.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		#endregion Event Storage Section
		#region Events Event
		[Description( "Occurs when the data pumping starts." )]
		public event Ixvotix.BasicLab.StartNotify Started
		{
			add
			{
				// Delegate.Combine appends to the chain, and then the whole chain, not only the
				// new handler, is passed with the current handle, which may still be zero.
				__m_VCL_OnStart.Value = (Ixvotix.BasicLab.StartNotify)System.Delegate.Combine(__m_VCL_OnStart.Value, value);
				__m_VCL_OnStart.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
			}
			remove
			{
				// Delegate.Remove drops the last matching entry and yields null once the chain is
				// empty, so RemoveReff can receive null after the final handler goes.
				__m_VCL_OnStart.Value = (Ixvotix.BasicLab.StartNotify)System.Delegate.Remove(__m_VCL_OnStart.Value, value);
				__m_VCL_OnStart.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
			}
		}
		#endregion Events Event Section
		#region PreRegistration
		/// <summary>
		/// Only this form passes true as from_default to the protected base constructor; the other
		/// public forms pass false.
		/// </summary>
		public BasicStartGenericComplex() : 
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public BasicStartGenericComplex( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			// m_InUpdate is raised only for the duration of default setup, and FormInitSection
			// becomes true whenever a root was given.
			++m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}
		public BasicStartGenericComplex( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			++m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			--m_InUpdate;
		}
		public BasicStartGenericComplex( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public BasicStartGenericComplex( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			// Brackets setup with m_InLayerUpdate rather than m_InUpdate.
			++m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}
		/// <summary>
		/// Does no default setup, because derived constructors chain here and then call
		/// _VCL_InitializeDefaults themselves, so setup runs once per object.
		/// </summary>
		protected BasicStartGenericComplex( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}
		/// <summary>
		/// Hides rather than overrides the base method. The base always runs first and is always
		/// told Opened is true. Only then is the Started dispatcher created.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnStart.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicStartGenericComplex.__t_VCL_OnStart( this );
		}
		#endregion PreRegistration
		#region Sync Calls
		/// <summary>
		/// Shared by both teardown paths, and the null check makes a second call do nothing. Native
		/// handlers are cleared before the dispatcher is disposed and dropped.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr hSelf = Get_Own_Handle();
			if ( __m_VCL_OnStart.Dispatch != null )
			{
				__m_VCL_OnStart.Dispatch.ClearReff( hSelf );
				__m_VCL_OnStart.Dispatch.Dispose();
				__m_VCL_OnStart.Dispatch = null;
			}
		}

		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			// This level releases before the base, the reverse of setup order.
			base.VCL_ReleaseDelegates();
		}
		/// <summary>
		/// Finalizer; passes false, the value for which __INT_Disposed below leaves this level's
		/// dispatcher alone.
		/// </summary>
		~BasicStartGenericComplex()
		{
			Dispose(false);
		}
		protected override void __INT_Disposed( bool disposing )
		{
			// The dispatcher is released only on explicit disposal; the base call always runs.
			if ( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			base.__INT_Disposed( disposing );
		}
		#endregion Sync Calls
		#endregion VCL
	}
}
