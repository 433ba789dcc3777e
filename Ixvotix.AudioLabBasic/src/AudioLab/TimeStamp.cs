/*
 * Reads and writes a media buffer's timestamp, which is an availability flag plus begin and end
 * times, through native exports. Each accessor asks the owning buffer for its native interface on
 * every call instead of keeping one. The values therefore live in native memory, and this object
 * stores only its owner.
 */
using System.Runtime.InteropServices;
using Ixvotix.Imports;

namespace Ixvotix.AudioLab
{
	public class TimeStamp
	{
		protected MediaBuffer pBuffer;

		/// <summary>
		/// Internal, so it can only be created inside this assembly; MediaBuffer's constructor
		/// makes one per buffer and passes itself in.
		/// </summary>
		internal TimeStamp( MediaBuffer buffer )
		{
			pBuffer = buffer;
		}
		
		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint="MLMediaBuffer_TimeStamp_GetAvailable", SetLastError=true)]
		private static extern bool MLMediaBuffer_TimeStamp_GetAvailable( IMLMediaBuffer ABuffer );
		
		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint="MLMediaBuffer_TimeStamp_SetAvailable", SetLastError=true)]
		private static extern void MLMediaBuffer_TimeStamp_SetAvailable( IMLMediaBuffer ABuffer, bool AValue );

		/// <summary>
		/// Each getter and setter pair maps to a matching pair of native exports that take the
		/// buffer interface first.
		/// </summary>
		public bool GetAvailable()
		{
			return MLMediaBuffer_TimeStamp_GetAvailable( pBuffer.GetPasMediaBuffer() );
		}

		public void SetAvailable( bool value )
		{
			MLMediaBuffer_TimeStamp_SetAvailable( pBuffer.GetPasMediaBuffer(), value );
		}

		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint="MLMediaBuffer_TimeStamp_GetBeginTime", SetLastError=true)]
		private static extern long MLMediaBuffer_TimeStamp_GetBeginTime( IMLMediaBuffer ABuffer );

		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint="MLMediaBuffer_TimeStamp_SetBeginTime", SetLastError=true)]
		private static extern void MLMediaBuffer_TimeStamp_SetBeginTime( IMLMediaBuffer ABuffer, long AValue );

		/// <summary>
		/// Begin and end times are 64-bit values passed through unchanged; nothing here checks that
		/// begin comes before end.
		/// </summary>
		public long GetBeginTime()
		{
			return MLMediaBuffer_TimeStamp_GetBeginTime( pBuffer.GetPasMediaBuffer() );
		}

		public void SetBeginTime( long value )
		{
			MLMediaBuffer_TimeStamp_SetBeginTime( pBuffer.GetPasMediaBuffer(), value );
		}

		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint="MLMediaBuffer_TimeStamp_GetEndTime", SetLastError=true)]
		private static extern long MLMediaBuffer_TimeStamp_GetEndTime( IMLMediaBuffer ABuffer );

		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint="MLMediaBuffer_TimeStamp_SetEndTime", SetLastError=true)]
		private static extern void MLMediaBuffer_TimeStamp_SetEndTime( IMLMediaBuffer ABuffer, long AValue );

		public long GetEndTime()
		{
			return MLMediaBuffer_TimeStamp_GetEndTime( pBuffer.GetPasMediaBuffer() );
		}

		public void SetEndTime( long value )
		{
			MLMediaBuffer_TimeStamp_SetEndTime( pBuffer.GetPasMediaBuffer(), value );
		}
	}
}
