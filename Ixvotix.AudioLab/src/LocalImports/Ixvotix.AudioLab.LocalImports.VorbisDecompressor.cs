/*
 * Declares the native property accessors of the Vorbis decompressor, each taking the native
 * instance handle first. Child objects and strings come back as IntPtr handles, counts and rates
 * as int, and the current time as long. Only AudioFormat and MasterPumping have setters; the
 * stream details are read-only.
 */
using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
	static class VorbisDecompressor
	{
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern IntPtr ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_AudioFormat(IntPtr _Instance);
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern void ALVorbisDecompressor_o_TALVorbisDecompressor_o_SetProperty_o_AudioFormat(IntPtr _Instance, IntPtr _Value);
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern IntPtr ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_MasterPumping(IntPtr _Instance);
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern void ALVorbisDecompressor_o_TALVorbisDecompressor_o_SetProperty_o_MasterPumping(IntPtr _Instance, IntPtr _Value);
		/// <summary>
		/// The only entry that takes an extra argument: get_Comments passes the comment index
		/// through unchanged.
		/// </summary>
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern IntPtr ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_Comments(IntPtr _Instance, int AIndex);
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern int ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_CommentCount(IntPtr _Instance);
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern IntPtr ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_Vendor(IntPtr _Instance);
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern int ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_SampleRate(IntPtr _Instance);
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern int ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_ChannelCount(IntPtr _Instance);
		/// <summary>
		/// Returns a 64-bit value, matching the long CurrentTime property.
		/// </summary>
		[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]public static extern long ALVorbisDecompressor_o_TALVorbisDecompressor_o_GetProperty_o_CurrentTime(IntPtr _Instance);
	}
}
