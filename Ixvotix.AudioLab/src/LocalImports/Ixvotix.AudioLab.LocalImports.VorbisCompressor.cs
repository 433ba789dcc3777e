/*
 * Declares the native getters and setters behind the Vorbis compressor's Comments and Quality
 * properties, each taking the native instance handle first.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
	static class VorbisCompressor
	{
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern IntPtr ALVorbisCompressor_o_TALVorbisCompressor_o_GetProperty_o_Comments(IntPtr _Instance);
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern void ALVorbisCompressor_o_TALVorbisCompressor_o_SetProperty_o_Comments(IntPtr _Instance, IntPtr _Value);
		/// <summary>
		/// Quality crosses as a double; the managed Quality property reads it only when no pending
		/// stored value exists.
		/// </summary>
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern double ALVorbisCompressor_o_TALVorbisCompressor_o_GetProperty_o_Quality(IntPtr _Instance);
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern void ALVorbisCompressor_o_TALVorbisCompressor_o_SetProperty_o_Quality(IntPtr _Instance, double _Value);
	}
}
