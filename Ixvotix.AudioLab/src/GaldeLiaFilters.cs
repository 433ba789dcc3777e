/*
 * Declares P/Invoke entry points into a native package for three audio processors: the low and
 * high frequency limits of a band filter, the input pin of a compressor and the output pin of a
 * decompressor. Each property has a getter and a setter that take the native instance pointer
 * first. Frequencies are passed by value as doubles and pins as raw native pointers. SetLastError
 * = true lets callers read the last Win32 error after each call.
 */
#pragma warning disable 1591

using System;

using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;


using Ixvotix;

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	using Ixvotix;
	using Ixvotix.AudioLab;
	using System;
	using System.Runtime.InteropServices;
	using System.CodeDom.Compiler;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	/// <summary>
	/// FreqLow and FreqHigh are separate calls, so setting both takes two native calls, and nothing
	/// here checks that FreqLow stays below FreqHigh.
	/// </summary>
	internal class BandFilter
	{
		// ===== Property: FreqLow  =====
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern double ALBandFilter_o_TALBandFilter_o_GetProperty_o_FreqLow(IntPtr _Instance);

		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern void ALBandFilter_o_TALBandFilter_o_SetProperty_o_FreqLow(IntPtr _Instance, double _Value);


		// ===== Property: FreqHigh  =====
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern double ALBandFilter_o_TALBandFilter_o_GetProperty_o_FreqHigh(IntPtr _Instance);

		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern void ALBandFilter_o_TALBandFilter_o_SetProperty_o_FreqHigh(IntPtr _Instance, double _Value);

	}
}
}

namespace Ixvotix.AudioLab
{
namespace LocalImports
{
	using Ixvotix;
	using Ixvotix.AudioLab;
	using System;
	using System.Runtime.InteropServices;
	using System.CodeDom.Compiler;
	using System.Security.Cryptography;
	using System.Security.Cryptography.X509Certificates;
	/// <summary>
	/// The pin is exchanged as an IntPtr, so a managed wrapper for it has to be built separately
	/// from that pointer.
	/// </summary>
	internal class BasicAudioCompressor
	{
		// ===== Group: BasicAudioProcessensorsPkg, Class: BasicAudioCompressor  =====

		// ===== Property: InputPin  =====
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern IntPtr ALBasicCompressor_o_TALBasicAudioCompressor_o_GetProperty_o_InputPin(IntPtr _Instance);

		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern void ALBasicCompressor_o_TALBasicAudioCompressor_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
	}

	/// <summary>
	/// Mirrors the compressor's pin pair on the output side, with the same pointer convention.
	/// </summary>
	internal class BasicAudioDecompressor
	{
		// ===== Property: OutputPin  =====
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern IntPtr ALBasicDecompressor_o_TALBasicAudioDecompressor_o_GetProperty_o_OutputPin(IntPtr _Instance);

		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
		public static extern void ALBasicDecompressor_o_TALBasicAudioDecompressor_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);

	}
}
}
