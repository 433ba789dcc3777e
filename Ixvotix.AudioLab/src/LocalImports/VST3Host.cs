/*
 * Declares P/Invoke entry points into one native library for a host object addressed by an IntPtr
 * instance handle: getters and setters for its properties, Open and Close calls, and a nested
 * handler that attaches or detaches a native error callback. Every import takes the handle as its
 * first argument, so a caller needs a live handle before any call. Getters for object-valued and
 * string-valued properties return raw pointers, and converting them is left to the caller.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
	/// <summary>
	/// The class holds only static extern declarations and no state. SetLastError=true on each
	/// import lets Marshal.GetLastWin32Error read the error code that the native call left.
	/// </summary>
	internal class VST3Host
	{
		/// <summary>
		/// Parameters, Processor and Editor each have a getter and setter pair that passes object
		/// handles as IntPtr, while Outputs, Inputs, Classes and Factory below have getters only.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Host_o_GetProperty_o_Parameters( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern void ALVST3Host_o_TALVST3Host_o_SetProperty_o_Parameters( IntPtr _Instance, IntPtr _Value  );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Host_o_GetProperty_o_Processor( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern void ALVST3Host_o_TALVST3Host_o_SetProperty_o_Processor( IntPtr _Instance, IntPtr _Value  );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Host_o_GetProperty_o_Editor( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern void ALVST3Host_o_TALVST3Host_o_SetProperty_o_Editor( IntPtr _Instance, IntPtr _Value  );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Host_o_GetProperty_o_Outputs( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Host_o_GetProperty_o_Inputs( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Host_o_GetProperty_o_Classes( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Host_o_GetProperty_o_Factory( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Host_o_GetProperty_o_FileName( IntPtr _Instance );
		/// <summary>
		/// LPWStr marshals the managed string as a null-terminated UTF-16 buffer for the duration
		/// of the call; the FileName, PresetFileName and HostName setters all use it.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern void ALVST3Host_o_TALVST3Host_o_SetProperty_o_FileName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value  );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Host_o_GetProperty_o_PresetFileName( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern void ALVST3Host_o_TALVST3Host_o_SetProperty_o_PresetFileName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value  );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern IntPtr ALVST3Host_o_TALVST3Host_o_GetProperty_o_HostName( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern void ALVST3Host_o_TALVST3Host_o_SetProperty_o_HostName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value  );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern UInt32 ALVST3Host_o_TALVST3Host_o_GetProperty_o_BufferSize( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern void ALVST3Host_o_TALVST3Host_o_SetProperty_o_BufferSize( IntPtr _Instance, UInt32 _Value  );
		/// <summary>
		/// With no MarshalAs, a bool return is marshaled as a 4-byte Win32 BOOL, so any nonzero
		/// native result reads as true; Open below is treated the same way.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern bool ALVST3Host_o_TALVST3Host_o_GetProperty_o_Opened( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern bool ALVST3Host_o_TALVST3Host_o_Method_o_Open( IntPtr _Instance );
		[DllImport( "VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true )]
		public static extern void ALVST3Host_o_TALVST3Host_o_Method_o_Close( IntPtr _Instance );

  		/// <summary>
  		/// Binds the OnError event to the generic error-event handler base: the two overrides
  		/// receive a callback delegate and a context pointer and route them to the native setter
  		/// and clearer for this event.
  		/// </summary>
  		internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
  		{
			[DllImport("VSIxvotix_VCL_AudioLab260.bpl",SetLastError = true)]
			private static extern IntPtr ALVST3Host_o_TALVST3Host_o_SetProperty_o_OnError(IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

			[DllImport("VSIxvotix_VCL_AudioLab260.bpl",SetLastError = true)]
			private static extern void ALVST3Host_o_TALVST3Host_o_ClearProperty_o_OnError(IntPtr _Instance);

  			public __t_VCL_OnError( object aOwner ) : base( aOwner )
  			{
  			}

  			protected override void RegisterDelegate(IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance)
  			{
  				// The IntPtr returned by the native setter is not kept.
  				ALVST3Host_o_TALVST3Host_o_SetProperty_o_OnError(aVCLHandle, aDelegate, aInstance);
  			}

  			protected override void ClearDelegate(IntPtr aVCLHandle)
  			{
  				ALVST3Host_o_TALVST3Host_o_ClearProperty_o_OnError(aVCLHandle);
  			}
  		}
	}
}
