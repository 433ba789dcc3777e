/*
 * Wraps native integer and real-valued buffers, reached through DllImport factory functions and
 * COM interfaces, as .NET classes with element access, in-place arithmetic, operator overloads and
 * serialization, and adds a row view onto a real matrix buffer. Each buffer class holds one native
 * interface in pPasBuffer, created in its constructors. Nearly every mutating method forwards to
 * that interface and then calls PopulateCahces, while Read, Write, Modify, ToArray and Copy work
 * on the inherited FDataPtr and FSize. Operators copy their buffer operand first and apply the
 * in-place method to the copy. Serialization stores the contents as one array under "BinaryData"
 * and rebuilds a fresh native buffer from it.
 */
namespace Ixvotix.SignalLab
{
// ===========================================================================

using System;
using System.Security.Permissions;
using System.Runtime.Serialization;

using System.Runtime.InteropServices;
// ===========================================================================

[System.Serializable]
public class IntegerBuffer : GenericBuffer, System.Runtime.Serialization.ISerializable
{
	/// <summary>
	/// The native buffer every IntegerBuffer member works on. Each constructor and Assign(IntPtr,
	/// int) assign it, and VCLRelease sets it to null, after which any member that goes through it
	/// throws NullReferenceException.
	/// </summary>
	protected Ixvotix.Imports.ISLIntegerBuffer pPasBuffer;
// ===========================================================================
[DllImport("VSIxvotix_BasicLab260.bpl",
	CharSet=CharSet.Ansi,
	EntryPoint="SLIntegerBuffer_Create",
    SetLastError=true
	)]
private static extern void SLIntegerBuffer_Create(uint ASize, out Ixvotix.Imports.ISLIntegerBuffer ABuffer);


/// <summary>
/// Binds the entry point that builds a native buffer from a managed int array; SizeParamIndex=1
/// tells the marshaller that ASize, the second parameter, is the element count of AData.
/// </summary>
[DllImport("VSIxvotix_BasicLab260.bpl",
	CharSet=CharSet.Ansi,
	EntryPoint="SLIntegerBuffer_CreateData",
    SetLastError=true
	)]
private static extern void SLIntegerBuffer_CreateData(
   	[MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)]
        int[] AData, uint ASize, out Ixvotix.Imports.ISLIntegerBuffer ABuffer);


/// <summary>
/// Binds the same native entry point as SLIntegerBuffer_CreateData but passes AData as a raw
/// pointer, so memory that is already unmanaged is handed over without array marshalling;
/// Assign(IntPtr, int) uses it.
/// </summary>
[DllImport("VSIxvotix_BasicLab260.bpl",
	CharSet=CharSet.Ansi,
	EntryPoint="SLIntegerBuffer_CreateData",
    SetLastError=true
	)]
private static extern void _SLIntegerBuffer_CreateData(System.IntPtr AData, uint ASize, out Ixvotix.Imports.ISLIntegerBuffer ABuffer);


/// <summary>
/// Binds the entry point that creates a new native buffer from an existing one; the copy
/// constructor, and through it every operator, relies on this so each result holds its own
/// interface rather than the operand's.
/// </summary>
[DllImport("VSIxvotix_BasicLab260.bpl",
	CharSet=CharSet.Ansi,
	EntryPoint="SLIntegerBuffer_CreateOther",
    SetLastError=true
	)]
private static extern void SLIntegerBuffer_CreateOther(
			Ixvotix.Imports.ISLIntegerBuffer AOther, out Ixvotix.Imports.ISLIntegerBuffer ABuffer);


// ===========================================================================

	public IntegerBuffer() : base()
	{
		// Starts with a native buffer of zero elements. In every constructor PopulateCahces
		// follows the native call, as it follows each change elsewhere in the class, before any
		// member can use the inherited FDataPtr or FSize.
		SLIntegerBuffer_Create(0, out pPasBuffer);
		PopulateCahces();
	}

	public IntegerBuffer(int size) : base()
	{
		// size is cast to uint without a check, so the native side receives the value's bit
		// pattern.
		SLIntegerBuffer_Create((uint) size, out pPasBuffer);
		PopulateCahces();
	}

	public IntegerBuffer(IntegerBuffer other) : base()
	{
		// The native CreateOther builds a separate buffer from other's, and the operators rely on
		// that to leave their operands unchanged; other must not be null, since its pPasBuffer is
		// read directly.
		SLIntegerBuffer_CreateOther(other.pPasBuffer, out pPasBuffer);
		PopulateCahces();
	}

	public IntegerBuffer(Ixvotix.Imports.ISLIntegerBuffer ABuffer ) : base()
	{
		// Wraps an interface obtained elsewhere without copying it, so this object and the caller
		// share one native buffer; VCLRelease on this object also releases the wrapper the caller
		// holds.
		pPasBuffer = ABuffer;
		PopulateCahces();
	}

	public IntegerBuffer( int[] AData ) : base()
	{
		// AData must not be null, since its Length is read first; an empty array creates a native
		// buffer with size 0.
		int l = AData.Length;
		SLIntegerBuffer_CreateData(AData, (uint) l, out pPasBuffer);
		PopulateCahces();
	}

// ===========================================================================
	public IntegerBuffer(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
	{
		// Counterpart of GetObjectData: reads the array stored under BinaryData and builds a new
		// native buffer from it, so the restored object has the same values but not the same
		// native object as the one that was serialized.
		int[] ADataArray = (int[]) info.GetValue("BinaryData", typeof(int[]));
		int ALength	= ADataArray.Length;		
		SLIntegerBuffer_CreateData(ADataArray, (uint) ALength, out pPasBuffer);		
		PopulateCahces();
	}
// ===========================================================================
	~IntegerBuffer()
	{
		// Finalizer path: disposal runs with false, the usual flag for a call that comes from the
		// finalizer rather than from user code.
		Dispose(false);
	}
// ===========================================================================
	
	protected override void VCLRelease()
	{
		// The null check turns a second release into a no-op. ReleaseComObject returns the
		// wrapper's remaining reference count, so the loop runs until the runtime drops every
		// reference; any other managed holder of the same interface, such as a caller of
		// GetDelphiProxy, cannot use it afterwards.
		if( pPasBuffer != null )
		{
			while (Marshal.ReleaseComObject(pPasBuffer) > 0) {}
			pPasBuffer = null;
		}

		// The base release runs only after this class has let go of its own interface.
		base.VCLRelease();
    }

// ---------------------------------------------------------------------------

	public void Resize(int size, bool preserve_data)
	{
		// preserve_data goes straight to the native Resize; the one-argument overload below always
		// passes false.
		pPasBuffer.Resize((uint) size, preserve_data);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------

	public void Resize(int size)
	{
		// Assign(int[]) calls this overload and then writes all the elements, so the old contents
		// do not need to be kept.
		pPasBuffer.Resize( (uint) size, false );
		PopulateCahces();
	}
// ===========================================================================
	public void Assign( int[] value)
	{
		// value must not be null. Resize runs first and sets the native length to value.Length;
		// Write() is evaluated after that, so Marshal.Copy gets the pointer of the resized buffer.
		// Example: a three-element array resizes to 3 and copies 3 ints, 12 bytes.
		int l = value.Length;
		Resize(l);

		Marshal.Copy(value, 0, Write(), l);

		PopulateCahces();
	}

// ===========================================================================
  public int[]  ToArray()
  {
  	// Copies FSize ints from the memory Read returns into a new managed array; with FSize 0 the
  	// result is an empty array.
  	int[] ADataArray = new int[FSize];
    Marshal.Copy( Read(), ADataArray, 0, (int)FSize);
    return ADataArray;
  }

  /// <summary>
  /// Stores the whole contents as one int array under BinaryData, the key the serialization
  /// constructor reads back; the LinkDemand restricts direct callers to code that holds the
  /// serialization formatter permission.
  /// </summary>
  [SecurityPermission(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.SerializationFormatter)]
  public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
  {
  	int[] ADataArray = ToArray();
	info.AddValue("BinaryData", ADataArray);    
  }
// ---------------------------------------------------------------------------

	public void	Copy( IntegerBuffer	Src)
	{
		// Size is the source length. The copy never changes this buffer's length and moves only
		// the overlapping elements.
		uint Size = Src.GetSize();

		// The flag is true when the source is shorter than this buffer, the same flag Modify
		// passes, because elements past the copied range must keep their values; when the source
		// covers the whole buffer, the call matches Write.
		Unique(Size < FSize);

		IntPtr src = Src.Read();
		// Example: with FSize 8 and a 5-element source, Unique(true) runs and 5 * 4 = 20 bytes are
		// copied, so elements 5 to 7 keep their values; with a 10-element source, 8 ints (32
		// bytes) are copied and the extra 2 are ignored.
		uint copy_size = Math.Min(FSize, Size);
		SLCopyMemory( src, FDataPtr, (int)copy_size * sizeof(Int32) );
	}

// ---------------------------------------------------------------------------
	private void Set(int Value)
	{
		// Fills the buffer with Value. It is private, so within this class only operator%(int,
		// IntegerBuffer) calls it.
		pPasBuffer.SetValue(Value);
		PopulateCahces();
	}

	public	void	Zero()
	{
		pPasBuffer.Zero();
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void Add(int Value)
	{
		// Adding zero cannot change any element, so both the native call and PopulateCahces are
		// skipped; the scalar methods below skip their own identity values the same way.
		if( Value == 0 ) return;
		pPasBuffer.AddValue(Value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void Add(IntegerBuffer Src)
	{
		// Src must not be null; its native interface is passed directly to the native Add.
		pPasBuffer.Add(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void	Multiply(int Value)
	{
		// Only 1 is skipped; the -1 that operator-(int, IntegerBuffer) uses still reaches the
		// native side.
		if (Value == 1) return;
		pPasBuffer.MultiplyValue(Value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void	Multiply(IntegerBuffer Src)
	{
		pPasBuffer.Multiply(Src.pPasBuffer);

		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void	Divide(int Value)
	{
		// A divisor of 1 is an identity and a divisor of 0 is refused; in both cases the buffer
		// stays unchanged and no exception is raised. Example: Divide(0) on [4, 8] leaves [4, 8].
		if( Value == 1 ) return;
		if( Value == 0 ) return;
		pPasBuffer.DivideValue(Value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void	Divide(IntegerBuffer Src)
	{
		// Src's elements are the divisors, and unlike the scalar overload this side makes no zero
		// check.
		pPasBuffer.Divide(Src.pPasBuffer);

		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void	Subtract(int Value)
	{
		if (Value == 0) return;
		pPasBuffer.SubtractValue(Value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void	Subtract(IntegerBuffer Src)
	{
		pPasBuffer.Subtract(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	int	Dot(IntegerBuffer Src)
	{
		// Returns the native dot product directly; nothing changes, so PopulateCahces is not
		// needed.
		return pPasBuffer.Dot(Src.pPasBuffer);
	}
// ---------------------------------------------------------------------------
	public	void	And(int Value)
	{
		// There is no early return here, because AND with any value, 0 included, can change
		// elements: [6, 5] AND 0 becomes [0, 0].
		pPasBuffer.AndValue(Value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	And(IntegerBuffer Src)
	{
		pPasBuffer.AndBuffer(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Or(int Value)
	{
		// OR with 0 leaves every bit as it is, so the call is skipped; XOR with 0 below is skipped
		// for the same reason.
		if (Value == 0) return;
		pPasBuffer.OrValue(Value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Or(IntegerBuffer Src)
	{
		pPasBuffer.OrBuffer(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Xor(int Value)
	{
		if (Value == 0) return;
		pPasBuffer.XorValue(Value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Xor(IntegerBuffer Src)
	{
		pPasBuffer.XorBuffer(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Mod(int Value)
	{
		// Mod has no early return, so every modulus, 0 included, goes to the native ModValue.
		pPasBuffer.ModValue(Value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Mod(IntegerBuffer Src)
	{
		pPasBuffer.ModBuffer(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	LShift(int Value)
	{
		// A shift count of 0 changes nothing and is skipped; RShift below does the same.
		if (Value == 0) return;
		pPasBuffer.LShiftValue(Value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	LShift(IntegerBuffer Src)
	{
		pPasBuffer.LShift(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	RShift(int Value)
	{
		if (Value == 0) return;
		pPasBuffer.RShiftValue(Value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	RShift(IntegerBuffer Src)
	{
		pPasBuffer.RShift(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------

	public bool IsEqual( IntegerBuffer Other )
	{
		// The cast to object makes this a reference check, so the overloaded == is not entered
		// again; a null Other gives false instead of an exception.
		if( (object)Other == null ) return false;
		return pPasBuffer.IsEqual(Other.pPasBuffer);
	}
// ---------------------------------------------------------------------------

	public bool IsEqual( int value )
	{
		// The comparison against the scalar is made entirely by the native IsEqualToValue.
		return pPasBuffer.IsEqualToValue(value);
	}
// ===========================================================================

	public IntPtr Read()
	{
		// Returns the inherited pointer with no preparation; ToArray and Copy read source data
		// through it.
		return FDataPtr;
	}
// ---------------------------------------------------------------------------

	public IntPtr Write()
	{
		// Unique(false) runs before the pointer is handed out, so the caller gets the FDataPtr
		// that Unique leaves; Assign(int[]) uses this before it overwrites every element.
		Unique(false);

	    return FDataPtr;
	}
// ---------------------------------------------------------------------------
	public IntPtr Modify()
	{
		// Same as Write but passes true, the flag Copy uses when only part of the buffer is
		// overwritten.
		Unique(true);

	    return FDataPtr;
	}
// ===========================================================================

	public int this[int index]
	{
		get
		{
			// The int index and the uint size are both widened to long for the comparison, so a
			// negative index is caught by the first test and nothing wraps around.
			if( (index < 0) || ( (index >= GetSize()) ) )
				throw new IndexOutOfRangeException();

			return pPasBuffer.GetItem(index);
			}
		set
		{
			if( (index < 0) || ( index >= this.GetSize() ) )
				throw new IndexOutOfRangeException();

			// An element write goes through the native SetItem and then PopulateCahces, in the
			// same order the bulk operations use.
			pPasBuffer.SetItem(index, value);
			PopulateCahces();
		}
	}

	public int this[uint index]
	{
		get
		{
			// The bounds check runs before Convert.ToInt32, so an index at or past the size throws
			// IndexOutOfRangeException rather than an overflow.
			if( (index < 0) || ( (index >= GetSize()) ) )
				throw new IndexOutOfRangeException();

			return pPasBuffer.GetItem(System.Convert.ToInt32(index));
			}
		set
		{
			if( (index < 0) || ( index >= this.GetSize() ) )
				throw new IndexOutOfRangeException();

			pPasBuffer.SetItem(System.Convert.ToInt32(index), value);
			PopulateCahces();
		}
	}
// ===========================================================================

// ---------------------------------------------------------------------------
	public static IntegerBuffer operator+(IntegerBuffer lhs, IntegerBuffer rhs)
	{
		// Every binary operator follows this pattern: copy the buffer operand through the copy
		// constructor, apply the in-place method to the copy, and return it, so neither operand is
		// modified.
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Add(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator + (IntegerBuffer lhs, int rhs ) 
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Add(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
  public static IntegerBuffer operator + (int lhs, IntegerBuffer rhs) 
  {
		// With the scalar on the left, the buffer operand is copied instead; this swap gives the
		// right result because addition is commutative, and *, &, | and ^ below use the same swap.
		IntegerBuffer result = new IntegerBuffer(rhs);
		result.Add(lhs);
		return result;
  }
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator- (IntegerBuffer lhs, IntegerBuffer rhs)
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Subtract(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator- (IntegerBuffer lhs, int rhs)
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Subtract(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator- (int lhs, IntegerBuffer rhs)
	{
		IntegerBuffer result = new IntegerBuffer(rhs);
		// This computes lhs - rhs: the buffer is negated, then the scalar is added.
		result.Multiply(-1);
		// Example: 10 - [3, -2] is negated to [-3, 2] and then 10 is added, giving [7, 12]. When
		// lhs is 0, Add returns early and the negated copy is the result.
		result.Add(lhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator* (IntegerBuffer lhs, IntegerBuffer rhs) 
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Multiply(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator* (IntegerBuffer lhs, int rhs) 
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Multiply(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator* (int lhs, IntegerBuffer rhs) 
	{
		IntegerBuffer result = new IntegerBuffer(rhs);
		result.Multiply(lhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator/ (IntegerBuffer lhs, IntegerBuffer rhs )
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Divide(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator/ (IntegerBuffer lhs, int rhs )
	{
		// A zero divisor returns an unchanged copy of lhs, because Divide(int) ignores 0.
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Divide(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator& (IntegerBuffer lhs, IntegerBuffer rhs) 
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.And(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator& (IntegerBuffer lhs, int rhs) 
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.And(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator& (int lhs, IntegerBuffer rhs) 
	{
		IntegerBuffer result = new IntegerBuffer(rhs);
		result.And(lhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator| (IntegerBuffer lhs, IntegerBuffer rhs)
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Or(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator| (IntegerBuffer lhs, int rhs)
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Or(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator| (int lhs, IntegerBuffer rhs)
	{
		IntegerBuffer result = new IntegerBuffer(rhs);
		result.Or(lhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator^ (IntegerBuffer lhs, IntegerBuffer rhs) 
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Xor(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator^ (IntegerBuffer lhs, int rhs) 
	{
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.Xor(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
  public static IntegerBuffer operator^ (int lhs, IntegerBuffer rhs) 
  {
		IntegerBuffer result = new IntegerBuffer(rhs);
		result.Xor(lhs);
		return result;
  }
// ---------------------------------------------------------------------------
static public IntegerBuffer operator% (IntegerBuffer lhs, IntegerBuffer rhs) 
{
	IntegerBuffer result = new IntegerBuffer(lhs);
	result.Mod(rhs);
	return result;
}
// ---------------------------------------------------------------------------
static public IntegerBuffer operator% (IntegerBuffer lhs, int rhs) 
{
	IntegerBuffer result = new IntegerBuffer(lhs);
	result.Mod(rhs);
	return result;
}
// ---------------------------------------------------------------------------
public static IntegerBuffer operator% (int lhs, IntegerBuffer rhs) 
{
	IntegerBuffer result = new IntegerBuffer((int)rhs.GetSize());
	// This computes lhs % rhs: a buffer filled with the scalar is reduced modulo the buffer.
	result.Set(lhs);
	// Example: 7 % [3, 5] fills a two-element buffer with [7, 7] and reduces it to [1, 2]. The
	// result's length comes from rhs.GetSize, cast to int.
	result.Mod(rhs);
	return result;
}
// ---------------------------------------------------------------------------
	public static IntegerBuffer operator<< (IntegerBuffer lhs, int rhs)
	{
		// The shift count is the int on the right, and each shift operator takes the buffer only
		// on the left.
		IntegerBuffer result = new IntegerBuffer(lhs);
		result.LShift(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
public static IntegerBuffer operator>> (IntegerBuffer lhs, int rhs)
{
	IntegerBuffer result = new IntegerBuffer(lhs);
	result.RShift(rhs);
	return result;
}
// ---------------------------------------------------------------------------
static public bool operator== (IntegerBuffer lhs, IntegerBuffer rhs)
{
	// lhs must not be null, since IsEqual is called on it; a null rhs gives false through IsEqual.
	return lhs.IsEqual(rhs);
}
// ---------------------------------------------------------------------------
static public bool operator!= (IntegerBuffer lhs, IntegerBuffer rhs) 
{
	return ! lhs.IsEqual(rhs);
}
// ---------------------------------------------------------------------------
static public bool operator== (IntegerBuffer lhs, int rhs) 
{
	// Element-to-scalar form, answered by the native IsEqualToValue; lhs must not be null.
	return lhs.IsEqual(rhs);
}
// ---------------------------------------------------------------------------
static public bool operator!= (IntegerBuffer lhs, int rhs)
{
	return ! lhs.IsEqual(rhs);
}
// ---------------------------------------------------------------------------
static public bool operator== (int lhs, IntegerBuffer rhs)
{
	return rhs.IsEqual(lhs);
}
// ---------------------------------------------------------------------------
static public bool operator!= (int lhs, IntegerBuffer rhs)
{
	return ! rhs.IsEqual(lhs);
}
// ---------------------------------------------------------------------------
	public override bool Equals(object other)
	{
	    // The runtime types must match exactly, so an instance of a subclass never equals a plain
	    // IntegerBuffer even with the same contents, and the cast below cannot fail.
	    if (other == null || GetType() != other.GetType()) 
			return false;

		return IsEqual( (IntegerBuffer)other);
	}
// ---------------------------------------------------------------------------
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}
// ---------------------------------------------------------------------------
    protected virtual void Assign(IntegerBuffer other)
    {
        // This == resolves to the overloaded IntegerBuffer operator, so it compares contents
        // through IsEqual rather than references: assigning from any buffer whose contents already
        // compare equal, this one included, returns early, and other must not be null.
        if( other == this ) return;

        pPasBuffer.Assign(other.pPasBuffer);
        PopulateCahces();
    }
// ---------------------------------------------------------------------------
    protected virtual void Assign( IntPtr AData, int ASize )
    {
		// Builds a new native buffer from ASize ints at AData through the raw-pointer binding and
		// stores it in pPasBuffer; the memory at AData must hold at least ASize ints.
		_SLIntegerBuffer_CreateData(AData, (uint) ASize, out pPasBuffer);
		PopulateCahces();
    }
// ---------------------------------------------------------------------------
		public Ixvotix.Imports.ISLIntegerBuffer GetDelphiProxy()
		{
			// Returns the wrapped interface itself, not a copy, so changes made through it reach
			// this buffer without a call to PopulateCahces.
			return pPasBuffer;
		}
// ---------------------------------------------------------------------------

		protected override	Ixvotix.Imports.ISLGenericBuffer GetIntPasBuffer()
		{
			// Gives inherited code the same native object through ISLGenericBuffer; the interface
			// cast queries the native object and throws InvalidCastException if the object does
			// not support that interface.
			return (Ixvotix.Imports.ISLGenericBuffer)pPasBuffer;
		}
// ---------------------------------------------------------------------------
}
// ===========================================================================

// ---------------------------------------------------------------------------

[System.Serializable]
public class RealBuffer : GenericBuffer, System.Runtime.Serialization.ISerializable
{
	/// <summary>
	/// The native real-valued buffer behind every RealBuffer member; it is internal rather than
	/// protected, so other types in the assembly can reach it.
	/// </summary>
	internal Ixvotix.Imports.ISLRealBuffer pPasBuffer;

// ===========================================================================
[DllImport("VSIxvotix_BasicLab260.bpl",
	CharSet=CharSet.Ansi,
	EntryPoint="SLRealBuffer_Create",
    SetLastError=true
	)]
private static extern void SLRealBuffer_Create(uint ASize, out Ixvotix.Imports.ISLRealBuffer ABuffer);


/// <summary>
/// Works like the integer binding: SizeParamIndex=1 marks ASize as the length of the double array.
/// </summary>
[DllImport("VSIxvotix_BasicLab260.bpl",
	CharSet=CharSet.Ansi,
	EntryPoint="SLRealBuffer_CreateData",
    SetLastError=true
	)]
private static extern void SLRealBuffer_CreateData(
   	[MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)]
        double[] AData, uint ASize, out Ixvotix.Imports.ISLRealBuffer ABuffer);


/// <summary>
/// Raw-pointer form of the same entry point, used by Assign(IntPtr, int).
/// </summary>
[DllImport("VSIxvotix_BasicLab260.bpl",
	CharSet=CharSet.Ansi,
	EntryPoint="SLRealBuffer_CreateData",
    SetLastError=true
	)]
private static extern void _SLRealBuffer_CreateData(System.IntPtr AData, uint ASize, out Ixvotix.Imports.ISLRealBuffer ABuffer);

/// <summary>
/// Creates a new native buffer from an existing one; the RealBuffer copy constructor, and through
/// it every operator, uses this.
/// </summary>
[DllImport("VSIxvotix_BasicLab260.bpl",
	CharSet=CharSet.Ansi,
	EntryPoint="SLRealBuffer_CreateOther",
    SetLastError=true
	)]
private static extern void SLRealBuffer_CreateOther(
			Ixvotix.Imports.ISLRealBuffer AOther, out Ixvotix.Imports.ISLRealBuffer ABuffer);
// ===========================================================================

	public RealBuffer()
	{
		// There is no base() call here, but the base constructor without arguments still runs
		// implicitly, as it does in IntegerBuffer.
		SLRealBuffer_Create(0, out pPasBuffer); 
		PopulateCahces();
	}
// ---------------------------------------------------------------------------

// ---------------------------------------------------------------------------
	public RealBuffer(int size)
	{
		SLRealBuffer_Create((uint) size, out pPasBuffer); 
		PopulateCahces();
	}
// ---------------------------------------------------------------------------

	public RealBuffer(RealBuffer other)
	{
		// Copy constructor; other must not be null, since its pPasBuffer is read directly.
		SLRealBuffer_CreateOther(other.pPasBuffer, out pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------

// ---------------------------------------------------------------------------
	public RealBuffer( double[] AData )
	{
		int l = AData.Length;
		SLRealBuffer_CreateData(AData, (uint) l, out pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public RealBuffer(Ixvotix.Imports.ISLRealBuffer ABuffer)
	{
		// Shares the caller's interface rather than copying it, so releasing this object also
		// releases the caller's wrapper.
		pPasBuffer = ABuffer;
		PopulateCahces();
	}
// ===========================================================================
	public RealBuffer(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
	{
		// Reads back the double array GetObjectData stored under BinaryData and builds a new
		// native buffer from it.
		double[] ADataArray = (double[]) info.GetValue("BinaryData", typeof(double[]));
		int ALength	= ADataArray.Length;		
		SLRealBuffer_CreateData(ADataArray, (uint) ALength, out pPasBuffer);
		
		PopulateCahces();
	}

// ===========================================================================
	~RealBuffer()
	{
		Dispose(false);
	}
// ===========================================================================

     protected override void VCLRelease()
     {
		if( pPasBuffer != null )
		{
			// Same release loop as in IntegerBuffer: the wrapper's count is driven to zero, then
			// the field is cleared so a repeated call does nothing.
			while (Marshal.ReleaseComObject(pPasBuffer) > 0) {}
			pPasBuffer = null;
		}

		base.VCLRelease();
     }
// ===========================================================================

// ---------------------------------------------------------------------------

	public void Resize(int size,  bool preserve_data)
	{
		pPasBuffer.Resize( (uint) size, preserve_data);
		PopulateCahces();
	}

	public void Resize(int size)
	{
		pPasBuffer.Resize( (uint) size, false);
		PopulateCahces();
	}


// ===========================================================================
	public void Assign( double[] value)
	{
		// value must not be null; the resize happens before Write() is evaluated, so Marshal.Copy
		// writes l doubles, 8 bytes each, into the resized buffer.
		int l = value.Length;
		Resize(l);
		Marshal.Copy(value, 0, Write(), l);
		PopulateCahces();
	}      

// ===========================================================================
  public double[]  ToArray()
  {
  	// Example: with FSize 3, three doubles (24 bytes) move from native memory into a new array.
  	double[] ADataArray = new double[FSize];
    Marshal.Copy( Read(), ADataArray, 0, (int)FSize);
    return ADataArray;
  }

  /// <summary>
  /// Uses the same key as IntegerBuffer but stores a double[], so data serialized from one class
  /// fails the array cast in the other class's serialization constructor.
  /// </summary>
  [SecurityPermission(SecurityAction.LinkDemand, Flags=SecurityPermissionFlag.SerializationFormatter)]
  public virtual void GetObjectData(System.Runtime.Serialization.SerializationInfo info, StreamingContext context)
  {
  	double[] ADataArray = ToArray();
	info.AddValue("BinaryData", ADataArray);    
  }

// ===========================================================================

	public IntPtr Read()
	{
		return FDataPtr;
	}
// ---------------------------------------------------------------------------

	public IntPtr Write()
	{
		// Write and Modify differ only in the flag, false here and true in Modify, and Copy picks
		// between the two in the same way.
		Unique(false);
	    return FDataPtr;
	}
// ---------------------------------------------------------------------------
	public IntPtr Modify()
	{
		Unique(true);
	    return FDataPtr;
	}
// ---------------------------------------------------------------------------
	public	void	Copy(RealBuffer	Src)
	{
		uint	Size = Src.GetSize();

		// As in IntegerBuffer.Copy, only min(FSize, Size) elements move and the length never
		// changes; a shorter source triggers Unique(true) so the elements past it keep their
		// values.
		Unique(Size < FSize);

		IntPtr src = Src.Read();
		uint copy_size = Math.Min(FSize, Size);
		// The byte count uses sizeof(Double), 8, so copying 5 elements moves 40 bytes;
		// PopulateCahces then runs after the copy.
		SLCopyMemory( src, FDataPtr, (int)copy_size * sizeof(Double) );
	    
		PopulateCahces();
	}

// ---------------------------------------------------------------------------

// ---------------------------------------------------------------------------
	public	void	Set(double value)
	{
		// Public here, unlike the private integer Set, and it goes to the native SetValue.
		pPasBuffer.SetValue(value);
		PopulateCahces();
	}
	public void Zero()
	{
		pPasBuffer.Zero();
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void Add(double value)
	{
		// This is an exact comparison with 0: -0.0 also counts as zero and is skipped, while NaN
		// is not equal to 0 and is passed on.
		if (value == 0)	return;
		pPasBuffer.AddValue(value);

		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void Add(RealBuffer Src)
	{
		pPasBuffer.Add(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Multiply(double value)
	{
		// Only exactly 1.0 is skipped; the -1.0 from operator-(double, RealBuffer) still reaches
		// the native side.
		if (value == 1.0) return;
		pPasBuffer.MultiplyValue(value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Multiply(RealBuffer Src)
	{
		pPasBuffer.Multiply(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Divide(double value)
	{
		// 1.0 and 0.0 both leave the buffer unchanged without an error. dB divides by 2^(bits-1),
		// which is 1 when bits is 1, so that step is skipped.
		if( value == 1.0 ) return;
		if( value == 0.0 ) return;

		pPasBuffer.DivideValue(value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Divide(RealBuffer Src)
	{
		pPasBuffer.Divide(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Subtract(double value)
	{	    
		if( value == 0 ) return;

		pPasBuffer.SubtractValue(value);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Subtract(RealBuffer Src)
	{
		pPasBuffer.Subtract(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Normalize(double Offset, double Factor)
	{
		// Offset and Factor go straight to the native Normalize; the overload below passes Src to
		// NormalizeFrom instead.
		pPasBuffer.Normalize(Offset, Factor);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Normalize(RealBuffer Src, double Offset, double Factor)
	{
		pPasBuffer.NormalizeFrom(Src.pPasBuffer, Offset, Factor);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	double Dot(RealBuffer Src)
	{
		return pPasBuffer.Dot(Src.pPasBuffer);
	}
// --------------------------------------------------------	-------------------
	public	void	Threshold(double Threshold, ThresholdType Type)
	{
		// From here on, the parameterless or scalar form of each method calls the in-place native
		// method, and the form that takes Src passes Src's interface to the matching native From
		// method; either way PopulateCahces follows.
		pPasBuffer.Threshold(Threshold, Type);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Threshold(RealBuffer Src, double Threshold, ThresholdType Type)
	{
		pPasBuffer.ThresholdFrom(Src.pPasBuffer, Threshold, Type);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Abs()
	{
		pPasBuffer.Abs();
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Abs(RealBuffer Src)
	{
		pPasBuffer.AbsFrom(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Sqr()
	{
		pPasBuffer.Sqr();
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Sqr(RealBuffer Src)
	{
		pPasBuffer.SqrFrom(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Sqrt()
	{
		pPasBuffer.Sqrt();
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Sqrt(RealBuffer Src)
	{
		pPasBuffer.SqrtFrom(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Exp()
	{
		pPasBuffer.Exp();
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Exp(RealBuffer Src)
	{
		pPasBuffer.ExpFrom(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Ln()
	{
		pPasBuffer.Ln();
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	void	Ln(RealBuffer Src)
	{
		pPasBuffer.LnFrom(Src.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public	double	Max()
	{
		// This only queries the buffer, so no PopulateCahces is needed, as with Min, Mean, StdDev
		// and Norm below.
		return pPasBuffer.GetMaxValue();
	}
// ---------------------------------------------------------------------------
	public	double	Max(ref int index)
	{
		// Returns the maximum and writes its position into index; since index is passed by ref,
		// the caller's variable must be assigned before the call.
		return pPasBuffer.GetMaxIndex(ref index);
	}
// ---------------------------------------------------------------------------
	public	double	Min()
	{
		return pPasBuffer.GetMinValue();
	}
// ---------------------------------------------------------------------------
	public	double	Min(ref int index)
	{
		return pPasBuffer.GetMinIndex(ref index);
	}
// ---------------------------------------------------------------------------
	public	double	Mean()
	{
		return pPasBuffer.Mean();
	}
// ---------------------------------------------------------------------------
	public	double	StdDev()
	{
		return pPasBuffer.StdDev();
	}
// ---------------------------------------------------------------------------
	public	double	Norm(RealBuffer Src, Ixvotix.BasicLab.NormType type)
	{
		// Passes both interfaces and the norm kind, from Ixvotix.BasicLab.NormType, to the native
		// Norm.
		return pPasBuffer.Norm(Src.pPasBuffer, type);
	}
// ---------------------------------------------------------------------------
	public	void	dB(int bits)
	{
	 // Computes 20 * log10(x / 2^(bits-1)) for each element; calibr is 20 / ln 10, about 8.686,
	 // because Ln gives natural logs. Example for bits 16: max is 32768, so a sample of 32768 maps
	 // to 0 dB and one of 3276.8 maps to -20 dB.
	 double	calibr  = 20/System.Math.Log(10);
	 double max = System.Math.Pow(2, bits-1 );
	 // The order matters: dividing first scales full scale to 1 before the log, Ln then applies to
	 // each ratio, and Multiply converts natural logs to decibels.
	 Divide(max);
	 Ln();
	 Multiply(calibr);
	}
// ---------------------------------------------------------------------------
	public void dB()
	{
		// 16 bits gives a full-scale value of 2^15 = 32768.
		dB(16);
	}
// ===========================================================================

	public bool IsEqual( RealBuffer Other )
	{
		// Reference check through object, so no overloaded == runs; a null Other gives false.
		if( (object)Other == null ) return false;
		return pPasBuffer.IsEqual(Other.pPasBuffer);
	}
// ---------------------------------------------------------------------------

	public bool IsEqual( double Value )
	{
		return pPasBuffer.IsEqualToValue(Value);
	}

// ---------------------------------------------------------------------------
	public void Convolve( RealBuffer Src, RealBuffer H)
	{
		// Passes both sources to the native Convolve, and the result goes into this buffer.
		pPasBuffer.Convolve(Src.pPasBuffer, H.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void Convolve(RealBuffer H)
	{
		// Uses this buffer as both the source and the destination of the native Convolve.
		pPasBuffer.Convolve(pPasBuffer, H.pPasBuffer);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void AutoCorr(RealBuffer Src, AutoCorrType type)
	{
		pPasBuffer.AutoCorr(Src.pPasBuffer, type);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void CrossCorr(RealBuffer Src1, RealBuffer Src2, int LoLag)
	{
		// LoLag goes to the native CrossCorr unchanged, and the result lands in this buffer.
		pPasBuffer.CrossCorr(Src1.pPasBuffer, Src2.pPasBuffer, LoLag);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public void CrossCorr(RealBuffer Src1, int LoLag)
	{
		// This buffer is both the first source and the destination, and Src1 is the second source.
		pPasBuffer.CrossCorr(pPasBuffer, Src1.pPasBuffer, LoLag);
		PopulateCahces();
	}
// ---------------------------------------------------------------------------
	public static RealBuffer operator+(RealBuffer lhs, RealBuffer rhs)
	{
		// Follows the same copy-then-apply pattern as the integer operators, so the operands are
		// left unchanged.
		RealBuffer result = new RealBuffer(lhs);
		result.Add(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static RealBuffer operator + (RealBuffer lhs, double rhs) 
	{
		RealBuffer result = new RealBuffer(lhs);
		result.Add(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
  public static RealBuffer operator + (double lhs, RealBuffer rhs) 
  {
		RealBuffer result = new RealBuffer(rhs);
		result.Add(lhs);
		return result;
  }
// ---------------------------------------------------------------------------
	public static RealBuffer operator- (RealBuffer lhs, RealBuffer rhs)
	{
		RealBuffer result = new RealBuffer(lhs);
		result.Subtract(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static RealBuffer operator- (RealBuffer lhs, double rhs)
	{
		RealBuffer result = new RealBuffer(lhs);
		result.Subtract(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static RealBuffer operator- (double lhs, RealBuffer rhs)
	{
		RealBuffer result = new RealBuffer(rhs);
		// This computes lhs - rhs: the buffer is negated, then the scalar is added.
		result.Multiply(-1.0);
		// Example: 10.0 - [3.0, -2.5] is negated to [-3.0, 2.5] and then 10 is added, giving [7.0,
		// 12.5].
		result.Add(lhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static RealBuffer operator* (RealBuffer lhs, RealBuffer rhs) 
	{
		RealBuffer result = new RealBuffer(lhs);
		result.Multiply(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static RealBuffer operator* (RealBuffer lhs, double rhs) 
	{
		RealBuffer result = new RealBuffer(lhs);
		result.Multiply(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static RealBuffer operator* (double lhs, RealBuffer rhs) 
	{
		RealBuffer result = new RealBuffer(rhs);
		result.Multiply(lhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static RealBuffer operator/ (RealBuffer lhs, RealBuffer rhs )
	{
		RealBuffer result = new RealBuffer(lhs);
		result.Divide(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	public static RealBuffer operator/ (RealBuffer lhs, double rhs )
	{
		RealBuffer result = new RealBuffer(lhs);
		// A 0.0 divisor returns an unchanged copy of lhs, since Divide(double) ignores it.
		result.Divide(rhs);
		return result;
	}
// ---------------------------------------------------------------------------
	static public bool operator== (RealBuffer lhs, RealBuffer rhs)
	{
		// Handles null: the casts to object avoid entering this operator again, two nulls compare
		// equal, a null lhs never equals a non-null rhs, and a non-null lhs against a null rhs
		// gives false through IsEqual.
		if( (object)lhs == null ) return (object)rhs == null;
		return lhs.IsEqual(rhs);
	}
// ---------------------------------------------------------------------------
	static public bool operator!= (RealBuffer lhs, RealBuffer rhs) 
	{
		// Mirrors operator== case by case, so != is always its exact negation, the null cases
		// included.
		if( (object)lhs == null ) return (object)rhs != null;
		return ! lhs.IsEqual(rhs);
	}
// ---------------------------------------------------------------------------
	static public bool operator== (RealBuffer lhs, int rhs) 
	{
		// The int rhs converts to double and IsEqual(double) runs; lhs must not be null.
		return lhs.IsEqual(rhs);
	}
// ---------------------------------------------------------------------------
	static public bool operator!= (RealBuffer lhs, int rhs)
	{
		return ! lhs.IsEqual(rhs);
	}
// ---------------------------------------------------------------------------
	static public bool operator== (int lhs, RealBuffer rhs)
	{
		return rhs.IsEqual(lhs);
	}
// ---------------------------------------------------------------------------
	static public bool operator!= (int lhs, RealBuffer rhs)
	{
		return ! rhs.IsEqual(lhs);
	}
// ---------------------------------------------------------------------------
	public double this[int index]
	{
		get
		{
			// The int index and the uint size are widened to long, so nothing wraps around.
			if( (index < 0) || ( index >= GetSize() ) )
				throw new IndexOutOfRangeException();

			return pPasBuffer.GetItem(index);
			}
		set
		{
			if( (index < 0) || ( index >= this.GetSize() ) )
				throw new IndexOutOfRangeException();

			pPasBuffer.SetItem(index, value);
			PopulateCahces();
		}
	}

	public double this[uint index]
	{
		get
		{
			// The upper bound check runs before the cast to int, so an index at or past the size
			// throws IndexOutOfRangeException.
			if( (index < 0) || ( index >= this.GetSize() ) )
				throw new IndexOutOfRangeException();

			return pPasBuffer.GetItem((int)index);
			}
		set
		{
			if( (index < 0) || ( index >= this.GetSize() ) )
				throw new IndexOutOfRangeException();

			pPasBuffer.SetItem((int)index, value);
			PopulateCahces();
		}
	}
// ---------------------------------------------------------------------------
	public override bool Equals(object other)
	{
	    // The runtime types must match exactly, as in IntegerBuffer.Equals, so the cast below
	    // cannot fail.
	    if (other == null || GetType() != other.GetType()) 
			return false;

		return IsEqual( (RealBuffer)other);
	}
// ---------------------------------------------------------------------------
	public override int GetHashCode()
	{
		return base.GetHashCode();
	}
// ---------------------------------------------------------------------------
    protected virtual void Assign(RealBuffer other)
    {
        // This == is the null-handling RealBuffer operator, so it compares contents: an other
        // whose contents already compare equal returns early, and other must not be null for the
        // native Assign below.
        if( other == this ) return;

        pPasBuffer.Assign(other.pPasBuffer);
        PopulateCahces();
    }
// ---------------------------------------------------------------------------
    protected virtual void Assign( IntPtr AData, int ASize )
    {
		// Builds a new native buffer from ASize doubles at AData and makes it this object's
		// buffer.
		_SLRealBuffer_CreateData(AData, (uint) ASize, out pPasBuffer);
		PopulateCahces();
    }
// ---------------------------------------------------------------------------
		public Ixvotix.Imports.ISLRealBuffer GetDelphiProxy()
		{
			// Returns the live interface, not a copy, so changes made through it skip
			// PopulateCahces.
			return pPasBuffer;
		}
// ---------------------------------------------------------------------------

		protected override	Ixvotix.Imports.ISLGenericBuffer GetIntPasBuffer()
		{
			return (Ixvotix.Imports.ISLGenericBuffer)pPasBuffer;
		}
// ---------------------------------------------------------------------------
}
// ===========================================================================
// ===========================================================================

// ---------------------------------------------------------------------------
public class RealMatrixBufferRow
{
		/// <summary>
		/// The owner that every element access goes through, via GetItem, SetItem and GetCols; the
		/// row view holds no values of its own.
		/// </summary>
		protected  RealMatrixBuffer FOwner;
		/// <summary>
		/// The row number is fixed at construction, and because the constructor is internal, only
		/// code in this assembly can create row views.
		/// </summary>
		protected int FRow;

		internal RealMatrixBufferRow( RealMatrixBuffer AOwner, int ARow )
		{
			FOwner = AOwner;
			FRow = ARow;
		}

		public double this[int index]
		{
			get
			{
				// The column bound comes from GetCount on each access, so a change in the owner's
				// reported column count takes effect on the next access.
				if( ( index < 0 ) || ( index >= GetCount() ) )
					throw new System.IndexOutOfRangeException();

				return FOwner.GetItem( FRow, index );
			}
			set
			{
				if( ( index < 0 ) || ( index >= GetCount() ) )
					throw new System.IndexOutOfRangeException();

				// Writes go straight into the owner, and no value is cached in the row.
				FOwner.SetItem( FRow, index, value );
			}
		}

		public double this[uint index]
		{
			get
			{
				// The unsigned index is bounds-checked before it is cast to int.
				if( ( index < 0 ) || ( index >= GetCount() ) )
					throw new System.IndexOutOfRangeException();

				return FOwner.GetItem( FRow, (int)index );
			}
			set
			{
				if( ( index < 0 ) || ( index >= GetCount() ) )
					throw new System.IndexOutOfRangeException();

				FOwner.SetItem( FRow, (int)index, value );
			}
		}

		private int GetCount()
		{
			// GetCols takes the row number, so the length of each row is asked for separately.
			return FOwner.GetCols( FRow );
		}
}

// ===========================================================================
}
