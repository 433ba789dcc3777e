/*
 * Declares sequential-layout structs that mirror wave format headers for exchange with native
 * code: WaveFormatExtensible embeds a WaveFormatEx and adds SamplesPerBlock, a channel mask and a
 * sub-format identifier held in MGUID. Field order is the memory layout, so moving or retyping a
 * field changes what native code reads.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using Vcl;


namespace Ixvotix.AudioLab
{
#pragma warning disable 109

////////////////////////////////////////////////////////////////////////////////

	[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Unicode )]
	public struct WaveFormatEx
    {
      public UInt16 FormatTag;
      public UInt16 Channels;
      public UInt32 SamplesPerSec;
      public UInt32 AvgBytesPerSec;
      public UInt16 BlockAlign;
      public UInt16 BitsPerSample;
      public UInt16 Size;
    }


	[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Unicode )]

	public struct MGUID
    {
      public uint Data1;
      public ushort Data2;
      public ushort Data3;
      /// <summary>
      /// Data4 is spelled out as eight byte fields rather than an array, so the struct stays
      /// fixed-size and copyable without marshaling attributes.
      /// </summary>
      public byte Data4_1;
      public byte Data4_2;
      public byte Data4_3;
      public byte Data4_4;
      public byte Data4_5;
      public byte Data4_6;
      public byte Data4_7;
      public byte Data4_8;
    }

	[StructLayout( LayoutKind.Sequential, CharSet = CharSet.Unicode )]
	public struct WaveFormatExtensible
    {
      public WaveFormatEx Format;

      public UInt16 SamplesPerBlock;

      public UInt32 ChannelMask;

      public MGUID SubFormat;
    }


////////////////////////////////////////////////////////////////////////////////
#pragma warning restore 109
}
