/*
 * Holds only an owner buffer and a sample position, and reads or writes each channel's value at
 * that position through the owner.
 */
namespace Ixvotix.AudioLab
{
	public class AudioBufferSample
	{
		protected AudioBuffer		FOwner	;
		protected int				FItemNo	;

		internal AudioBufferSample( AudioBuffer AOwner, int AItemNo )
		{
			FOwner	= AOwner;
			FItemNo	= AItemNo;
		}
		/// <summary>
		/// The index is the channel and FItemNo is the position, so buffer[5][1] reads channel 1 at
		/// position 5.
		/// </summary>
		public int this[int index]
		{
			get
			{
				return FOwner.GetItem((uint)index, (uint)FItemNo);
			}
			set
			{
				FOwner.SetItem((uint)index, (uint)FItemNo, value);
			}
		}

		public int this[uint index]
		{
			get
			{
				return FOwner.GetItem((uint)index, (uint)FItemNo);
			}
			set
			{
				FOwner.SetItem((uint)index, (uint)FItemNo, value);
			}
		}

		public int GetChannels()
		{
			return (int)FOwner.GetChannels();
		}

		public Speakers GetChannelMask()
		{
			return FOwner.GetChannelMask();
		}

	}
}
