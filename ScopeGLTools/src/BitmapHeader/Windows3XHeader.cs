using System;
using System.IO;

namespace BitmapHeader
{
	// The 54-byte header of a Windows 3.x bitmap file (BITMAPFILEHEADER + BITMAPINFOHEADER), written from
	// its callers: the scopes read it before they read the pixels that follow it.
	public class Windows3XHeader
	{
		public const int HeaderSize = 54;
		public const int BPP_24 = 24;
		public const int BPP_32 = 32;

		private ushort signature;
		private uint fileSize;
		private uint dataOffset;
		private uint infoSize;
		private ushort bitsPerPixel;
		private uint compression;
		private long actualSize;

		public Windows3XHeader(string filename)
		{
			if (!File.Exists(filename))
				return;

			using (BinaryReader reader = new BinaryReader(File.OpenRead(filename)))
			{
				actualSize = reader.BaseStream.Length;
				if (actualSize < HeaderSize)
					return;

				signature = reader.ReadUInt16();
				fileSize = reader.ReadUInt32();
				reader.ReadUInt32();
				dataOffset = reader.ReadUInt32();
				infoSize = reader.ReadUInt32();
				reader.ReadInt32();
				reader.ReadInt32();
				reader.ReadUInt16();
				bitsPerPixel = reader.ReadUInt16();
				compression = reader.ReadUInt32();
			}
		}

		public int BitsPerPixel { get { return bitsPerPixel; } }

		// A plain uncompressed "BM" bitmap with its pixels right after the 54-byte header;
		// checkSize: the file also holds all that the header says.
		public bool IsBitmapValid(bool checkSize)
		{
			if (signature != 0x4D42 || infoSize != 40 || dataOffset != HeaderSize || compression != 0)
				return false;

			return !checkSize || actualSize >= fileSize;
		}
	}
}
