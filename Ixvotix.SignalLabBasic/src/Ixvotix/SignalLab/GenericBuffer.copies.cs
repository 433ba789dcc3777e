// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab
{
	[Serializable]
	public class GenericBuffer : DataBuffer
	{
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		protected static extern void SLCopyMemory(IntPtr AFrom, IntPtr ATo, int ASize);

		/// <summary>
		/// Valid only as of the last PopulateCahces; FSize is also the byte count used by ToArray
		/// and Copy.
		/// </summary>
		protected IntPtr FDataPtr;
		protected uint FByteSize;
		protected uint   FSize;
		
	/// <summary>
	/// Returns early without a native interface, which leaves the previous cached values in place.
	/// </summary>
	protected virtual void PopulateCahces()
    {
        var Intf = GetIntPasBuffer();
        if( Intf == null )
            return;
  
        FByteSize = Intf.GetByteSize();
        FSize = Intf.GetSize();
        FDataPtr = Intf.ByteRead();
    }

		// Constructor
		public GenericBuffer(GenericBuffer other)
		{
		}

        public GenericBuffer( Ixvotix.Imports.ISLGenericBuffer other )
        {
        }

		protected GenericBuffer() : base()
		{
		}

		/// <summary>
		/// Requires a subclass whose GetIntPasBuffer returns a buffer. The caches are re-read only
		/// when MakeUnique returns true.
		/// </summary>
		public void Unique(bool PreserveData)
		{
			if( GetIntPasBuffer().MakeUnique( PreserveData ) )
                PopulateCahces();

			
		}		

		/// <summary>
		/// Returns the cached value rather than querying the native buffer, so it reflects the last
		/// refresh.
		/// </summary>
		public virtual uint GetSize()
		{
			return FSize;
		}	
		
		public uint Size
		{
			get
			{
				return GetSize();
			}
		}
	};
}

namespace Ixvotix.SignalLab
{
	[Serializable]
    public class BlockBuffer : GenericBuffer, ISerializable	
	{
        /// <summary>
        /// The native buffer all operations go through; VCLRelease sets it to null.
        /// </summary>
        protected Ixvotix.Imports.ISLBlockBuffer pPasBuffer; 
        
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		static extern void SLBlockBuffer_Create(uint ASize, out Ixvotix.Imports.ISLBlockBuffer ABuffer);

		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		static extern void SLBlockBuffer_CreateData([MarshalAs(UnmanagedType.LPArray,SizeParamIndex=1)] byte[] AData, uint ASize, out Ixvotix.Imports.ISLBlockBuffer ABuffer);

		[DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint="SLBlockBuffer_CreateData", SetLastError=true)]
		static extern void _SLBlockBuffer_CreateData(IntPtr /* byte[]* */ AData, uint ASize, out Ixvotix.Imports.ISLBlockBuffer ABuffer);
		
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		static extern void SLBlockBuffer_CreateOther(Ixvotix.Imports.ISLBlockBuffer AOther, out Ixvotix.Imports.ISLBlockBuffer ABuffer);


		// Constructor
		public BlockBuffer() : base()
		{
            // The default buffer has size zero.
            SLBlockBuffer_Create( 0, out pPasBuffer );
            PopulateCahces();
		}
		
		public BlockBuffer( int size ) : base()
		{
 
            // The size is reinterpreted as unsigned, so callers must pass a non-negative value.
            SLBlockBuffer_Create( (uint)size, out pPasBuffer );
            PopulateCahces();
		}
				
		// Constructor
		
		public BlockBuffer(BlockBuffer other)
		{
            // Requires a non-null other buffer, since its native reference is read directly.
            SLBlockBuffer_CreateOther( other.pPasBuffer, out pPasBuffer );
            PopulateCahces();
		}
		
		public BlockBuffer(byte[] AData)
		{
            int ASize = AData.Length;
            SLBlockBuffer_CreateData( AData, (uint)ASize, out pPasBuffer );
            PopulateCahces();
		}

        public BlockBuffer(Ixvotix.Imports.ISLBlockBuffer ABuffer)
        {
            pPasBuffer = ABuffer;
            PopulateCahces();
        }

        protected override Ixvotix.Imports.ISLGenericBuffer GetIntPasBuffer()
        {
            return (Ixvotix.Imports.ISLGenericBuffer)pPasBuffer;
        }
		
		/// <summary>
		/// Counterpart of GetObjectData: reads the same "BinaryData" array and builds a fresh
		/// native buffer from it.
		/// </summary>
		public BlockBuffer(SerializationInfo info, StreamingContext context)
		{
			byte[] ArrayData = (byte[])info.GetValue( "BinaryData", typeof(byte[]));
            
            int ASize = ArrayData.Length;
            SLBlockBuffer_CreateData( ArrayData, (uint)ASize, out pPasBuffer );
            PopulateCahces();
		}
	

		// Destructor
		~BlockBuffer()
		{
			Dispose(false);
		}

        /// <summary>
        /// Only drops the native reference; setting m_IsDisposed stops Dispose(bool) from releasing
        /// a second time.
        /// </summary>
        protected override void VCLRelease()
        {
            pPasBuffer = null;
            m_IsDisposed = true;
        }


		/// <summary>
		/// Size and data pointer can both change, hence the refresh.
		/// </summary>
		public void Resize(int size, bool preserve_data)
		{
			pPasBuffer.Resize( (uint)size, preserve_data );
			PopulateCahces();
		}
		

		public void Resize(int size)
		{
			pPasBuffer.Resize( (uint)size, false );
			PopulateCahces();
		}
		
		/// <summary>
		/// Preserves its own data only when the source is smaller, because only then do bytes
		/// outside the copied range remain. Own size of 8 and source of 5: Unique(true), then 5
		/// bytes are copied and bytes 5 to 7 are kept. Own size of 4 and source of 10:
		/// Unique(false), then 4 bytes are copied. The own size never changes.
		/// </summary>
		public void Copy(BlockBuffer Src)
		{
            uint Size = Src.GetSize();
			Unique( Size < FSize );
			IntPtr PData = Src.Read();
			
			// FSize is read after Unique, so it reflects the refreshed cache.
			uint SizeToCopy = Math.Min( FSize, Size ) ;
			SLCopyMemory( PData, FDataPtr, (int)SizeToCopy );
		}			

		
		/// <summary>
		/// Like every other native mutation here, it is followed by a cache refresh.
		/// </summary>
		public void Set(byte Value)
		{
			pPasBuffer.SetValue( Value );
            PopulateCahces();
		}

        public void Zero()
        {
            pPasBuffer.Zero();
            PopulateCahces();
        }
		
		// Utility: test two data items to see if they are equal
		public bool  IsEqual(BlockBuffer Other)	
		{
            // A null argument yields false instead of reaching the native comparison.
            if ((object)Other == null) return false;
            else return pPasBuffer.IsEqual( Other.pPasBuffer );
		}
		
		public bool  IsEqual(byte value) 
		{
            return pPasBuffer.IsEqualToValue( value );
		}

		
		/// <summary>
		/// Makes the buffer neither unique nor refreshed, so it is meant for reading only; use
		/// Write or Modify before changing bytes.
		/// </summary>
		public IntPtr Read()
		{
            return FDataPtr;
		}

        /// <summary>
        /// The old contents need not survive, which suits callers that overwrite the whole buffer.
        /// </summary>
        public IntPtr Write()
        {
            Unique(false);
            return FDataPtr;
        }
		
		/// <summary>
		/// Keeps the old contents for partial, in-place edits.
		/// </summary>
		public IntPtr Modify() 
		{
			Unique(true);
            return FDataPtr;
		}
		
		
		/// <summary>
		/// The bounds check uses the cached size; the setter refreshes the caches because the
		/// native write may change them.
		/// </summary>
		public byte this[int index]
		{
			get
			{
				if( index < 0 || index >= (int)GetSize() ) throw new IndexOutOfRangeException();
                return pPasBuffer.GetItem( index );
			}
			
			set
			{			
				if( index < 0 || index >= (int)GetSize() ) throw new IndexOutOfRangeException();
				pPasBuffer.SetItem( index, value );
				PopulateCahces();
			}
		}
		
		/// <summary>
		/// Behaves like the int indexer, with the index cast to int for the native call.
		/// </summary>
		public byte this[uint index]
		{
			get
			{
				if( index < 0 || index >= (int)GetSize() ) throw new IndexOutOfRangeException();
                return pPasBuffer.GetItem( (int)index );
			}
			
			set
			{			
				if( index < 0 || index >= (int)GetSize() ) throw new IndexOutOfRangeException();
				pPasBuffer.SetItem( (int)index, value );
				PopulateCahces();
			}
		}

		
		[System.Security.Permissions.SecurityPermissionAttribute(System.Security.Permissions.SecurityAction.LinkDemand, Flags=System.Security.Permissions.SecurityPermissionFlag.SerializationFormatter)]
		public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
		{
			byte[] MyData = ToArray();
			info.AddValue( "BinaryData", MyData );
		}

		/// <summary>
		/// Resizes without preserving data, then copies into the unique pointer from Write. For
		/// example, a 3-byte array resizes the buffer to 3 and copies 3 bytes.
		/// </summary>
		public void Assign(byte[] value)
		{
			int sz = value.Length;
			Resize( sz );
			Marshal.Copy( value, 0, Write(), sz );
			PopulateCahces();
		}
		
		/// <summary>
		/// Copies FSize bytes from the cached pointer into a new managed array.
		/// </summary>
		public byte[] ToArray()
		{
			byte[] Result = new byte[FSize];
			Marshal.Copy( Read(), Result, 0, (int)FSize );
			return Result;
		}

		// Object override
		// Utility: test two data items to see if they are equal
		public override bool  Equals(object other)
		{
			// Buffers compare equal only when they have the same runtime type and the native
			// comparison says so.
			if (other == null || GetType() != other.GetType()) return false;
			
			return IsEqual( (BlockBuffer) other );
		}
	
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}

		// Operators
		// ==
		public static bool operator == (BlockBuffer lhs, BlockBuffer rhs)
		{
			// The left operand must be non-null; a null right operand yields false through
			// IsEqual.
			return lhs.IsEqual( rhs );
		}
		
		// !=
		public static bool operator != (BlockBuffer lhs, BlockBuffer rhs)
		{
			return ! lhs.IsEqual( rhs );
		}
		
		
		// ==
		public static bool operator == (BlockBuffer lhs, byte rhs)
		{
			return lhs.IsEqual( rhs );
		}
		
		// !=
		public static bool operator != (BlockBuffer lhs, byte rhs)
		{
			return ! lhs.IsEqual( rhs );
		}
		
	
		// ==
		public static bool operator == (byte lhs, BlockBuffer rhs)
		{
			return rhs.IsEqual( lhs );
		}
		
		// !=
		public static bool operator != (byte lhs, BlockBuffer rhs)
		{
			return ! rhs.IsEqual( lhs );
		}
		
		protected virtual void Assign(BlockBuffer other)
		{
            // Self-assignment is skipped before calling the native Assign.
            if( other == this )
                return;

            pPasBuffer.Assign( other.pPasBuffer );
            PopulateCahces();
		}		
	
		protected virtual void Assign(IntPtr AData, int ASize)
		{
            // Replaces the native reference with a new buffer built from the raw pointer and the
            // byte count.
            _SLBlockBuffer_CreateData( AData, (uint)ASize, out pPasBuffer );
            PopulateCahces();
		}

        /// <summary>
        /// Returns the native interface itself, so changes made through it bypass the cached fields
        /// until the next refresh.
        /// </summary>
        public Ixvotix.Imports.ISLBlockBuffer GetDelphiProxy()
        {
            return pPasBuffer;
        }

	};
}
