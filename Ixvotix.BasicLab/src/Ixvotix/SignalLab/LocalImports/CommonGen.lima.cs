/*
 * Declares native calls for the generator's Enabled, ClockSource and PumpPriority properties and
 * its Pump, Start and Stop methods, all keyed by the native instance handle that BasicCommonGen
 * passes in. The nested __t_VCL_OnStop class decides when the native stop callback is attached or
 * detached. It treats __Intf as a flag that is set while a callback is attached.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	internal partial class BasicCommonGen
	{
		/// <summary>
		/// These calls take the handle from Get_Own_Handle, so BasicCommonGen uses them only when
		/// that handle is non-zero and otherwise keeps values in its temporary storage.
		/// </summary>
		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", CharSet = CharSet.Unicode, SetLastError = false, EntryPoint = "SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_Enabled" )]
		public static extern bool SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_Enabled( IntPtr _Instance );
		
		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", CharSet = CharSet.Unicode, SetLastError = false, EntryPoint = "SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_Enabled" )]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );
		
		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", CharSet = CharSet.Unicode, SetLastError = false, EntryPoint = "SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_ClockSource" )]
		public static extern ClockSource SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_ClockSource( IntPtr _Instance );
		
		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", CharSet = CharSet.Unicode, SetLastError = false, EntryPoint = "SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_ClockSource" )]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_ClockSource( IntPtr _Instance, ClockSource _Value );
		
		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", CharSet = CharSet.Unicode, SetLastError = false, EntryPoint = "SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_PumpPriority" )]
		public static extern uint SLCommonGen_o_TSLBasicCommonGen_o_GetProperty_o_PumpPriority( IntPtr _Instance );
		
		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", CharSet = CharSet.Unicode, SetLastError = false, EntryPoint = "SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_PumpPriority" )]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_SetProperty_o_PumpPriority( IntPtr _Instance, uint _Value );
		
		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", CharSet = CharSet.Unicode, SetLastError = false, EntryPoint = "SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Pump" )]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Pump( IntPtr Instance );
		
		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", CharSet = CharSet.Unicode, SetLastError = false, EntryPoint = "SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Start" )]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Start( IntPtr Instance );
		
		[ DllImport( "VSIxvotix.BasicLab.D16.bpl", CharSet = CharSet.Unicode, SetLastError = false, EntryPoint = "SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Stop" )]
		public static extern void SLCommonGen_o_TSLBasicCommonGen_o_Method_o_Stop( IntPtr Instance );

		public partial class __t_VCL_OnStop
		{
			public __t_VCL_OnStop __Intf;
			public Ixvotix.SignalLab.BasicCommonGen Owner;
			/// <summary>
			/// BasicCommonGen passes itself as AIntf, so Owner points back to the component whose
			/// Stopped event this object serves.
			/// </summary>
			public __t_VCL_OnStop( Ixvotix.SignalLab.BasicCommonGen AIntf = null) : base() { Owner = AIntf; }

			[ DllImport( "VSIxvotix.BasicLab.D16.bpl", CharSet = CharSet.Unicode, SetLastError = false, EntryPoint = "vclCommonGen_o_TCommonGen_o_SetOnStop" )]
			public static extern void vclCommonGen_o_TCommonGen_o_SetOnStop(  IntPtr _Inst, FEventUserOnStateChanged ReceiveProc, IntPtr ReceiverPtr);

			/// <summary>
			/// Runs from VCL_PopulateFromStorage once the native object exists. It attaches the
			/// callback whenever handlers are present, without checking __Intf, so handlers added
			/// before a real handle existed get connected then.
			/// </summary>
			public void CheckReff( IntPtr HandlePtr, EventHandler Value )
			{
				if( Value != null )
					vclCommonGen_o_TCommonGen_o_SetOnStop( HandlePtr, _UserOnStateChanged, Handle );
			}
	
			// Interface Reference Counting
			public void AddReff( IntPtr OwnHandle, EventHandler Value )
			{
				// Only the change from no handlers to some handlers calls into native code.
				// Further Stopped additions only grow the combined delegate kept in the owner's
				// event storage.
				if( __Intf == null && Value != null )
				{
					vclCommonGen_o_TCommonGen_o_SetOnStop( OwnHandle, _UserOnStateChanged, Handle );
					__Intf = this; // Create Reference
				}
			}

			// Interface Reference Counting
			public void RemoveReff( IntPtr OwnHandle, EventHandler Value )
			{
				// Value is the delegate left after removal. With two handlers, removing one leaves
				// Value non-null and nothing happens; removing the second makes it null and
				// detaches the callback.
				if( __Intf != null && Value == null ) // No More Notifications are Requred
				{
					// A null callback with a zero receiver pointer detaches the native event.
					vclCommonGen_o_TCommonGen_o_SetOnStop( OwnHandle, null, IntPtr.Zero );
					__Intf = null; // Release Reference
				}
			}

			/// <summary>
			/// Called during disposal to detach the callback even if handlers remain, so the native
			/// side holds no receiver after the owner is gone.
			/// </summary>
			public void ClearReff( IntPtr OwnHandle)
			{
				if( __Intf != null )
				{
					vclCommonGen_o_TCommonGen_o_SetOnStop( OwnHandle, null, IntPtr.Zero );
					__Intf = null; // Release Reference
				}
			}
		}
	}
}
