namespace TargaReader
{
	class TargaHeaderInfoNProcessing
	{
		//Format of supported image data.
		public const uint	IMAGE_DATA_UNSIGNED_BYTE		= 0x0;
	}
}
