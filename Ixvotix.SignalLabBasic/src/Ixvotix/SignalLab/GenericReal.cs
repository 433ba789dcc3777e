/*
 * Wraps the native TSLGenericReal component so that .NET code can handle its ProcessData event.
 * Every constructor goes through _VCL_InitializeDefaults, which loads the package, opens the
 * native instance and creates the event dispatcher kept in __m_VCL_OnProcessData. Adding or
 * removing a handler updates the stored delegate chain and passes it, with the native handle, to
 * that dispatcher. VCL_PopulateFromStorage re-checks the chain once a handle exists, and delegate
 * release or disposal clears and disposes the dispatcher. The nested LocalImports class supplies
 * the two native entry points that install and remove the callback.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;

namespace Ixvotix.SignalLab
{
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLabBasic.GenericReal.bmp")]
	[System.ComponentModel.Designer("Ixvotix.Design.SignalLabBasic.LocalComponentDesigner, Ixvotix.SignalLabBasic.Design")]
	[System.ComponentModel.Description("User defined filter for Real data.")]
	[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	[ToolboxItem(true)]
	public class GenericReal :
		BasicDelphiGenericReal
	{
		/// <summary>
		/// Pairs the managed subscriber chain (Value) with the native-side dispatcher (Dispatch);
		/// Dispatch is replaced on each _VCL_InitializeDefaults call and is null after
		/// VCL_Int_ReleaseDelegates.
		/// </summary>
		VclEventStorage<ProcessRealNotify, LocalImports.GenericReal.__t_VCL_OnProcessData> __m_VCL_OnProcessData;
		public static void ____ForceInit____()
		{
		}
		/// <summary>
		/// With a non-zero handle, CheckReff gets the current chain, so a handler added before the
		/// native instance existed can still be bound; a zero handle skips this.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr aHandle = Get_Own_Handle();
			if( aHandle != IntPtr.Zero )
				__m_VCL_OnProcessData.Dispatch.CheckReff( aHandle, __m_VCL_OnProcessData.Value );

			base.VCL_PopulateFromStorage();
		}
		[System.ComponentModel.Description("Occurs when a data buffer is received.")]
		public event ProcessRealNotify ProcessData
		{
			add
			{
				// The chain is updated before AddReff so the dispatcher receives the combined
				// delegate, including the new handler.
				__m_VCL_OnProcessData.Value += value;
				__m_VCL_OnProcessData.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProcessData.Value );
			}
			remove
			{
				__m_VCL_OnProcessData.Value -= value;
				// RemoveReff receives the chain after removal, which is null once the last handler
				// has gone.
				__m_VCL_OnProcessData.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProcessData.Value );
			}
		}
		public override void MakeVCLInstance( bool FromAddRange )
		{
			// While an update is in progress (m_InUpdate above zero), nothing is re-created here.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults(false, false );
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		public GenericReal()
			:
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public GenericReal( System.ComponentModel.IComponent root )
			:
			base( null, root, false )
		{
			// Raising the counter makes the flag passed to OpenVcl, m_FromDesignMode || m_InUpdate
			// == 0, equal to m_FromDesignMode alone during this call.
			m_InUpdate += 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate -= 1;
		}

		public GenericReal( System.ComponentModel.IContainer container )
			:
			base( container, null, false )
		{
			m_InUpdate += 1;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate -= 1;
		}
		public GenericReal( bool FormInitSection )
			:
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public GenericReal( System.ComponentModel.IComponent root, bool FormInitSection )
			:
			base( null, root, false )
		{
			// This overload raises m_InLayerUpdate, not m_InUpdate, so the OpenVcl flag stays true
			// when m_InUpdate is zero; its FormInitSection argument is not used, root != null is
			// passed instead.
			m_InLayerUpdate += 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate -= 1;
		}
		protected GenericReal( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLabBasic.Package.Get_Package();
		}
		/// <summary>
		/// The order matters: the package is loaded before the native class is opened, the base is
		/// told the instance is already open (true), and the dispatcher is created last, for the
		/// instance just opened.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TSLGenericReal", FormInitSection, ( m_FromDesignMode || m_InUpdate == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnProcessData.Dispatch = new LocalImports.GenericReal.__t_VCL_OnProcessData( this );
		}
		/// <summary>
		/// The native callback is cleared for the current handle before the dispatcher is disposed;
		/// the null check makes any later call, e.g. VCL_ReleaseDelegates followed by
		/// __INT_Disposed, do nothing.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr aHandle = Get_Own_Handle();
			if( __m_VCL_OnProcessData.Dispatch != null )
			{
				__m_VCL_OnProcessData.Dispatch.ClearReff( aHandle );
				__m_VCL_OnProcessData.Dispatch.Dispose();
				__m_VCL_OnProcessData.Dispatch = null;
			}
		}
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}
		~GenericReal()
		{
			Dispose( false );
		}
		/// <summary>
		/// Delegates are released here only on explicit disposal; the finaliser path (disposing
		/// false) skips this step.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();

			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// Maps the native class name to this .NET type once, before the first instance is created.
		/// </summary>
		static GenericReal()
		{
			TGlobalMap.RegisterVclName( "TSLGenericReal", "Ixvotix.SignalLab.GenericReal" );
		}
	}
}

namespace Ixvotix.SignalLab.LocalImports
{
	class GenericReal
	{
		internal class __t_VCL_OnProcessData : _TSLProcessRealNotify_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", SetLastError=true)]
			static extern IntPtr SLGenericReal_o_TSLGenericReal_o_SetProperty_o_OnProcessData( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", SetLastError=true)]
			static extern void SLGenericReal_o_TSLGenericReal_o_ClearProperty_o_OnProcessData( IntPtr _Instance );
			public __t_VCL_OnProcessData( object aOwner ) : base( aOwner ) { }
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLGenericReal_o_TSLGenericReal_o_SetProperty_o_OnProcessData( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLGenericReal_o_TSLGenericReal_o_ClearProperty_o_OnProcessData( aVCLHandle );
			}
		}
	}
}
