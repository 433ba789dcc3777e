/*
 * Defines packed byte pixel structs and enums for TGA pixel formats, origin corners and header
 * image type codes.
 */
namespace TargaReader
{
	struct rgb_t
	{
		public byte r, g, b;
	}

	struct rgba_t
	{
		public byte r, g, b, a;
	}

	public enum TGAFormat
	{
		IMAGE_RGB = 0,
		IMAGE_RGBA,
		IMAGE_LUMINANCE
	};

	public enum TGAOrient
	{
		/// <summary>
		/// These values occupy bits 5-4, like the descriptor byte's ordering bits.
		/// </summary>
		BOTTOM_LEFT = 0x00,
		BOTTOM_RIGHT = 0x10,
		TOP_LEFT = 0x20,
		TOP_RIGHT = 0x30
	};

	public enum TGATypes
	{
		TGA_NODATA = 0,
		TGA_INDEXED = 1,
		TGA_RGB = 2,
		TGA_GRAYSCALE = 3,
		TGA_INDEXED_RLE = 9,
		TGA_RGB_RLE = 10,
		TGA_GRAYSCALE_RLE = 11
	};
}
