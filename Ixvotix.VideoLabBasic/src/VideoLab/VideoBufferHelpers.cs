/*
 * Provides indexer proxies so pixels of a VideoBuffer can be addressed as pixels[x][y] for a
 * Color, or through a per-channel view as colors[x][y] for a byte. Each outer index builds a new
 * column object holding the owner, the column number and, for channels, the color index. The inner
 * index then calls the owner's GetPixel, SetPixel, GetPixelChannel or SetPixelChannel. No data is
 * copied or cached, so every access reads or writes the buffer directly.
 */
using System.Drawing;
using Ixvotix.Imports;

namespace Ixvotix.VideoLab
{
	public class VideoColorColumn
	{
		#region Variables

		protected VideoBuffer FOwner;
		protected int FComumnNo;
		protected int FColorIndex;

		#endregion

		#region Construction

		public VideoColorColumn( VideoBuffer AOwner, int AComumnNo, int AColorIndex )
		{
			FOwner = AOwner;
			FComumnNo = AComumnNo;
			FColorIndex = AColorIndex;
		}

		#endregion

		#region Indexers

		/// <summary>
		/// The channel byte comes from GetPixelChannel with the column fixed at construction and
		/// the row taken from the index.
		/// </summary>
		public byte this[ int index ]
		{
			get
			{
				return FOwner.GetPixelChannel( FComumnNo, index, FColorIndex );
			}
			set
			{
				FOwner.SetPixelChannel( FComumnNo, index, FColorIndex, value );
			}
		}

		/// <summary>
		/// In an unchecked context, the cast wraps values above int.MaxValue, so 4294967295u
		/// reaches the owner as -1.
		/// </summary>
		public byte this[ uint index ]
		{
			get
			{
				return FOwner.GetPixelChannel( FComumnNo, (int) index, FColorIndex );
			}
			set
			{
				FOwner.SetPixelChannel( FComumnNo, (int) index, FColorIndex, value );
			}
		}
		#endregion
	}

}

namespace Ixvotix.VideoLab
{
	public class VideoPixels
	{
		#region Variables

		protected VideoBuffer FOwner;

		#endregion

		#region Construction

		public VideoPixels( VideoBuffer AOwner )
		{
			FOwner = AOwner;
		}

		#endregion

		#region Indexers

		/// <summary>
		/// A new VideoColumn is allocated on every access, so a loop over pixels[x][y] creates one
		/// object per outer lookup.
		/// </summary>
		public VideoColumn this[ int index ]
		{
			get
			{
				return new VideoColumn( FOwner, index );
			}
		}

		public VideoColumn this[ uint index ]
		{
			get
			{
				return new VideoColumn( FOwner, (int) index );
			}
		}
		#endregion
	}

}

namespace Ixvotix.VideoLab
{
	public class VideoPixelColors
	{
		#region Variables

		protected VideoBuffer FOwner;

		#endregion

		#region Construction

		/// <summary>
		/// The color index is fixed for this view, and each column it returns carries it through to
		/// GetPixelChannel.
		/// </summary>
		public VideoPixelColors( VideoBuffer AOwner, int AColorIndex )
		{
			FOwner = AOwner;
			FColorIndex = AColorIndex;
		}
		#endregion

		#region Indexers

		public VideoColorColumn this[ int index ]
		{
			get
			{
				return new VideoColorColumn( FOwner, index, FColorIndex );
			}
		}

		public VideoColorColumn this[ uint index ]
		{
			get
			{
				return new VideoColorColumn( FOwner, (int) index, FColorIndex );
			}
		}
		#endregion

		private int FColorIndex;
	}

}

namespace Ixvotix.VideoLab
{
	public class VideoColumn
	{
		#region Variables

		protected VideoBuffer FOwner;
		protected int FComumnNo;

		#endregion

		#region Construction

		public VideoColumn( VideoBuffer AOwner, int AComumnNo )
		{
			FOwner = AOwner;
			FComumnNo = AComumnNo;
		}

		#endregion

		#region Indexers

		/// <summary>
		/// Reading returns a Color from the owner's GetPixel; writing a changed Color back goes
		/// through SetPixel, since the Color value is not tied to the buffer.
		/// </summary>
		public Color this[ int index ]
		{
			get
			{
				return FOwner.GetPixel( FComumnNo, index );
			}
			set
			{
				FOwner.SetPixel( FComumnNo, index, value );
			}
		}

		public Color this[ uint index ]
		{
			get
			{
				return FOwner.GetPixel( FComumnNo, (int) index );
			}
			set
			{
				FOwner.SetPixel( FComumnNo, (int) index, value );
			}
		}
		#endregion
	}

}
