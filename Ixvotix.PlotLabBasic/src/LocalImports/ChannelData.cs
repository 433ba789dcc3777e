/*
 * Declares static P/Invoke entry points into a native package, each exposing one operation of a
 * native channel-data object as a flat exported function. Every function takes the object's handle
 * as its first argument, _Instance. Callers must get a live handle elsewhere and pass it to each
 * call, because nothing here stores or checks it. The imports cover a sample-rate getter and
 * setter, Set and Add families for Y-only and X/Y data, single-point Add calls, Clear, and two
 * size queries. Every import uses stdcall, ANSI strings and SetLastError, so
 * Marshal.GetLastWin32Error can be read right after any call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// Holds only static extern members and is internal, so these raw entry points are visible only
	/// inside this assembly.
	/// </summary>
	internal class ChannelData
	{
		/// <summary>
		/// Export names join segments with _o_ and append parameter type names where overloads
		/// exist, which keeps each overload's EntryPoint unique.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_GetProperty_o_SampleRate", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern double SLScope_o_TSLChannelData_o_GetProperty_o_SampleRate(IntPtr _Instance);

		/// <summary>
		/// The double goes by value with no range check on the managed side, so zero or negative
		/// rates reach native code unchanged.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_SetProperty_o_SampleRate", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_SetProperty_o_SampleRate(IntPtr _Instance, double _Value);

		/// <summary>
		/// The real and integer variants are separate exports because a flat exported name cannot
		/// be overloaded by parameter type.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_SetYData_o_ISLRealBuffer", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_SetYData_o_ISLRealBuffer(IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer ABuffer);

		/// <summary>
		/// Integer counterpart of the import above, so callers pick the export that matches their
		/// buffer type.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_SetYData_o_ISLIntegerBuffer", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_SetYData_o_ISLIntegerBuffer(IntPtr _Instance, Ixvotix.Imports.ISLIntegerBuffer ABuffer);

		/// <summary>
		/// X comes before Y, and swapping the two arguments would still compile but hand each
		/// buffer to the wrong axis parameter.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_ISLRealBuffer_o_ISLRealBuffer", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_ISLRealBuffer_o_ISLRealBuffer(IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer XBuffer, Ixvotix.Imports.ISLRealBuffer YBuffer);

		/// <summary>
		/// Integer form of the X/Y setter; no export here takes one real and one integer buffer.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_ISLIntegerBuffer_o_ISLIntegerBuffer", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_SetXYData_o_ISLIntegerBuffer_o_ISLIntegerBuffer(IntPtr _Instance, Ixvotix.Imports.ISLIntegerBuffer XBuffer, Ixvotix.Imports.ISLIntegerBuffer YBuffer);

		/// <summary>
		/// Add counterpart of SetYData for a real buffer; this overload omits ASeparate, which the
		/// _o_Boolean variant below adds.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLRealBuffer", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLRealBuffer(IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer ABuffer);

		/// <summary>
		/// The default marshaler sends the managed bool as a 4-byte Win32 BOOL.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLRealBuffer_o_Boolean", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLRealBuffer_o_Boolean(IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer ABuffer, bool ASeparate);

		/// <summary>
		/// Integer buffer without ASeparate.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLIntegerBuffer", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLIntegerBuffer(IntPtr _Instance, Ixvotix.Imports.ISLIntegerBuffer ABuffer);

		/// <summary>
		/// Integer buffer with ASeparate, marshaled the same way as in the real-buffer variant.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLIntegerBuffer_o_Boolean", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddYData_o_ISLIntegerBuffer_o_Boolean(IntPtr _Instance, Ixvotix.Imports.ISLIntegerBuffer ABuffer, bool ASeparate);

		/// <summary>
		/// Appends paired real X and Y buffers in the same X-then-Y order as SetXYData.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLRealBuffer_o_ISLRealBuffer", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLRealBuffer_o_ISLRealBuffer(IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer XBuffer, Ixvotix.Imports.ISLRealBuffer YBuffer);

		/// <summary>
		/// Same as the previous import, with ASeparate as the trailing argument.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLRealBuffer_o_ISLRealBuffer_o_Boolean", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLRealBuffer_o_ISLRealBuffer_o_Boolean(IntPtr _Instance, Ixvotix.Imports.ISLRealBuffer XBuffer, Ixvotix.Imports.ISLRealBuffer YBuffer, bool ASeparate);

		/// <summary>
		/// Integer X/Y append without the flag.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLIntegerBuffer_o_ISLIntegerBuffer", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLIntegerBuffer_o_ISLIntegerBuffer(IntPtr _Instance, Ixvotix.Imports.ISLIntegerBuffer XBuffer, Ixvotix.Imports.ISLIntegerBuffer YBuffer);

		/// <summary>
		/// Together with the three preceding imports, this completes all four combinations of
		/// buffer type and flag for AddXYData.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLIntegerBuffer_o_ISLIntegerBuffer_o_Boolean", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYData_o_ISLIntegerBuffer_o_ISLIntegerBuffer_o_Boolean(IntPtr _Instance, Ixvotix.Imports.ISLIntegerBuffer XBuffer, Ixvotix.Imports.ISLIntegerBuffer YBuffer, bool ASeparate);

		/// <summary>
		/// Takes only the handle and returns nothing, so its effect can only be seen through other
		/// calls such as GetSize.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_Clear", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_Clear(IntPtr _Instance);

		/// <summary>
		/// Passes a single double directly instead of a buffer.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddYPoint_o_Real", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddYPoint_o_Real(IntPtr _Instance, double AValue);

		/// <summary>
		/// Single Y value plus ASeparate.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddYPoint_o_Real_o_Boolean", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddYPoint_o_Real_o_Boolean(IntPtr _Instance, double AValue, bool ASeparate);

		/// <summary>
		/// Single point passed as two doubles, X first.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddXYPoint_o_Real_o_Real", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYPoint_o_Real_o_Real(IntPtr _Instance, double XValue, double YValue);

		/// <summary>
		/// Single X/Y point plus ASeparate.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_AddXYPoint_o_Real_o_Real_o_Boolean", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern void SLScope_o_TSLChannelData_o_Method_o_AddXYPoint_o_Real_o_Real_o_Boolean(IntPtr _Instance, double XValue, double YValue, bool ASeparate);

		/// <summary>
		/// Returns a 32-bit int read from the native object.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_GetSize", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int SLScope_o_TSLChannelData_o_Method_o_GetSize(IntPtr _Instance);

		/// <summary>
		/// A separate export from GetSize that also takes only the handle and returns int; nothing
		/// here relates the two counts to each other.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLScope_o_TSLChannelData_o_Method_o_GetDrawSize", CallingConvention=CallingConvention.StdCall, CharSet=CharSet.Ansi, SetLastError=true)]
		public static extern int SLScope_o_TSLChannelData_o_Method_o_GetDrawSize(IntPtr _Instance);
	}
}
