/*
 * Lets .NET code fill output buffers for the native TSLGenericRealGen generator through its
 * Generate event. When native code calls back, StaticDispatch wraps the native buffer in a
 * RealBuffer and recovers the handler object from a GCHandle. Dispatch then packs the buffer and
 * both flags into RealBufferGenEventArgs, runs the subscribers and copies any changes back into
 * the by-reference arguments. GenericRealGen manages subscription and lifetime of that handler:
 * initialisation loads the package, opens the native instance and creates the dispatcher, and
 * release clears the native callback before disposing it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// Carries the buffer and two flags in both directions: a handler may replace OutBuffer and
	/// change Populated or Finished, and Dispatch reads all three back after the call.
	/// </summary>
	public class RealBufferGenEventArgs : System.EventArgs
	{	
		RealBuffer _m_AOutBuffer;
		public RealBuffer OutBuffer { get { return _m_AOutBuffer; } set { _m_AOutBuffer = value; }}
		bool _m_APopulated;
		public bool Populated { get { return _m_APopulated; } set { _m_APopulated = value; }}
		bool _m_AFinished;
		public bool Finished { get { return _m_AFinished; } set { _m_AFinished = value; }}
		public RealBufferGenEventArgs( RealBuffer _a_AOutBuffer, bool _a_APopulated, bool _a_AFinished )
		{
			_m_AOutBuffer = _a_AOutBuffer;
			_m_APopulated = _a_APopulated;
			_m_AFinished = _a_AFinished;
		}
	}
	public abstract class _TSLRealBufferGenEvent_EventHandler_ : _VCLBasicEventHandler_<RealBufferGenEvent>
	{
		protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
		public _TSLRealBufferGenEvent_EventHandler_( object aOwner ) : base( aOwner ) { }
		/// <summary>
		/// Runs the subscriber chain through mCallBack with mOwner as sender, then writes the
		/// possibly changed values back; P1, the native sender pointer, is not read. Example: entry
		/// Populated false, handler sets it true, so P3 is true when control returns to the native
		/// caller.
		/// </summary>
		void Dispatch( object P1, ref RealBuffer P2, ref bool P3, ref bool P4 )
		{
			RealBufferGenEventArgs InParameters = new RealBufferGenEventArgs( P2, P3, P4 );
			mCallBack( mOwner, InParameters  );
			P2 = InParameters.OutBuffer;
			P3 = InParameters.Populated;
			P4 = InParameters.Finished;
		}
		/// <summary>
		/// Called from native code: __Instance__ is the GCHandle pointer handed over at
		/// registration and is turned back into the handler object; __Handler__Instance__ is not
		/// read. The buffer left after dispatch returns as its proxy instance in PR2, and
		/// P_IsUsed_2 is always false.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Imports.ISLRealBuffer P2, out IntPtr PR2, out bool P_IsUsed_2, ref bool P3, ref bool P4 )
		{
			RealBuffer InP2 = new RealBuffer( P2 );
_TSLRealBufferGenEvent_EventHandler_ Instance = (_TSLRealBufferGenEvent_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr(__Instance__).Target;
			Instance.Dispatch( P1, ref InP2, ref P3, ref P4  );
			PR2 = InP2.GetDelphiProxy().GetInstance();
			P_IsUsed_2 = false;
		}
		protected override void IntClearDelegate()
		{
			m_Delegate = null;
		}
		/// <summary>
		/// The native callback is registered at most once per handler: later subscriptions find
		/// m_Delegate set and do nothing, and a zero handle defers registration until a handle
		/// exists.
		/// </summary>
		protected override void AddReffInt( IntPtr aHandle )
		{
			if( m_Delegate == null && aHandle != System.IntPtr.Zero )
			{
				m_Delegate = StaticDispatch;
				IntPtr Instance = (IntPtr)GCHandle;
				RegisterDelegate(aHandle, m_Delegate, Instance);
			}
		}
		/// <summary>
		/// Keeping the delegate in a field keeps it reachable, so the garbage collector cannot
		/// reclaim it while native code holds its function pointer; IntClearDelegate drops it.
		/// </summary>
		CallbackDelegateType m_Delegate = null;
		/// <summary>
		/// The parameter list must match what the native side invokes: the buffer arrives as an
		/// ISLRealBuffer interface, and the result goes back as a raw pointer in PR2.
		/// </summary>
		protected delegate void CallbackDelegateType(IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2, out IntPtr PR2, out bool P_IsUsed_2, ref bool P3, ref bool P4);
	}
	[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLabBasic.GenericRealGen.bmp")]
	[System.ComponentModel.Designer("Ixvotix.Design.SignalLabBasic.LocalComponentDesigner, Ixvotix.SignalLabBasic.Design")]
	[System.ComponentModel.Description("User defined generator for Real data.")]
	[TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	[ToolboxItem(true)]
	public class GenericRealGen :
		CommonRealGen
	{
		VclEventStorage<RealBufferGenEvent, LocalImports.GenericRealGen.__t_VCL_OnGenerate> __m_VCL_OnGenerate;
		public static void ____ForceInit____()
		{
		}
		public override void VCL_PopulateFromStorage()
		{
			IntPtr aHandle = Get_Own_Handle();
			if( aHandle != IntPtr.Zero )
				__m_VCL_OnGenerate.Dispatch.CheckReff( aHandle, __m_VCL_OnGenerate.Value );

			base.VCL_PopulateFromStorage();
		}
		[System.ComponentModel.Description("Occurs when a new buffer of data is generated.")]
		public event RealBufferGenEvent Generate
		{
			add
			{
				// The chain is combined before AddReff so the dispatcher sees whether any handler
				// is present.
				__m_VCL_OnGenerate.Value += value;
				__m_VCL_OnGenerate.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnGenerate.Value );
			}
			remove
			{
				__m_VCL_OnGenerate.Value -= value;
				// After the last handler is removed, RemoveReff receives a null chain.
				__m_VCL_OnGenerate.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnGenerate.Value );
			}
		}
		public override void MakeVCLInstance( bool FromAddRange )
		{
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults(false, false );
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}
		public GenericRealGen()
			:
			base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}
		public GenericRealGen( System.ComponentModel.IComponent root )
			:
			base( null, root, false )
		{
			// Raising m_InUpdate makes the OpenVcl flag follow m_FromDesignMode for the duration
			// of initialisation.
			m_InUpdate += 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate -= 1;
		}

		public GenericRealGen( System.ComponentModel.IContainer container )
			:
			base( container, null, false )
		{
			m_InUpdate += 1;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate -= 1;
		}
		public GenericRealGen( bool FormInitSection )
			:
			base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}
		public GenericRealGen( System.ComponentModel.IComponent root, bool FormInitSection )
			:
			base( null, root, false )
		{
			// m_InLayerUpdate is raised instead of m_InUpdate, and FormInitSection is replaced by
			// root != null.
			m_InLayerUpdate += 1;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate -= 1;
		}
		protected GenericRealGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
		{
		}
		static IntPtr _LoadVCLLibrary_()
		{
			return Ixvotix.SignalLabBasic.Package.Get_Package();
		}
		/// <summary>
		/// The package loads first, the base is told the instance is already open, and the
		/// dispatcher is built last so it belongs to the native instance just opened.
		/// </summary>
		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
			_LoadVCLLibrary_();
			if( !Opened )
				OpenVcl( "TSLGenericRealGen", FormInitSection, ( m_FromDesignMode || m_InUpdate == 0 ), false );
			base._VCL_InitializeDefaults( FormInitSection, true );
			__m_VCL_OnGenerate.Dispatch = new LocalImports.GenericRealGen.__t_VCL_OnGenerate( this );
		}
		/// <summary>
		/// The native callback is cleared before the dispatcher is disposed; setting Dispatch to
		/// null makes a repeated call a no-op.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			IntPtr aHandle = Get_Own_Handle();
			if( __m_VCL_OnGenerate.Dispatch != null )
			{
				__m_VCL_OnGenerate.Dispatch.ClearReff( aHandle );
				__m_VCL_OnGenerate.Dispatch.Dispose();
				__m_VCL_OnGenerate.Dispatch = null;
			}
		}
		protected override void VCL_ReleaseDelegates()
		{
			VCL_Int_ReleaseDelegates();
			base.VCL_ReleaseDelegates();
		}
		~GenericRealGen()
		{
			Dispose( false );
		}
		/// <summary>
		/// Delegates are released only when disposing is true, not from the finaliser.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
				VCL_Int_ReleaseDelegates();

			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// Registers the native-to-.NET name mapping once per type.
		/// </summary>
		static GenericRealGen()
		{
			TGlobalMap.RegisterVclName( "TSLGenericRealGen", "Ixvotix.SignalLab.GenericRealGen" );
		}
	}
}

namespace Ixvotix.SignalLab.LocalImports
{
	class GenericRealGen
	{
		internal class __t_VCL_OnGenerate : _TSLRealBufferGenEvent_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", SetLastError=true)]
			static extern IntPtr SLGenericRealGen_o_TSLGenericRealGen_o_SetProperty_o_OnGenerate( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", SetLastError=true)]
			static extern void SLGenericRealGen_o_TSLGenericRealGen_o_ClearProperty_o_OnGenerate( IntPtr _Instance );
			public __t_VCL_OnGenerate( object aOwner ) : base( aOwner ) { }
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLGenericRealGen_o_TSLGenericRealGen_o_SetProperty_o_OnGenerate( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLGenericRealGen_o_TSLGenericRealGen_o_ClearProperty_o_OnGenerate( aVCLHandle );
			}
		}
	}
}
