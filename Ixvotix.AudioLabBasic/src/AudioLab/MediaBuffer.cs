/*
 * Gives every buffer a TimeStamp bound to itself, and exposes the derived class's native buffer as
 * IMLMediaBuffer for timestamp calls.
 */
using Ixvotix.Imports;

namespace Ixvotix.AudioLab
{
	public abstract class MediaBuffer : Ixvotix.SignalLab.GenericBuffer
	{
		protected TimeStamp				FTimeStamp;
		
		public MediaBuffer()
		{
			FTimeStamp = new TimeStamp( this );
		}

		public TimeStamp GetTimeStamp()
		{
			return FTimeStamp;
		}

		internal IMLMediaBuffer GetPasMediaBuffer()
		{
			return (IMLMediaBuffer)GetIntPasBuffer();
		}
	}
}
