/*
 * Declares native entry points in VSVideoLabBasicPkgDXE8.bpl for a digital video object: time-code
 * parts, support flags, a mode getter and setter, and transport and record commands. Every call
 * takes the native instance pointer as its first argument. SetLastError = true keeps the native
 * error code, which Marshal.GetLastWin32Error can read right after a call.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.VideoLab.LocalImports
{
class DSDigitalVideo
  {
	/// <summary>
	/// Hours, Minutes, Seconds and Frame are read by four separate native calls, so a time position
	/// built from them can mix values if playback moves between the calls.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern uint VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Hours( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern uint VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Minutes( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern uint VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Seconds( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern uint VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Frame( IntPtr _Instance );

	/// <summary>
	/// A bool return is marshaled by default as a 4-byte Win32 BOOL, where any nonzero value
	/// becomes true.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_TimestampSuported( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Suported( IntPtr _Instance );

	/// <summary>
	/// The enum travels as its underlying integer, so DSDigitalVideoMode's underlying type and
	/// values must match the native side.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern DSDigitalVideoMode VLDSDigitalVideo_o_TVLDSDigitalVideo_o_GetProperty_o_Mode( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern void VLDSDigitalVideo_o_TVLDSDigitalVideo_o_SetProperty_o_Mode( IntPtr _Instance, DSDigitalVideoMode _Value );

	/// <summary>
	/// Every transport command from here down returns the native bool result and throws no
	/// exception, so callers must check the value.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Play( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Stop( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Pause( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Resume( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_FastForward( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Rewind( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_StepForward( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_StepBackward( IntPtr _Instance );

	/// <summary>
	/// StartRecord, PauseRecord and RecordFrame use the same instance pointer as playback, so
	/// record and play calls share one native object.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_StartRecord( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_PauseRecord( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_RecordFrame( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", SetLastError = true )]
	public static extern bool VLDSDigitalVideo_o_TVLDSDigitalVideo_o_Method_o_Eject( IntPtr _Instance );

  };
}
