/*
 * Declares the native entry points through which managed code drives a video-output object that
 * lives in a native package library. Every function takes the object's native instance handle as
 * its first argument. Properties are read and written through separate Get/Set functions that pass
 * values as raw pointers. The Stop, Pause, Resume, Flush, Open and Close functions act on that
 * same handle, so the handle must stay valid for as long as any of these calls can be made.
 */
using System;
using System.Runtime.InteropServices;


namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Holds only static extern declarations, so it keeps no state; callers supply and manage every
	/// instance handle themselves.
	/// </summary>
	class DSVideoOut
	{

		/// <summary>
		/// Each property is a GetProperty/SetProperty pair keyed by the same instance handle, and
		/// values cross as IntPtr with no managed type checking. SetLastError = true makes the
		/// runtime store the native error code, which Marshal.GetLastWin32Error can read right
		/// after the call.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLDSVideoOut_o_TVLDSVideoOut_o_GetProperty_o_AudioInputPin( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_SetProperty_o_AudioInputPin( IntPtr _Instance, IntPtr _Value) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLDSVideoOut_o_TVLDSVideoOut_o_GetProperty_o_ClockOutputPin( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_SetProperty_o_ClockOutputPin( IntPtr _Instance, IntPtr _Value) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLDSVideoOut_o_TVLDSVideoOut_o_GetProperty_o_DVFormat( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_SetProperty_o_DVFormat( IntPtr _Instance, IntPtr _Value) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLDSVideoOut_o_TVLDSVideoOut_o_GetProperty_o_Graph( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_SetProperty_o_Graph( IntPtr _Instance, IntPtr _Value) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLDSVideoOut_o_TVLDSVideoOut_o_GetProperty_o_VideoOutputDevice( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_SetProperty_o_VideoOutputDevice( IntPtr _Instance, IntPtr _Value) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLDSVideoOut_o_TVLDSVideoOut_o_GetProperty_o_AudioOutputDevice( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_SetProperty_o_AudioOutputDevice( IntPtr _Instance, IntPtr _Value) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLDSVideoOut_o_TVLDSVideoOut_o_GetProperty_o_MasterPumping( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_SetProperty_o_MasterPumping( IntPtr _Instance, IntPtr _Value) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLDSVideoOut_o_TVLDSVideoOut_o_GetProperty_o_DigitalVideo( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_SetProperty_o_DigitalVideo( IntPtr _Instance, IntPtr _Value) ;
		/// <summary>
		/// Stop, Pause, Resume and Flush return nothing, so a failure inside them cannot be
		/// detected from the return value.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Stop( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Pause( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Resume( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Flush( IntPtr _Instance) ;
		/// <summary>
		/// Open is the only call here that reports success; with default marshalling its bool
		/// result is read as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Open( IntPtr _Instance) ;
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLDSVideoOut_o_TVLDSVideoOut_o_Method_o_Close( IntPtr _Instance) ;


	}
}
