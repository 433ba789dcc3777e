/*
 * Declares P/Invoke entry points into a native library for an Ogg logging component, and each one
 * takes the native instance pointer as its first argument. The input pin, file name and enabled
 * flag are exposed as getter and setter exports, and Close and Flush are exposed as methods.
 * Callers must already hold a valid instance pointer. Because SetLastError is true,
 * Marshal.GetLastWin32Error can be read after any call.
 */
using System;
using System.Runtime.InteropServices;
using Ixvotix.SignalLab;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab.LocalImports
{
///<summary>Accepts digital AudioPackets and logs them to an .ogg file.</summary>

	class OggLogger
	{
		/// <summary>
		/// The input pin travels as a raw pointer both ways, so the value this getter returns can
		/// be passed straight back to the setter below.
		/// </summary>
		[DllImport(@"VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern IntPtr ALOggLogger_o_TALOggLogger_o_GetProperty_o_InputPin( IntPtr _Instance );

		/*
			void Set_InputPin( TALAudioProvider* InputPin )
		*/
		[DllImport(@"VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern void ALOggLogger_o_TALOggLogger_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

		/// <summary>
		/// This returns a raw pointer rather than a managed string, so the caller must marshal it.
		/// The setter, by contrast, sends a UTF-16 string through LPWStr.
		/// </summary>
		[DllImport(@"VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern IntPtr ALOggLogger_o_TALOggLogger_o_GetProperty_o_FileName( IntPtr _Instance );

		/*
			void Set_FileName( const String Value )
		*/
		[DllImport(@"VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern void ALOggLogger_o_TALOggLogger_o_SetProperty_o_FileName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );

		/// <summary>
		/// No MarshalAs is given, so this bool, like the setter's parameter, uses the default
		/// four-byte Win32 BOOL marshalling.
		/// </summary>
		[DllImport(@"VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern bool ALOggLogger_o_TALOggLogger_o_GetProperty_o_Enabled( IntPtr _Instance );

		/*
			void Set_Enabled( bool Value )
		*/
		[DllImport(@"VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern void ALOggLogger_o_TALOggLogger_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );

		/*
			void Close( )
		*/
		[DllImport(@"VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern void ALOggLogger_o_TALOggLogger_o_Method_o_Close( IntPtr _Instance );

		/*
			void Flush( )
		*/
		[DllImport(@"VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern void ALOggLogger_o_TALOggLogger_o_Method_o_Flush( IntPtr _Instance );
	}
}
