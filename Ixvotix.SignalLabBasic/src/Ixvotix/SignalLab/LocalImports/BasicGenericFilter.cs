/*
 * Declares the native entry points for the generic block-data filter component: its buffer
 * synchronization type, start and stop commands, and queue clearing. Each entry point is addressed
 * by the native instance handle passed first. The nested stop dispatcher works like the complex
 * one. The handler base supplies the callback and instance pointer, and the overrides forward them
 * to the native set export or call the clear export for the handle.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.SignalLab.LocalImports
{
	internal class BasicGenericFilter
	{
		#region Basic SynchronizeType
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern Ixvotix.BasicLab.SynchronizeType SLBasicGenericFilter_o_TSLBasicGenericFilter_o_GetProperty_o_SynchronizeType( IntPtr _Instance );
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericFilter_o_TSLBasicGenericFilter_o_SetProperty_o_SynchronizeType( IntPtr _Instance, Ixvotix.BasicLab.SynchronizeType _Value );
		#endregion C# SynchronizeType
		#region Basic SendStartCommand
		/// <summary>
		/// ARate is passed as a double with no range check on the managed side.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericFilter_o_TSLBasicGenericFilter_o_Method_o_SendStartCommand_o_Real( IntPtr _Instance, double ARate );
		#endregion Basic SendStartCommand
		#region Basic SendStopCommand
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericFilter_o_TSLBasicGenericFilter_o_Method_o_SendStopCommand( IntPtr _Instance );
		#endregion Basic SendStopCommand
		#region Basic ClearQueue
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericFilter_o_TSLBasicGenericFilter_o_Method_o_ClearQueue( IntPtr _Instance );
		#endregion Basic ClearQueue
		#region Events SLBasicGenericFilter.OnStop
		/// <summary>
		/// Only the two native exports differ from the other stop dispatchers; the binding logic
		/// comes from the shared notify-event base.
		/// </summary>
		internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
		{
			#region delegate Method
			[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern IntPtr SLBasicGenericFilter_o_TSLBasicGenericFilter_o_SetProperty_o_OnStop( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern void SLBasicGenericFilter_o_TSLBasicGenericFilter_o_ClearProperty_o_OnStop( IntPtr _Instance );

			public __t_VCL_OnStop( object aOwner ) : base( aOwner ) { }

			/// <summary>
			/// Forwards the callback together with its instance pointer for the handle supplied by
			/// the base.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLBasicGenericFilter_o_TSLBasicGenericFilter_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Needs only the handle, since clearing removes the stop callback bound to that
			/// instance.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLBasicGenericFilter_o_TSLBasicGenericFilter_o_ClearProperty_o_OnStop( aVCLHandle );
			}
			#endregion Delegate Method
		}
		#endregion Events Section
	}
}
