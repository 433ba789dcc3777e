/*
 * Wraps a native real-valued matrix buffer, held as an interface, as a managed matrix with
 * arithmetic, comparison and row access. Each mutating method forwards to the native buffer and
 * then calls the virtual PopulateCahces hook. That hook does nothing here but lets subclasses
 * refresh their cached views. The binary operators copy one operand through the native copy
 * constructor and then apply an in-place method, so the operands are left unchanged. VCLRelease
 * drops every reference to the native buffer before the base release.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab
{
public class RealMatrixBuffer: DataBuffer
{
/// <summary>
/// Owned by this wrapper for its lifetime; every native call goes through it.
/// </summary>
protected Imports.ISLRealBufferArray	pPasBuffer;

[DllImport("VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true )]
private static extern void SLRealMatrixBuffer_Create( UInt32 ARow, UInt32 ACol, out Imports.ISLRealBufferArray ABuffer);

[DllImport("VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true )]
private static extern void SLRealMatrixBuffer_CreateAsArrayData
							(
							[MarshalAs(UnmanagedType.LPArray,SizeParamIndex=1) ] double[] AData,
							UInt32 ARows, 
							UInt32 ACols,
							out Imports.ISLRealBufferArray ABuffer
							);
[DllImport("VSIxvotix_BasicLab260.bpl", CallingConvention = CallingConvention.Winapi, SetLastError = true )]
private static extern void SLRealMatrixBuffer_CreateOther( Imports.ISLRealBufferArray AOther, out Imports.ISLRealBufferArray ABuffer );

public RealMatrixBuffer()
{
	SLRealMatrixBuffer_Create( 0, 0, out pPasBuffer );
	PopulateCahces();
}

public RealMatrixBuffer( int ARows, int ACols )
{
	SLRealMatrixBuffer_Create( (uint)ARows, (uint)ACols, out pPasBuffer );
	PopulateCahces();
}

public RealMatrixBuffer( RealMatrixBuffer other )
{
	SLRealMatrixBuffer_CreateOther( other.pPasBuffer, out pPasBuffer );
	PopulateCahces();
}


/// <summary>
/// Adopts the given interface without copying it, so VCLRelease will later release it completely.
/// </summary>
public RealMatrixBuffer( Imports.ISLRealBufferArray ABuffer )
{
	pPasBuffer = ABuffer;
	PopulateCahces();
}

~RealMatrixBuffer()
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

public void Resize( int ARows, int ACols, bool preserve_data )
{
	pPasBuffer.Resize( ARows, ACols, preserve_data );
	PopulateCahces();
}

public void Resize( int ARows, int ACols )
{
	pPasBuffer.Resize( ARows, ACols, false );
	PopulateCahces();
}

public void Set( double value )
{
	pPasBuffer.SetValue( value );
	PopulateCahces();
}

public void Zero()
{
	pPasBuffer.Zero();
	PopulateCahces();
}

public void Add( double value )
{
	// Adding zero is skipped, and so is the PopulateCahces call.
	if( value == 0 )
		return;

	pPasBuffer.AddValue( value );
	PopulateCahces();
}

public void Add( RealMatrixBuffer Src )
{
	pPasBuffer.Add( Src.pPasBuffer );
	PopulateCahces();
}

public void Multiply( double value )
{
	// Multiplying by one is skipped in the same way.
	if( value == 1 )
		return;

	pPasBuffer.MultiplyValue( value );
	PopulateCahces();
}

public void Multiply( RealMatrixBuffer Src )
{
	pPasBuffer.Multiply( Src.pPasBuffer );
	PopulateCahces();
}

public void Divide( double value )
{
	if( value == 1 )
		return;
        
	// Division by zero is silently ignored, so m / 0 returns an unchanged copy of m.
	if( value == 0 )
		return;

	pPasBuffer.DivideValue( value );
	PopulateCahces();
}

public void Divide( RealMatrixBuffer Src )
{
	pPasBuffer.Divide( Src.pPasBuffer );
	PopulateCahces();
}

public void Subtract( double value )
{
	if( value == 0 )
		return;

	pPasBuffer.SubtractValue( value );
	PopulateCahces();
}

public void Subtract( RealMatrixBuffer Src )
{
	pPasBuffer.Subtract( Src.pPasBuffer );
	PopulateCahces();
}

public bool IsEqual( RealMatrixBuffer Other )
{
	return pPasBuffer.IsEqualArray( Other.pPasBuffer );
}

public RealMatrixBufferRow this[int index]
    {
		get
        	{
			// Bounds are checked against GetRows, which returns GetCount, so the valid index range
			// is 0 to GetCount - 1.
			if( ( index < 0 ) || ( index >= GetRows() ))
				throw new System.IndexOutOfRangeException();

            return new RealMatrixBufferRow( this, index );
        	}
	}

public RealMatrixBufferRow this[uint index]
    {
		get
        	{
			// An unsigned index cannot be negative, so only the upper bound is checked.
			if( ( index >= GetRows() ))
				throw new System.IndexOutOfRangeException();

            return new RealMatrixBufferRow( this, (int)index );
        	}
	}

public double GetItem( int ARow, int ACol )
{
	return ( pPasBuffer.GetCell( ARow, ACol ));
}

public void SetItem( int ARow, int ACol, double AValue )
{
	pPasBuffer.SetCell( ARow, ACol, AValue );
	PopulateCahces();
}

public int GetCols()
{
	// Without a row argument this reports the native maximum size, while GetCols(row) reports the
	// column count of a single row.
	return ( pPasBuffer.GetMaxSize() );
}

public int GetCols( int ARow )
{
	return ( pPasBuffer.GetColCount(ARow) );
}

public int GetRows()
{
	return ( pPasBuffer.GetCount() );
}

public static RealMatrixBuffer operator +( RealMatrixBuffer lhs, RealMatrixBuffer rhs )
{
	RealMatrixBuffer res = new RealMatrixBuffer( lhs );
	res.Add( rhs );

	return res;
}

public static RealMatrixBuffer operator +( RealMatrixBuffer lhs, double rhs )
{
	RealMatrixBuffer res = new RealMatrixBuffer( lhs );
	res.Add( rhs );

	return res;
}

public static RealMatrixBuffer operator +( double lhs, RealMatrixBuffer rhs )
{
	RealMatrixBuffer res = new RealMatrixBuffer( rhs );
	res.Add( lhs );

	return res;
}

public static RealMatrixBuffer operator -( RealMatrixBuffer lhs, RealMatrixBuffer rhs )
{
	RealMatrixBuffer res = new RealMatrixBuffer( lhs );
	res.Subtract( rhs );

	return res;
}

public static RealMatrixBuffer operator -( RealMatrixBuffer lhs, double rhs )
{
	RealMatrixBuffer res = new RealMatrixBuffer( lhs );
	res.Subtract( rhs );

	return res;
}

public static RealMatrixBuffer operator -( double lhs, RealMatrixBuffer rhs )
{
	RealMatrixBuffer res = new RealMatrixBuffer( rhs );
	// Computes lhs - rhs as -rhs + lhs; for 5 - [1, 2] the copy becomes [-1, -2], then [4, 3].
	res.Multiply( -1 );
	res.Add( lhs );

	return res;
}

public static RealMatrixBuffer operator *( RealMatrixBuffer lhs, RealMatrixBuffer rhs )
{
	RealMatrixBuffer res = new RealMatrixBuffer( lhs );
	res.Multiply( rhs );

	return res;
}

public static RealMatrixBuffer operator *( RealMatrixBuffer lhs, double rhs )
{
	RealMatrixBuffer res = new RealMatrixBuffer( lhs );
	res.Multiply( rhs );

	return res;
}

public static RealMatrixBuffer operator *( double lhs, RealMatrixBuffer rhs )
{
	// A scalar on the left is applied to a copy of the right operand, as in the matching +
	// operator.
	RealMatrixBuffer res = new RealMatrixBuffer( rhs );
	res.Multiply( lhs );

	return res;
}

public static RealMatrixBuffer operator /( RealMatrixBuffer lhs, RealMatrixBuffer rhs )
{
	RealMatrixBuffer res = new RealMatrixBuffer( lhs );
	res.Divide( rhs );

	return res;
}

public static RealMatrixBuffer operator /( RealMatrixBuffer lhs, double rhs )
{
	RealMatrixBuffer res = new RealMatrixBuffer( lhs );
	res.Divide( rhs );

	return res;
}

public static bool operator ==( RealMatrixBuffer lhs, RealMatrixBuffer rhs )
{
	// Compares contents through the native IsEqualArray rather than comparing references.
	return lhs.IsEqual( rhs );
}

public static bool operator !=( RealMatrixBuffer lhs, RealMatrixBuffer rhs )
{
	return !lhs.IsEqual( rhs );
}

public override bool Equals( object other )
{
   // Requires the exact same runtime type, so a subclass instance never equals a base instance.
   if (other == null || GetType() != other.GetType())
        return false;

    return IsEqual( (RealMatrixBuffer)other );
}

public override int GetHashCode()
{
	return base.GetHashCode();
}

protected virtual void Assign( RealMatrixBuffer other )
{
	// Self-assignment returns early and leaves the buffer untouched.
	if( other == this )
		return;

	pPasBuffer.Assign( other.pPasBuffer );
	PopulateCahces();
}

/// <summary>
/// Called after each change to the native data; subclasses override it to refresh any cached state.
/// </summary>
protected virtual void PopulateCahces()
{
}

public virtual int GetCount()
{
	return pPasBuffer.GetCount();
}

public Imports.ISLRealBufferArray GetDelphiProxy()
{
	return pPasBuffer;
}

/// <summary>
/// Exposes the same native object to the base class through the generic buffer interface.
/// </summary>
protected override Imports.ISLGenericBuffer GetIntPasBuffer()
{
	return (Imports.ISLGenericBuffer)pPasBuffer;
}
}
}
