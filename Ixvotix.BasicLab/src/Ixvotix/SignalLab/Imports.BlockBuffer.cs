/*
 * Wraps a native block buffer reached through the interface held in pPasBuffer. Every constructor
 * creates or adopts that interface and then calls PopulateCahces. Calls that change the native
 * buffer are followed by the same call, while Read, ToArray and Copy use the inherited FSize and
 * FDataPtr directly. Serialization stores the bytes as an array under one key, and the equality
 * operators forward to the native comparisons.
 */
#pragma warning disable 109

using System;
using System.Security.Permissions;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;

namespace Ixvotix.SignalLab
{
	[Serializable()]
	public class BlockBuffer : GenericBuffer, ISerializable
	{
		/// <summary>
		/// The wrapped native buffer. VCLRelease releases it and sets it to null, and most members
		/// expect it to be non-null.
		/// </summary>
		protected Ixvotix.Imports.ISLBlockBuffer pPasBuffer;

	// Constructors
		[ DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "SLBlockBuffer_Create", SetLastError = true ) ]
		private static extern void SLBlockBuffer_Create( uint ASize, out Ixvotix.Imports.ISLBlockBuffer ABuffer );

		[ DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "SLBlockBuffer_CreateData", SetLastError = true ) ]
		private static extern void SLBlockBuffer_CreateData( [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] byte[] AData, uint ASize, out Ixvotix.Imports.ISLBlockBuffer ABuffer );

		/// <summary>
		/// Binds the same native entry point as the array overload, but takes a raw pointer so
		/// unmanaged memory can be passed without a managed array.
		/// </summary>
		[ DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "SLBlockBuffer_CreateData", SetLastError = true ) ]
		private static extern void _SLBlockBuffer_CreateData( IntPtr AData, uint ASize, out Ixvotix.Imports.ISLBlockBuffer ABuffer );

		[ DllImport( "VSIxvotix_BasicLab260.bpl", EntryPoint = "SLBlockBuffer_CreateOther", SetLastError = true ) ]
		private static extern void SLBlockBuffer_CreateOther( Ixvotix.Imports.ISLBlockBuffer AOther, out Ixvotix.Imports.ISLBlockBuffer ABuffer );

		public BlockBuffer()
		{
			SLBlockBuffer_Create( 0, out pPasBuffer );
			
			PopulateCahces();
		}

		public BlockBuffer( int size )
		{
			SLBlockBuffer_Create( (uint) size, out pPasBuffer );
			
			PopulateCahces();
		}
			
		public BlockBuffer( BlockBuffer other )
		{
			SLBlockBuffer_CreateOther( other.pPasBuffer, out pPasBuffer );
			
			PopulateCahces();
		}

		public BlockBuffer( byte[] AData )
		{
			// The byte count comes from the array length, so a 5-byte array gives a 5-byte buffer.
			int e = AData.Length;
			SLBlockBuffer_CreateData( AData, (uint) e, out pPasBuffer );
					
			PopulateCahces();
		}

		public BlockBuffer( Ixvotix.Imports.ISLBlockBuffer ABuffer )
		{
			// Adopts the given interface as it is instead of creating a new native buffer.
			pPasBuffer = ABuffer;
			
			PopulateCahces();
		}

		public BlockBuffer( SerializationInfo info, StreamingContext context )
		{
			// Reads the array that GetObjectData stored under this same key, so the two key
			// strings must stay identical.
			byte[] e = (byte[]) info.GetValue( "BinaryData", typeof( byte[] ));
			int l = e.Length;
			SLBlockBuffer_CreateData( e, (uint) l, out pPasBuffer );
					
			PopulateCahces();
		}

		~BlockBuffer()
		{
			Dispose( false );
		}

		protected override void VCLRelease()
		{
			if( pPasBuffer != null )
			{
				while( Marshal.ReleaseComObject( pPasBuffer ) > 0 );
				pPasBuffer = null;
			}
			
			base.VCLRelease();
		}

		public void Resize( int size, bool preserve_data )
		{
			pPasBuffer.Resize( (uint) size, preserve_data );
			
			PopulateCahces();
		}

		public void Resize( int size )
		{
			pPasBuffer.Resize( (uint) size, false );
			
			PopulateCahces();
		}

		public void Copy( BlockBuffer Src )
		{
			uint ANewSize = Src.GetSize();
			Unique( ( ANewSize < FSize ) );

			IntPtr ASource = Src.Read();
			// Copies the smaller of the two sizes. A 10-byte source into a 16-byte buffer copies
			// 10 bytes and leaves the last 6 untouched, and this buffer is not resized.
			uint minSize = Math.Min( FSize, ANewSize );
			SLCopyMemory( ASource, FDataPtr , (int) minSize );
		}

		public void Set( byte Value )
		{
			pPasBuffer.SetValue( Value );
			
			PopulateCahces();
		}

		public void Zero()
		{
			pPasBuffer.Zero();
			
			PopulateCahces();
		}

		public bool IsEqual( BlockBuffer Other )
		{
			if( (object) Other == null )
				return false;
				
			return pPasBuffer.IsEqual( Other.pPasBuffer );
		}

		public bool IsEqual( byte value )
		{
			return pPasBuffer.IsEqualToValue( value );
		}

		public IntPtr Read()
		{
			return FDataPtr;
		}

		/// <summary>
		/// Write and Modify differ only in the flag they pass to Unique before returning the cached
		/// pointer, while Read skips Unique.
		/// </summary>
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

		public byte this[ int index ]
		{
			get
			{
				// The bound comes from GetSize, so for an 8-byte buffer indices 0 to 7 pass and 8
				// throws before the native call.
				if( ( index < 0 ) || ( index >= GetSize() ) )
					throw new IndexOutOfRangeException();
					
				return pPasBuffer.GetItem( index );
			}

			set
			{
				if( ( index < 0 ) || ( index >= GetSize() ) )
					throw new IndexOutOfRangeException();
					
				pPasBuffer.SetItem( index, value );
				
				// The setter calls PopulateCahces after writing, but the getter does not because
				// it changes nothing.
				PopulateCahces();
			}
		}

		public byte this[ uint index ]
		{
			get
			{
				if( ( index < 0 ) || ( index >= GetSize() ) )
					throw new IndexOutOfRangeException();
					
				return pPasBuffer.GetItem( (int) index );
			}

			set
			{
				if( ( index < 0 ) || ( index >= GetSize() ) )
					throw new IndexOutOfRangeException();
					
				pPasBuffer.SetItem( (int) index, value );
				
				PopulateCahces();
			}
		}

		#region interface ISerializable Members

		[SecurityPermission(SecurityAction.LinkDemand,Flags=SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			byte[] b = ToArray();
			info.AddValue( "BinaryData", b );
		}

		#endregion			

		public void Assign( byte[] value )
		{
			int e = value.Length;
			
			// Resizes without keeping the old data and then copies the whole array through Write,
			// so a 4-byte array leaves a 4-byte buffer holding exactly those bytes.
			Resize( e );

			Marshal.Copy( value, 0, Write(), e );
			
			PopulateCahces();
		}

		public byte[] ToArray()
		{
			// The array length is the byte count FSize, so an empty buffer gives an empty array.
			byte[] arr = new byte[ FSize ];
			Marshal.Copy( Read(), arr, 0, (int) FSize );
			
			return arr;
		}

		public override bool Equals( Object other )
		{
			// The exact runtime types must match, so an instance of a subclass never equals a
			// plain BlockBuffer here.
			if( ( other == null ) || ( GetType() != other.GetType() ) )
				return false;
				
			return IsEqual( (BlockBuffer) other );
		}
		
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }		

		public static bool operator == ( BlockBuffer lhs, BlockBuffer rhs )
		{
			if( (object) lhs == null )
				return (object) rhs == null;

			return lhs.IsEqual( rhs );
		}
		
		public static bool operator != ( BlockBuffer lhs, BlockBuffer rhs )
		{
			if( (object) lhs == null )
				return (object) rhs != null;

			return	!( lhs.IsEqual( rhs ) );
		}
		
		public static bool operator == ( BlockBuffer lhs, byte rhs )
		{
			return lhs.IsEqual( rhs );
		}

		public static bool operator == ( byte lhs, BlockBuffer rhs )
		{
			return rhs.IsEqual( lhs );
		}

		public static bool operator != ( BlockBuffer lhs, byte rhs )
		{
			return !lhs.IsEqual( rhs );
		}

		public static bool operator != ( byte lhs, BlockBuffer rhs )
		{
			return !rhs.IsEqual( lhs );
		}
		
		protected virtual void Assign( BlockBuffer other )
		{
			// Assigning a buffer to itself returns at once without calling the native object.
			if( other == this )
				return;
				
			pPasBuffer.Assign( other.pPasBuffer );
			
			PopulateCahces();
		}
		
		protected virtual void Assign( IntPtr AData, int ASize )
		{
			// Creates a new native buffer from the pointer and stores it in pPasBuffer in place of
			// the current one.
			_SLBlockBuffer_CreateData( AData, (uint) ASize, out pPasBuffer );
		
			PopulateCahces();
		}
		
		public Ixvotix.Imports.ISLBlockBuffer GetDelphiProxy()
		{
			// Returns the held interface itself, not a copy.
			return pPasBuffer;
		}

		protected override Ixvotix.Imports.ISLGenericBuffer GetIntPasBuffer()
		{
			return (Ixvotix.Imports.ISLGenericBuffer) pPasBuffer;
		}
	}
}
