// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Ixvotix.SignalLab.LocalImports;
	using Vcl;
	using Imports = Ixvotix.SignalLab.LocalImports.BasicGenericReal;
	using Vcl;
	using Ixvotix.Imports;
	using Vcl;
	using Ixvotix.Imports;

namespace Ixvotix.SignalLab.LocalImports
{
	// __t_VCL_OnStop -------
	internal class BasicGenericReal
	{
		/// <summary>
		/// Connects the OnStop handler base to the native setter and clearer.
		/// </summary>
		internal class __t_VCL_OnStop : Ixvotix.SignalLab._TSLBasicGenericReal_OnStop_EventHandler_
		{
			/// <summary>
			/// The owner goes to the handler base, and this class adds no state of its own; it only
			/// routes register and clear calls to the native library.
			/// </summary>
			public __t_VCL_OnStop( Object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// No EntryPoint is given, so the method name itself is the exported symbol looked up
			/// in the library, and renaming the method breaks the binding.
			/// </summary>
			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern nint SLBasicGenericReal_o_TSLBasicGenericReal_o_SetProperty_o_OnStop( nint _Instance, CallbackDelegateType CallbackFunc, nint CallbackInstance );

			/// <summary>
			/// The handler base calls this with the native handle, the callback delegate and an
			/// instance pointer. The marshaled function pointer does not keep the delegate alive,
			/// so the delegate must stay reachable until ClearDelegate runs.
			/// </summary>
			protected override void RegisterDelegate( nint aVCLHandle, Ixvotix.SignalLab._TSLBasicGenericReal_OnStop_EventHandler_.CallbackDelegateType aDelegate, nint aInstance )
			{
				SLBasicGenericReal_o_TSLBasicGenericReal_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
			}

			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern void SLBasicGenericReal_o_TSLBasicGenericReal_o_ClearProperty_o_OnStop( nint _Instance );

			/// <summary>
			/// Empties the native OnStop slot for this handle; it has to run before the delegate is
			/// let go, or native code could call into a collected delegate.
			/// </summary>
			protected override void ClearDelegate( nint aVCLHandle )
			{
				SLBasicGenericReal_o_TSLBasicGenericReal_o_ClearProperty_o_OnStop( aVCLHandle );
			}
		}


		/// <summary>
		/// The native property accessors and commands; each takes the object's handle as its first
		/// argument.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		internal static extern void SLBasicGenericReal_o_TSLBasicGenericReal_o_SetProperty_o_SynchronizeType( nint _Instance, Ixvotix.BasicLab.SynchronizeType Value );


		/// <summary>
		/// The enum crosses the boundary as its underlying integer value, so both sides must agree
		/// on the numbering of its members.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		internal static extern Ixvotix.BasicLab.SynchronizeType SLBasicGenericReal_o_TSLBasicGenericReal_o_GetProperty_o_SynchronizeType( nint _Instance );


		/// <summary>
		/// ARate is passed by value as a 64-bit double along with the start command.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		internal static extern void SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_SendStartCommand_o_Real( nint _Instance, Double ARate );


		/// <summary>
		/// Like the other commands, this takes only the handle and returns nothing; because
		/// SetLastError is set, an error code is available afterwards only through
		/// Marshal.GetLastPInvokeError.
		/// </summary>
		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		internal static extern void SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_SendStopCommand( nint _Instance );


		[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
		internal static extern void SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_ClearQueue( nint _Instance );


	}
}

namespace Ixvotix.SignalLab.LocalImports
{
	// __t_VCL_OnStart -------
	internal class BasicStartGenericReal
	{
		/// <summary>
		/// Connects the OnStart handler base to the native setter and clearer.
		/// </summary>
		internal class __t_VCL_OnStart : Ixvotix.SignalLab._TSLBasicStartGenericReal_OnStart_EventHandler_
		{
			/// <summary>
			/// Same pattern as the OnStop binding, but built on the start handler base and its own
			/// native setter and clearer.
			/// </summary>
			public __t_VCL_OnStart( Object aOwner ) : base( aOwner )
			{
			}

			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern nint SLBasicStartGenericReal_o_TSLBasicStartGenericReal_o_SetProperty_o_OnStart( nint _Instance, CallbackDelegateType CallbackFunc, nint CallbackInstance );

			/// <summary>
			/// Forwards the handle, delegate and instance pointer from the handler base to the
			/// native setter unchanged.
			/// </summary>
			protected override void RegisterDelegate( nint aVCLHandle, Ixvotix.SignalLab._TSLBasicStartGenericReal_OnStart_EventHandler_.CallbackDelegateType aDelegate, nint aInstance )
			{
				SLBasicStartGenericReal_o_TSLBasicStartGenericReal_o_SetProperty_o_OnStart( aVCLHandle, aDelegate, aInstance );
			}

			[System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true )]
			private static extern void SLBasicStartGenericReal_o_TSLBasicStartGenericReal_o_ClearProperty_o_OnStart( nint _Instance );

			/// <summary>
			/// Detaches the start callback for the handle; this must happen before the delegate is
			/// released.
			/// </summary>
			protected override void ClearDelegate( nint aVCLHandle )
			{
				SLBasicStartGenericReal_o_TSLBasicStartGenericReal_o_ClearProperty_o_OnStart( aVCLHandle );
			}
		}
	}
}
