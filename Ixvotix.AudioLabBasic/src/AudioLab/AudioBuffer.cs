/*
 * Wraps a native multi-channel sample buffer reached through IALAudioBuffer, and forwards
 * arithmetic, comparison, resizing and item access to it. Each native call that can change the
 * buffer is followed by PopulateCahces, which refreshes the base caches and the format fields
 * here, so the getters read cached values. The operators copy their buffer operand with the
 * cloning constructor and then apply the in-place method to that copy. Serialization saves the
 * format values and raw bytes, and rebuilds a buffer of the same shape from them.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Security.Permissions;

using Ixvotix.Imports;

namespace Ixvotix.AudioLab
{
	[Serializable]
	public class AudioBuffer : MediaBuffer, ISerializable
	{
		/// <summary>
		/// Format values copied from the native buffer by PopulateCahces; they are only as current
		/// as the last refresh, which is why every mutating method here ends with that call.
		/// </summary>
		protected uint		FChannels;
		protected uint		FBitsPerSample;
		protected uint		FDataStep;
		protected uint		FSampleBitWidth;
		protected uint		FSamplesPerSecond;
		protected Speakers	FChannelMask;

		/// <summary>
		/// The native buffer that holds the samples and receives every arithmetic and comparison
		/// call; VCLRelease releases it and sets it to null.
		/// </summary>
		protected IALAudioBuffer	pPasBuffer;

		/// <summary>
		/// Every create export hands back its result through the out parameter; this one takes no
		/// format arguments.
		/// </summary>
		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint="ALAudioBuffer_CreateZero", SetLastError=true )]
		private static extern void ALAudioBuffer_CreateZero
							(
								out IALAudioBuffer ABuffer
							);

		public AudioBuffer()
		{
			ALAudioBuffer_CreateZero( out pPasBuffer );
			PopulateCahces();
		}

		[DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint="ALAudioBuffer_CreateSize", SetLastError=true)]
		private static extern void ALAudioBuffer_CreateSize
							(
									int							ARate,
									int							ABitsPerSample,
									int							AChannels,
									int							ASize,
									out IALAudioBuffer ABuffer
							);

		public AudioBuffer( int SamplesPerSecond, int BitsPerSample, int Channels, int size)
		{
			ALAudioBuffer_CreateSize( SamplesPerSecond, BitsPerSample, Channels, size, out pPasBuffer );
			PopulateCahces();
		}
		
		[DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint="ALAudioBuffer_CreateSizeEx", SetLastError=true)]
		private static extern void ALAudioBuffer_CreateSizeEx
							(
									int							ARate,
									int							ABitsPerSample,
									int							AChannels,
									int							ASize,
									Speakers					ASpeakerMask,
									out IALAudioBuffer ABuffer
							);

		/// <summary>
		/// Binds the same export as the previous declaration but takes the mask as a raw uint, so
		/// the deserializing constructor can pass the stored number without building a Speakers
		/// value.
		/// </summary>
		[DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint="ALAudioBuffer_CreateSizeEx", SetLastError=true)]
		private static extern void _ALAudioBuffer_CreateSizeEx
							(
									int							ARate,
									int							ABitsPerSample,
									int							AChannels,
									int							ASize,
									uint						ASpeakerMask,
									out IALAudioBuffer ABuffer
							);

		public AudioBuffer( int SamplesPerSecond, int BitsPerSample, int Channels, int size, Speakers ChannelMask )
		{
			ALAudioBuffer_CreateSizeEx( SamplesPerSecond, BitsPerSample, Channels, size, ChannelMask, out pPasBuffer );
			PopulateCahces();
		}


		[DllImport( "VSAudioLabBasicPkg260.bpl", EntryPoint="ALAudioBuffer_CreateOther", SetLastError=true )]
		private static extern void ALAudioBuffer_CreateOther
							(
									IALAudioBuffer		AOther,
									out IALAudioBuffer ABuffer
							);

		// constructor for making a clone of existing buffer
		public AudioBuffer( AudioBuffer other)
		{
			ALAudioBuffer_CreateOther( other.pPasBuffer, out pPasBuffer );
			PopulateCahces();
		}

		/// <summary>
		/// Stores the given native buffer as is, without creating one, and this object releases it
		/// later in VCLRelease.
		/// </summary>
		public AudioBuffer( IALAudioBuffer ABuffer )
		{
			pPasBuffer	= ABuffer;
			PopulateCahces();
		}
		
		public AudioBuffer( SerializationInfo info, StreamingContext context )
		{
			// Reads back the entries that GetObjectData wrote, by the same names; renaming a key
			// in one place needs the same change in the other.
			uint samples	= info.GetUInt32("SamplesPerSecond");
			uint bps		= info.GetUInt32("BitsPerSample");
			uint channels   = info.GetUInt32("Channels");
            uint channelMask   = info.GetUInt32("ChannelMask");
            uint size       = info.GetUInt32("Size");
            byte[] data = (byte[])info.GetValue("AudioData", typeof(byte[]));
            int len         = data.Length;

            _ALAudioBuffer_CreateSizeEx((int) samples, (int) bps, (int) channels, (int) size, channelMask, out pPasBuffer);

			// Copies every saved byte into the pointer returned by Write, which calls
			// Unique(false) first; len is the byte size at the time of saving.
			Marshal.Copy( data, 0, Write(), len ); 
            PopulateCahces();
        }

		~AudioBuffer() 
		{
			Dispose( false );
		}

		protected override void VCLRelease()
		{
			// ReleaseComObject returns the remaining reference count, so the loop repeats until it
			// reaches zero; setting the field to null makes a second release skip this block.
			if( pPasBuffer != null )
			{
				while( Marshal.ReleaseComObject( pPasBuffer ) > 0 );
				pPasBuffer = null;
			}

			base.VCLRelease();
		}

		/// <summary>
		/// Copies lhs, adds rhs to the copy and returns it; every operator below copies whichever
		/// operand is a buffer, so for int + buffer it is rhs that gets copied.
		/// </summary>
		public static AudioBuffer operator + (AudioBuffer lhs, AudioBuffer rhs )
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Add( rhs );
			return a;
		}

		public static AudioBuffer operator +(AudioBuffer lhs, int rhs)
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Add( rhs );
			return a;
		}

		public static AudioBuffer operator +(int lhs, AudioBuffer rhs)
		{
			AudioBuffer a = new AudioBuffer( rhs );
			a.Add( lhs );
			return a;
		}

		public static AudioBuffer operator +(AudioBuffer lhs, AudioBufferSample rhs )
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Add( rhs );
			return a;
		}

		public static AudioBuffer operator +( AudioBufferSample lhs, AudioBuffer rhs )
		{
			AudioBuffer a = new AudioBuffer( rhs );
			a.Add( lhs );
			return a;
		}

		public static AudioBuffer operator - (AudioBuffer lhs, AudioBuffer rhs )
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Subtract( rhs );
			return a;
		}

		public static AudioBuffer operator -(AudioBuffer lhs, int rhs)
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Subtract( rhs );
			return a;
		}
		
		public static AudioBuffer operator -(AudioBuffer lhs, AudioBufferSample rhs )
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Subtract( rhs );
			return a;
		}
		
		public static AudioBuffer operator *( AudioBuffer lhs, AudioBuffer rhs )
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Multiply( rhs );
			return a;
		}

		public static AudioBuffer operator *(AudioBuffer lhs, int rhs)
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Multiply( rhs );
			return a;
		}

		public static AudioBuffer operator *(int lhs, AudioBuffer rhs)
		{
			AudioBuffer a = new AudioBuffer( rhs );
			a.Multiply( lhs );
			return a;
		}

		public static AudioBuffer operator *(AudioBuffer lhs, AudioBufferSample rhs )
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Multiply( rhs );
			return a;
		}
		
		public static AudioBuffer operator *( AudioBufferSample lhs, AudioBuffer rhs )
		{
			AudioBuffer a = new AudioBuffer( rhs );
			a.Multiply( lhs );
			return a;
		}
		
		public static AudioBuffer operator /( AudioBuffer lhs, AudioBuffer rhs)
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Divide( rhs );
			return a;
		}

		public static AudioBuffer operator /(AudioBuffer lhs, int rhs)
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Divide( rhs );
			return a;
		}
		
		public static AudioBuffer operator /(AudioBuffer lhs, AudioBufferSample rhs )
		{
			AudioBuffer a = new AudioBuffer( lhs );
			a.Divide( rhs );
			return a;
		}
		/// <summary>
		/// All comparison operators call IsEqual on the buffer operand, so they compare contents
		/// through native code rather than references.
		/// </summary>
		public static bool operator == ( AudioBuffer lhs, AudioBuffer rhs )
		{
			if( ReferenceEquals( lhs, rhs ) )
				return true;

			if( ReferenceEquals( lhs, null ) || ReferenceEquals( rhs, null ) )
				return false;

			return lhs.IsEqual( rhs );
		}

		public static bool operator != ( AudioBuffer lhs, AudioBuffer rhs )
		{
			return ! ( lhs == rhs );
		}

		public static bool operator == (AudioBuffer lhs, int rhs)
		{
			return lhs.IsEqual( rhs );
		}

		public static bool operator != (AudioBuffer lhs, int rhs)
		{
			return ! lhs.IsEqual( rhs );
		}

		public static bool operator == (int lhs, AudioBuffer rhs)
		{
			return rhs.IsEqual(lhs);
		}

		public static bool operator != (int lhs, AudioBuffer rhs)
		{
			return ! rhs.IsEqual(lhs);
		}

		/// <summary>
		/// The int is cast to uint, so -1 becomes 4294967295; the caches are refreshed because the
		/// native size changes.
		/// </summary>
		public void Resize (int size, bool preserve_data)
		{
			pPasBuffer.Resize( (uint) size, preserve_data );
			PopulateCahces();
		}

		public void Resize(int size)
		{
			pPasBuffer.Resize( (uint) size, false );
			PopulateCahces();
		}

		public bool IsEqual(AudioBuffer Other)
		{
			return pPasBuffer.IsEqual( Other.pPasBuffer );
		}

		public bool IsEqual( int AValue )
		{
			return pPasBuffer.IsEqualToValue( AValue );
		}

		/// <summary>
		/// Walks the 18 speaker bits in order. i is the position of bit n among the sample's set
		/// bits, and it serves both to read value[i] and as the channel argument of the native
		/// check. Only bits set in both masks are compared, and the first mismatch returns false.
		/// Example: with sample bits 0 and 2 set, n = 0 uses i = 0 and n = 2 uses i = 1.
		/// </summary>
		public bool IsEqual( AudioBufferSample value )
		{
			int i = 0;
			uint channelMask;

			Speakers aValueChannelMask	= value.GetChannelMask();
			Speakers aChannelMask		= GetChannelMask();
			for( int n = 0; n < 18; ++n )
			{
				channelMask = (uint)(1 << n);
				if( ( aValueChannelMask.AsInt() & channelMask ) == channelMask &&
					 ( aChannelMask.AsInt() & channelMask ) == channelMask &&
					!pPasBuffer.IsEqualChannelValue( i, value[ i ] )
				)
					return false;

				// i advances for every bit in the sample's mask, even when the buffer lacks that
				// speaker, so later sample channels stay matched to their bits.
				if( ( aValueChannelMask.AsInt() & channelMask ) == channelMask )
					++i;
			}

			return true;
		}

		public void Copy( AudioBuffer Src )
		{
			// Copies only as many bytes as the smaller buffer holds; with a 1024-byte buffer and a
			// 512-byte source, 512 bytes are copied and Unique gets true, the flag Modify passes.
			int lphw = (int) Math.Min( GetByteSize(), Src.GetByteSize() );

			Unique( Src.GetByteSize() < GetByteSize() );
			
			SLCopyMemory(Src.Read(), FDataPtr, lphw);
		}

		public void Zero()
		{
			pPasBuffer.Zero();
			PopulateCahces();
		}

		public void Add( int value )
		{
			pPasBuffer.AddValue( value );
			PopulateCahces();
		}

		public void Add( AudioBuffer rhs )
		{
			pPasBuffer.Add( rhs.pPasBuffer );
			PopulateCahces();
		}

		/// <summary>
		/// Uses the same mask walk as IsEqual(AudioBufferSample): each speaker present in both
		/// masks gets the sample's value added, with the sample's channel position i passed to the
		/// native call.
		/// </summary>
		public void Add(AudioBufferSample value)
		{
			int i = 0;
			uint channelMask;

			Speakers aValueChannelMask	= value.GetChannelMask();
			Speakers aChannelMask		= GetChannelMask();
			for( int n = 0; n < 18;++n )
			{
				channelMask = (uint)(1 << n);
				if( ( aValueChannelMask.AsInt() & channelMask ) == channelMask &&
					 ( aChannelMask.AsInt() & channelMask ) == channelMask
					)
					pPasBuffer.AddChannelValue( i, value[ i ] );

				if( ( aValueChannelMask.AsInt() & channelMask ) == channelMask )
					++i;
			}

			PopulateCahces();
		}

		public void Subtract(int value)
		{
			pPasBuffer.SubtractValue( value );
			PopulateCahces();
		}

		public void Subtract(AudioBuffer rhs)
		{
			pPasBuffer.Subtract( rhs.pPasBuffer );
			PopulateCahces();
		}

		/// <summary>
		/// Same mask walk as Add(AudioBufferSample), but subtracting.
		/// </summary>
		public void Subtract(AudioBufferSample value)
		{
			int i = 0;
			uint channelMask;

			Speakers aValueChannelMask	= value.GetChannelMask();
			Speakers aChannelMask		= GetChannelMask();
			for( int n = 0; n < 18;++n )
			{
				channelMask = (uint)(1 << n);
				if( ( aValueChannelMask.AsInt() & channelMask ) == channelMask &&
					 ( aChannelMask.AsInt() & channelMask ) == channelMask
					)
					pPasBuffer.SubChannelValue( i, value[ i ] );

				if( ( aValueChannelMask.AsInt() & channelMask ) == channelMask )
					++i;
			}

			PopulateCahces();
		}

		public void Multiply(int value)
		{
			pPasBuffer.MultiplyValue( value );
			PopulateCahces();
		}

		public void Multiply(AudioBuffer rhs)
		{
			pPasBuffer.Multiply( rhs.pPasBuffer );
			PopulateCahces();
		}

		/// <summary>
		/// Same mask walk as Add(AudioBufferSample), but multiplying.
		/// </summary>
		public void Multiply(AudioBufferSample value)
		{
			int i = 0;
			uint channelMask;

			Speakers aValueChannelMask	= value.GetChannelMask();
			Speakers aChannelMask		= GetChannelMask();
			for( int n = 0; n < 18;++n )
			{
				channelMask = (uint)(1 << n);
				if( ( aValueChannelMask.AsInt() & channelMask ) == channelMask &&
					 ( aChannelMask.AsInt() & channelMask ) == channelMask
					)
					pPasBuffer.MulChannelValue( i, value[ i ] );

				if( ( aValueChannelMask.AsInt() & channelMask ) == channelMask )
					++i;
			}

			PopulateCahces();
		}

		public void Divide(int value)
		{
			pPasBuffer.DivideValue( value );
			PopulateCahces();
		}

		public void Divide(AudioBuffer rhs)
		{
			pPasBuffer.Divide( rhs.pPasBuffer );
			PopulateCahces();
		}

		/// <summary>
		/// Same mask walk as Add(AudioBufferSample), but dividing.
		/// </summary>
		public void Divide(AudioBufferSample value)
		{
			int i = 0;
			uint channelMask;

			Speakers aValueChannelMask	= value.GetChannelMask();
			Speakers aChannelMask		= GetChannelMask();
			for( int n = 0; n < 18;++n )
			{
				channelMask = (uint)(1 << n);
				if( ( aValueChannelMask.AsInt() & channelMask ) == channelMask &&
					 ( aChannelMask.AsInt() & channelMask ) == channelMask
					)
					pPasBuffer.DivChannelValue( i, value[ i ] );

				if( ( aValueChannelMask.AsInt() & channelMask ) == channelMask )
					++i;
			}

			PopulateCahces();
		}


		/// <summary>
		/// Returns the cached value without a native call.
		/// </summary>
		public uint GetChannels()
		{
			return this.FChannels;
		}

		public uint GetBitsPerSample()
		{
			return this.FBitsPerSample;
		}

		public uint GetDataStep()
		{
			return this.FDataStep;
		}

		public uint GetSampleBitWidth()
		{
			return this.FSampleBitWidth;
		}

		public uint GetSamplesPerSecond()
		{
			return this.FSamplesPerSecond;
		}

		public Speakers GetChannelMask()
		{
			return FChannelMask;
		}

		/// <summary>
		/// Returns the cached data pointer without calling Unique; Write and Modify differ from
		/// each other only in the flag they pass to Unique.
		/// </summary>
		public IntPtr Read()
		{
			return FDataPtr;
		}

		public IntPtr Write()
		{
			Unique( false );
			return FDataPtr;
		}

		public IntPtr Modify()
		{
			Unique( true );
			return FDataPtr;
		}

		/// <summary>
		/// Takes the channel first but swaps the two arguments for the native call, so GetItem(1,
		/// 5) passes 5 and then 1.
		/// </summary>
		public int GetItem( uint Channel, uint Index )
		{
			return pPasBuffer.GetItem( Index, Channel );
		}

		/// <summary>
		/// Swaps the arguments the same way as GetItem, and refreshes the caches after every single
		/// item written.
		/// </summary>
		public void SetItem( uint Channel, uint Index, int AValue )
		{
			pPasBuffer.SetItem( Index, Channel, AValue );
			PopulateCahces();
		}

		/// <summary>
		/// Returns a new view for sample position index on each access; indexing that view by
		/// channel reaches GetItem and SetItem.
		/// </summary>
		public AudioBufferSample this[int index]
		{
			get
			{
				return new AudioBufferSample( this, index );
			}
		}

		public AudioBufferSample this[uint index]
		{
			get
			{
				return new AudioBufferSample( this, (int)index );
			}
		}

		#region ISerializable Members

		/// <summary>
		/// Writes the format values, the base Size and a byte copy of the whole buffer, under the
		/// names the deserializing constructor reads.
		/// </summary>
		public virtual void GetObjectData( SerializationInfo info, StreamingContext context )
		{
			info.AddValue( "SamplesPerSecond"	, GetSamplesPerSecond() );
			info.AddValue( "BitsPerSample"		, GetBitsPerSample() );
			info.AddValue( "Channels"			, GetChannels() );
			info.AddValue( "ChannelMask"		, (uint)GetChannelMask().AsInt() );
			info.AddValue( "Size"				, base.Size );

			byte[] bytes = new byte[ GetByteSize() ];
			Marshal.Copy( Read(), bytes, 0, (int)GetByteSize() );

			info.AddValue( "AudioData", bytes );
        }

		#endregion

		/// <summary>
		/// The base caches refresh first, then the format fields are read from the native buffer,
		/// and the mask is wrapped in a new Speakers value.
		/// </summary>
		protected override void PopulateCahces()
		{
			base.PopulateCahces();
			FChannels			= pPasBuffer.GetChannels();
			FBitsPerSample		= pPasBuffer.GetBitsPerSample();
			FDataStep			= pPasBuffer.GetDataStep();
			FSampleBitWidth		= pPasBuffer.GetSampleBitWidth();
			FSamplesPerSecond	= pPasBuffer.GetSamplesPerSecond();
			FChannelMask		= new Speakers(pPasBuffer.GetChannelMask());
		}

		protected virtual void Assign( AudioBuffer other )
		{
			// Because == is overloaded, this compares contents through IsEqual rather than
			// identity, so assigning from a buffer with equal contents does nothing.
			if ( other == this )
				return;

			pPasBuffer.Assign( other.pPasBuffer );
			PopulateCahces();
		}

		public override bool Equals(object other)
		{
			// Only objects of exactly the same runtime type can be equal, so a subclass instance
			// never equals a plain AudioBuffer.
			if ( ( other == null ) || ( GetType() != other.GetType() ) )
				return false;

			return IsEqual( ((AudioBuffer)other) );
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode ();
		}

		public uint GetByteSize()
		{
			return FByteSize;
		}

		public IALAudioBuffer GetDelphiProxy()
		{
			return pPasBuffer;
		}
	
		protected override ISLGenericBuffer GetIntPasBuffer()
		{
			return (ISLGenericBuffer) pPasBuffer;
		}
	}
}
