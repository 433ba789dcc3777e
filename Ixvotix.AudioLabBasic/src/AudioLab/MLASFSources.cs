/*
 * Declares a generator event delegate and a class of extern entry points into a native package.
 * These entry points read and write broadcast properties and run open, close and disconnect.
 * Pointer-valued properties cross as bare IntPtr values, while counts and switches cross as uint
 * and bool. SetLastError is set on each import, so the native error code is kept and can be read
 * right after the call through Marshal.GetLastWin32Error. A nested handler class connects the
 * native Status callback to managed code by overriding the register and clear hooks of its base
 * handler.
 */
using System;
using System.Drawing.Design;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Same sender-plus-args shape as the other notify delegates, with the sender typed as fully
	/// qualified System.Object.
	/// </summary>
	public delegate void AudioBufferGenEvent( System.Object Sender, AudioBufferGenEventArgs Args );
}

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// Holds only static extern declarations and a nested type, so callers use it without creating
	/// an instance.
	/// </summary>
	class ASFBaseBroadcast
	{
		/// <summary>
		/// Entry points for the broadcast native class; each takes the native instance handle
		/// first.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static global::System.IntPtr MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_GetProperty_o_LocalBroadcast( global::System.IntPtr _Instance );
		
		/// <summary>
		/// The value is passed as a raw pointer, so the marshaller converts nothing it points to.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static void MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_SetProperty_o_LocalBroadcast( global::System.IntPtr _Instance, global::System.IntPtr _Value );
		
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static global::System.IntPtr MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_GetProperty_o_PublishingPoints( global::System.IntPtr _Instance );
		
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static void MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_SetProperty_o_PublishingPoints( global::System.IntPtr _Instance, global::System.IntPtr _Value );
		
		/// <summary>
		/// MaxClients crosses as uint, range 0 to 4294967295, so a negative int from managed code
		/// must be cast and would arrive as a large count.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static uint MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_GetProperty_o_MaxClients( global::System.IntPtr _Instance );
		
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static void MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_SetProperty_o_MaxClients( global::System.IntPtr _Instance, uint _Value );

		/// <summary>
		/// With default marshalling, bool maps to a 4-byte Win32 BOOL, and any nonzero native value
		/// comes back as true.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static bool MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_GetProperty_o_LiveSource( global::System.IntPtr _Instance );
		
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static void MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_SetProperty_o_LiveSource( global::System.IntPtr _Instance, bool _Value );

		/// <summary>
		/// Open is the only action import that returns a result, so a failure to open is reported
		/// here; Close and Disconnect give no result back.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static bool MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_Method_o_Open( global::System.IntPtr _Instance );

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static void MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_Method_o_Close( global::System.IntPtr _Instance );

		[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
		public extern static void MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_Method_o_Disconnect( global::System.IntPtr _Instance );
		
		/// <summary>
		/// Bridges the native Status callback to managed code; the base class calls
		/// RegisterDelegate and ClearDelegate with the owning component's handle.
		/// </summary>
		internal class __t_VCL_OnStatus : _TMLWMFStatusEvent_EventHandler_
		{
			/// <summary>
			/// The owner object is forwarded unchanged to the base handler.
			/// </summary>
			public __t_VCL_OnStatus( object aOwner ) : base( aOwner ) {}

			/// <summary>
			/// Returns a pointer value that RegisterDelegate discards.
			/// </summary>
			[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
			private extern static global::System.IntPtr MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_SetProperty_o_OnStatus( global::System.IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[global::System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError = true )]
			private extern static void MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_ClearProperty_o_OnStatus( global::System.IntPtr _Instance );

			/// <summary>
			/// The marshalled function pointer does not keep the managed delegate alive, so
			/// aDelegate must stay referenced on the managed side while native code may still
			/// invoke it.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_SetProperty_o_OnStatus( aVCLHandle, aDelegate, aInstance );
			}			
			
			/// <summary>
			/// Undoes RegisterDelegate for the same handle; the registered delegate should only be
			/// released once this has returned.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				MLWMFBaseComponent_o_TMLASFBaseBroadcast_o_ClearProperty_o_OnStatus( aVCLHandle );
			}		
		}
	}
}
