/*
 * Declares the native entry points for a complex-data filter component: reading and writing its
 * buffer synchronization type, sending start and stop commands, and clearing its queue. Each entry
 * point takes the native instance handle as its first argument. A nested dispatcher binds the stop
 * notification. The event-handler base supplies a callback and an instance pointer, and the
 * overrides pass them to the native set and clear exports.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.SignalLab.LocalImports
{
	internal class BasicGenericComplex
	{
		#region Basic SynchronizeType
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern Ixvotix.BasicLab.SynchronizeType SLBasicGenericComplex_o_TSLBasicGenericComplex_o_GetProperty_o_SynchronizeType( IntPtr _Instance );
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericComplex_o_TSLBasicGenericComplex_o_SetProperty_o_SynchronizeType( IntPtr _Instance, Ixvotix.BasicLab.SynchronizeType _Value );
		#endregion C# SynchronizeType
		#region Basic SendStartCommand
		/// <summary>
		/// ARate is marshalled as a double and reaches the native start command unchanged.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericComplex_o_TSLBasicGenericComplex_o_Method_o_SendStartCommand_o_Real( IntPtr _Instance, double ARate );
		#endregion Basic SendStartCommand
		#region Basic SendStopCommand
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericComplex_o_TSLBasicGenericComplex_o_Method_o_SendStopCommand( IntPtr _Instance );
		#endregion Basic SendStopCommand
		#region Basic ClearQueue
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericComplex_o_TSLBasicGenericComplex_o_Method_o_ClearQueue( IntPtr _Instance );
		#endregion Basic ClearQueue
		#region Events SLBasicGenericComplex.OnStop
		/// <summary>
		/// Stop-event dispatcher; only the two native exports it calls are specific to this
		/// component type, and the rest comes from the notify-event handler base.
		/// </summary>
		internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
		{
			#region delegate Method
			[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern IntPtr SLBasicGenericComplex_o_TSLBasicGenericComplex_o_SetProperty_o_OnStop( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern void SLBasicGenericComplex_o_TSLBasicGenericComplex_o_ClearProperty_o_OnStop( IntPtr _Instance );

			public __t_VCL_OnStop( object aOwner ) : base( aOwner ) { }

			/// <summary>
			/// Passes the callback and its instance pointer together to the native set export for
			/// the handle the base supplies.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLBasicGenericComplex_o_TSLBasicGenericComplex_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Takes only the handle, so it detaches whatever stop callback is bound to that native
			/// instance.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLBasicGenericComplex_o_TSLBasicGenericComplex_o_ClearProperty_o_OnStop( aVCLHandle );
			}
			#endregion Delegate Method
		}
		#endregion Events Section
	}
}
