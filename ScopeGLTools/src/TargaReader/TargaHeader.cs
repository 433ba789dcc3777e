using System;
using System.Drawing;

namespace TargaReader
{
	public class TargaHeader
	{
		public byte idLength; //This field identifies the number of bytes contained in Field 1, the Image ID Field. The maximum number of characters is 255. A value of zero indicates that no Image ID field is included with the image.
		public byte colorMapType; //This field indicates the type of color map (if any) included with the image. There are currently 2 defined values for this field: 0 - indicates that no color map is included with this image 1 - indicates that a color map is included with this image
		public byte imageTypeCode; //This field identifies the type of TGA image: 0 - No image data included. 1 - Uncompressed, color-mapped image. 2 - Uncompressed, RGB image. 3 - Uncompressed, black and white image. 9 - Runlength encoded color-mapped image. 10 - Runlength encoded RGB image. 11 - Compressed, black and white image. 32 - Compressed color-mapped data, using Huffman, Delta, and runlength encoding. 33 - Compressed color-mapped data, using Huffman, Delta, and runlength encoding. 4-pass quadtree-type process.
		public UInt16 xOrigin;
		public UInt16 yOrigin;
		public UInt16 width; //Field 5.5 and 5.6 describe the width of the image in pixels.
		public UInt16 height; //Field 5.5 and 5.6 describe the height of the image in pixels.
		public byte bpp; //This field indicates the number of bits per pixel. This number includes the Attribute or Alpha channel bits. Common values are 8, 16, 24 and 32.
		public byte imageDesc; //This information is encoded as follows: Bits 3-0  Number of attribute bits per pixel. Bits 5-4  Order in which pixel data is transferred from the file to the screen. This field can be used to indicate whether the image should be painted from right to left, bottom to top, etc.
		public byte[] colorMapSpec = new byte[5];//Field 2 is a five-byte data structure which specifies the initial values and the length and format of entries in the color map table. This field is internally divided into the following five subfields: subfield 1 specifies the index of the first Color Map entry. subfield 2 specifies the total number of Color Map entries included in the file; i.e. specifies the length of the Color Map. subfield 3 specifies the number of bits per Color Map entry. A value of 15 indicates that each color map entry uses 16 bits. 16 means 16 bits, 24 means 24 bits, 32 means 32 bits.

		public static bool operator ==(TargaHeader Left, TargaHeader Right)
		{
			if (ReferenceEquals(Left, Right))
				return true;
			if (ReferenceEquals(Left, null) || ReferenceEquals(Right, null))
				return false;
			if (Left.idLength != Right.idLength)//Field #1.
				return false;
			if (Left.colorMapType != Right.colorMapType)//Field #2.
				return false;
			if (Left.imageTypeCode != Right.imageTypeCode)//Field #3.
				return false;
			if (Left.xOrigin != Right.xOrigin)//Field #4.1-2.
				return false;
			if (Left.yOrigin != Right.yOrigin)//Field #4.3-4.
				return false;
			if (Left.width != Right.width)//Field #5.1-2.
				return false;
			if (Left.height != Right.height)//Field #5.3-4.
				return false;
			if (Left.bpp != Right.bpp)//Field #5.5.
				return false;
			if (Left.imageDesc != Right.imageDesc)//Field #5.6.
				return false;
			if (!SameBytes(Left.colorMapSpec, Right.colorMapSpec))
				return false;
			return true;
		}
		public static bool operator !=(TargaHeader Left, TargaHeader Right)
		{
			if (ReferenceEquals(Left, Right))
				return false;
			if (ReferenceEquals(Left, null) || ReferenceEquals(Right, null))
				return true;
			if (Left.idLength != Right.idLength)//Field #1.
				return true;
			if (Left.colorMapType != Right.colorMapType)//Field #2.
				return true;
			if (Left.imageTypeCode != Right.imageTypeCode)//Field #3.
				return true;
			if (Left.xOrigin != Right.xOrigin)//Field #4.1-2.
				return true;
			if (Left.yOrigin != Right.yOrigin)//Field #4.3-4.
				return true;
			if (Left.width != Right.width)//Field #5.1-2.
				return true;
			if (Left.height != Right.height)//Field #5.3-4.
				return true;
			if (Left.bpp != Right.bpp)//Field #5.5.
				return true;
			if (Left.imageDesc != Right.imageDesc)//Field #5.6.
				return true;
			if (!SameBytes(Left.colorMapSpec, Right.colorMapSpec))
				return true;
			return false;
		}
		public override bool Equals(object obj)
		{
			return base.Equals(obj);
		}
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		public override string ToString()
		{
			return base.ToString();
		}
		private static bool SameBytes(byte[] a, byte[] b)
		{
			if (ReferenceEquals(a, b))
				return true;
			if (a == null || b == null || a.Length != b.Length)
				return false;
			for (int i = 0; i < a.Length; i++)
				if (a[i] != b[i])
					return false;
			return true;
		}
	}
}
