// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Static P/Invoke declarations for the native generic-int component, plus a nested wrapper
	/// that hooks its OnStop event. Every entry point takes the native instance handle first. None
	/// of them names an EntryPoint, so each C# method name is also the exported symbol it binds to.
	/// </summary>
	internal class BasicGenericInt
	{
		#region Basic SynchronizeType
		/// <summary>
		/// The SynchronizeType enum crosses into native code as its underlying integer value, both
		/// when read here and when written by the setter below.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern Ixvotix.BasicLab.SynchronizeType SLBasicGenericInt_o_TSLBasicGenericInt_o_GetProperty_o_SynchronizeType( IntPtr _Instance );
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericInt_o_TSLBasicGenericInt_o_SetProperty_o_SynchronizeType( IntPtr _Instance, Ixvotix.BasicLab.SynchronizeType _Value );
		#endregion C# SynchronizeType
		#region Basic SendStartCommand
		/// <summary>
		/// ARate reaches the native start command unchanged as a double.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_SendStartCommand_o_Real( IntPtr _Instance, double ARate );
		#endregion Basic SendStartCommand
		#region Basic SendStopCommand
		/// <summary>
		/// Takes only the handle, unlike the start command, which also carries a rate.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_SendStopCommand( IntPtr _Instance );
		#endregion Basic SendStopCommand
		#region Basic ClearQueue
		/// <summary>
		/// Takes only the handle; no result comes back to the managed side.
		/// </summary>
		[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		public static extern void SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_ClearQueue( IntPtr _Instance );
		#endregion Basic ClearQueue
		#region Events SLBasicGenericInt.OnStop
		/// <summary>
		/// One instance is created per component in _VCL_InitializeDefaults and disposed when its
		/// delegates are released.
		/// </summary>
		internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
		{
			#region delegate Method
			/// <summary>
			/// The native side keeps only a function pointer to CallbackFunc. The managed delegate
			/// must therefore stay referenced until the ClearProperty call, or the garbage
			/// collector may reclaim it while native code can still call it. CallbackInstance is
			/// passed through beside it.
			/// </summary>
			[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern IntPtr SLBasicGenericInt_o_TSLBasicGenericInt_o_SetProperty_o_OnStop( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			/// <summary>
			/// Removes the native OnStop hook for the given handle; no delegate or instance pointer
			/// is needed.
			/// </summary>
			[DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern void SLBasicGenericInt_o_TSLBasicGenericInt_o_ClearProperty_o_OnStop( IntPtr _Instance );

			/// <summary>
			/// aOwner goes unchanged to the base constructor; this wrapper adds no state of its
			/// own.
			/// </summary>
			public __t_VCL_OnStop( object aOwner ) : base( aOwner ) { }

			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				// The IntPtr returned by the native setter is discarded here.
				SLBasicGenericInt_o_TSLBasicGenericInt_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Supplies the native clear call for the base class's ClearDelegate hook, mirroring
			/// RegisterDelegate above.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLBasicGenericInt_o_TSLBasicGenericInt_o_ClearProperty_o_OnStop( aVCLHandle );
			}
			#endregion Delegate Method
		}
		#endregion Events Section
	}
}
