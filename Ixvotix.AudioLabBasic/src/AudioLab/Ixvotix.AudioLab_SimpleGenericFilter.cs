/*
 * Adds a ProcessData event and a SendData method on top of BasicGenericFilter. ProcessData
 * handlers are kept as a managed delegate chain. Its dispatcher receives the own handle and the
 * chain on every add and remove, and again in VCL_PopulateFromStorage before the base class
 * restores its stored values. SendData passes a buffer's proxy to the native side. The dispatcher
 * is created during default initialization after the base has set up its own dispatchers, and on
 * release or disposal it is cleared, disposed and nulled before the base releases Started and
 * Stopped.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem( false )]
	[System.ComponentModel.Description( "Base class for generic audio filters." )]
	public class SimpleGenericFilter : BasicGenericFilter
	{
		private Vcl.VclEventStorage< ProcessAudioNotify, Ixvotix.AudioLab.LocalImports.SimpleGenericFilter.__t_VCL_OnProcessData > __m_VCL_OnProcessData;
		static SimpleGenericFilter()
 		{
			Vcl.TGlobalMap.RegisterVclName( "TALSimpleGenericFilter", "Ixvotix.AudioLab.SimpleGenericFilter" );
		}
		public static void ____ForceInit____()
		{
		}
		
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr LV_Handle = Get_Own_Handle();
			// With a zero handle only the base runs, and the ProcessData chain is not passed to
			// the dispatcher here.
			if( LV_Handle != System.IntPtr.Zero )
			{
				__m_VCL_OnProcessData.Dispatch.CheckReff( LV_Handle,  __m_VCL_OnProcessData.Value );
			}
			base.VCL_PopulateFromStorage();
		}
		
		[System.ComponentModel.Description( "Occurs when a data buffer is received." )]
/* event */ public event ProcessAudioNotify ProcessData
		{
			add
			{
				// Each add or remove rebuilds the chain and hands the dispatcher the full result,
				// which is null after the last handler is removed.
				__m_VCL_OnProcessData.Value = System.Delegate.Combine( __m_VCL_OnProcessData.Value, value ) as ProcessAudioNotify;
				__m_VCL_OnProcessData.Dispatch.AddReff( Get_Own_Handle(),  __m_VCL_OnProcessData.Value );
			}
			remove
			{
				__m_VCL_OnProcessData.Value = System.Delegate.Remove( __m_VCL_OnProcessData.Value, value ) as ProcessAudioNotify;
				__m_VCL_OnProcessData.Dispatch.RemoveReff( Get_Own_Handle(),  __m_VCL_OnProcessData.Value );
			}
		}
		
		public void SendData( AudioBuffer AOutBuffer )
		{
			// A null AOutBuffer throws NullReferenceException here, before any native call is
			// made.
			Ixvotix.AudioLab.LocalImports.SimpleGenericFilter.ALBasicGenericFilter_o_TALSimpleGenericFilter_o_Method_o_SendData_o_IALAudioBuffer( Get_Own_Handle(), AOutBuffer.GetDelphiProxy() );
		}

		public SimpleGenericFilter() : 
			base( null, null, true )
		{
 			_VCL_InitializeDefaults( false, false );
		}		

		public SimpleGenericFilter( System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}		

		public SimpleGenericFilter( System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}		

		public SimpleGenericFilter( bool FormInitSection ) : 
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}		

		public SimpleGenericFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
			base( null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}		

 		protected SimpleGenericFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
			base( container, root, from_default )
		{
		}

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			// Created after base initialization, so the base dispatchers exist before this one.
			__m_VCL_OnProcessData.Dispatch = new Ixvotix.AudioLab.LocalImports.SimpleGenericFilter.__t_VCL_OnProcessData( this );
		}
		
		private void VCL_Int_ReleaseDelegates()
		{
 			System.IntPtr Instance = Get_Own_Handle();
			// The null check lets both release and later disposal call this, with the second call
			// doing nothing.
			if( __m_VCL_OnProcessData.Dispatch != null )
			{
				__m_VCL_OnProcessData.Dispatch.ClearReff( Instance );
				__m_VCL_OnProcessData.Dispatch.Dispose();
				__m_VCL_OnProcessData.Dispatch = null;
			}
		}


		protected override void VCL_ReleaseDelegates()
		{
			// This class's dispatcher is released first, then the base releases Started and
			// Stopped.
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}

		~SimpleGenericFilter()
		{
			Dispose( false );
		}
		
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			base.__INT_Disposed( disposing );
		}
	}
}
