/*
 * Managed wrappers around native signal buffers, reached through P/Invoke entry points and
 * interface proxies. GenericBuffer caches the native buffer's element count, byte size and data
 * pointer. ComplexBuffer holds a complex-valued proxy and hands it to the base through
 * GetIntPasBuffer, so the shared cache refresh and Unique act on it. Nearly every ComplexBuffer
 * mutator forwards to the proxy and then calls PopulateCahces, because the native call may resize
 * or reallocate storage and leave FSize and FDataPtr stale. Raw pointers come from Read, Write or
 * Modify, and arithmetic operators work on a fresh copy of one operand.
 */
using System;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.ComponentModel.Design;
using System.Security.Permissions;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Security;

namespace Ixvotix.SignalLab
{
	[Serializable()]
	public class GenericBuffer : DataBuffer
	{
		/// <summary>
		/// Cached start of the native element storage; valid only until the next native call that
		/// can reallocate, which is why mutators refresh it.
		/// </summary>
		protected IntPtr FDataPtr;
		protected uint FByteSize;
		/// <summary>
		/// Cached element count (not bytes); ToArray and Copy size their work from this value
		/// rather than asking the native side.
		/// </summary>
		protected uint FSize;
		protected Imports.ISLGenericBuffer pGenericPasBuffer;

		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLCopyMemory", SetLastError=true)]
		protected static extern void SLCopyMemory(IntPtr AFrom, IntPtr ATo, int ASize);

		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLGenericBuffer_CreateOther", SetLastError=true)]
		static extern void SLGenericBuffer_CreateOther(Imports.ISLGenericBuffer AOther, out Imports.ISLGenericBuffer ABuffer);
		
		/// <summary>
		/// Pulls byte size, element count and data pointer from the proxy returned by
		/// GetIntPasBuffer; when that proxy is null the cached fields keep their previous values.
		/// </summary>
		protected virtual void PopulateCahces()
		{
			Imports.ISLGenericBuffer LPasBuffer = GetIntPasBuffer();
			if(LPasBuffer == null)
				return;

			FByteSize = LPasBuffer.GetByteSize();
			FSize = LPasBuffer.GetSize();
			FDataPtr = LPasBuffer.ByteRead();
		}
		
		public GenericBuffer(GenericBuffer other):
			this()
		{
			// Asks the native side to build a new buffer from the other's proxy; the other
			// instance is left untouched.
			SLGenericBuffer_CreateOther(other.pGenericPasBuffer, out pGenericPasBuffer);
		}

		/// <summary>
		/// Stores the given proxy and fills the caches from whatever GetIntPasBuffer reports.
		/// </summary>
		public GenericBuffer(Imports.ISLGenericBuffer ABuffer)
		{
			pGenericPasBuffer = ABuffer;
			PopulateCahces();
		}
		
		protected GenericBuffer()
		{
		}
		
		~GenericBuffer()
		{
			Dispose(false);
		}
		
		/// <summary>
		/// MakeUnique gives this wrapper storage of its own, keeping contents when PreserveData is
		/// true; when it reports true the caches are refreshed, since FDataPtr may now point
		/// elsewhere.
		/// </summary>
		public void Unique(bool PreserveData)
		{
			if(GetIntPasBuffer().MakeUnique(PreserveData))
				PopulateCahces();
		}
		
		public uint Size { get { return GetSize(); } }
		public virtual uint GetSize()
		{
			return FSize;
		}

		public Imports.ISLGenericBuffer GetDelphiProxy()
		{
			return pGenericPasBuffer;
		}
	}

	[Serializable()]
    public class BooleanBuffer : GenericBuffer, System.Runtime.Serialization.ISerializable
	{
		public BooleanBuffer(Imports.ISLBooleanBuffer ABuffer):
			base()
		{
		}

		~BooleanBuffer()
		{
			Dispose(false);
		}

        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
        }
	}

    /// <summary>
    /// Two doubles laid out one after the other, 16 bytes per element; Copy's byte arithmetic and
    /// the array marshalling in ComplexBuffer both depend on this layout.
    /// </summary>
    public struct Complex
    {
        public double Real;
        public double Imaginary;
        public static Complex FromValues(double AReal, double AImaginary)
        {
            Complex LResult;
            LResult.Real = AReal;
            LResult.Imaginary = AImaginary;
            return LResult;
        }

    }

	[Serializable()]
    public class ComplexBuffer : GenericBuffer, System.Runtime.Serialization.ISerializable
	{
		/// <summary>
		/// The complex-valued native proxy this wrapper owns; VCLRelease releases it and
		/// GetIntPasBuffer exposes it to the base class.
		/// </summary>
		protected Imports.ISLComplexBuffer pPasBuffer;
		
		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_Create", SetLastError=true)]
		static extern void SLComplexBuffer_Create(uint ASize, out Imports.ISLComplexBuffer ABuffer);
		
		/// <summary>
		/// Two declarations share this entry point: this one marshals a managed int array whose
		/// length comes from ASize, the next takes a raw pointer.
		/// </summary>
		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_CreateData", SetLastError=true)]
		static extern void SLComplexBuffer_CreateData([MarshalAs(UnmanagedType.LPArray, SizeParamIndex=1)] int[] AData, uint ASize, out Imports.ISLComplexBuffer ABuffer);
	
		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_CreateData", SetLastError=true)]
		static extern void _SLComplexBuffer_CreateData(IntPtr AData, uint ASize, out Imports.ISLComplexBuffer ABuffer);

		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_CreateOther", SetLastError=true)]
		static extern void SLComplexBuffer_CreateOther(Imports.ISLComplexBuffer AOther, out Imports.ISLComplexBuffer ABuffer);
		
		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_CreateBuffers", SetLastError=true)]
		static extern void SLComplexBuffer_CreateBuffers(Imports.ISLRealBuffer AReal, Imports.ISLRealBuffer AImaginary, out Imports.ISLComplexBuffer ABuffer);
		
		/// <summary>
		/// SizeParamIndex ties the marshalled array length to ASize, so ASize must not exceed the
		/// array's length.
		/// </summary>
		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_CopyMemory_From", SetLastError=true)]
		static extern void SLComplexBuffer_CopyMemory_From([MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] Complex[] AFrom, IntPtr ATo, int ASize);
		
		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_CopyMemory_To", SetLastError=true)]
		static extern void SLComplexBuffer_CopyMemory_To(IntPtr AFrom, [MarshalAs(UnmanagedType.LPArray, SizeParamIndex=2)] Complex[] ATo, int ASize);
		
		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_GetReal", SetLastError=true)]
		static extern void SLComplexBuffer_GetReal(Imports.ISLComplexBuffer AOther, out Imports.ISLRealBuffer ABuffer);
		
		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_GetImaginary", SetLastError=true)]
		static extern void SLComplexBuffer_GetImaginary(Imports.ISLComplexBuffer AOther, out Imports.ISLRealBuffer ABuffer);

		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_Phase", SetLastError=true)]
		static extern void SLComplexBuffer_Phase(Imports.ISLComplexBuffer AOther, out Imports.ISLRealBuffer ABuffer);
		
		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_Magnitude", SetLastError=true)]
		static extern void SLComplexBuffer_Magnitude(Imports.ISLComplexBuffer AOther, out Imports.ISLRealBuffer ABuffer);
		
		[DllImport("VSIxvotix_BasicLab260.bpl",EntryPoint="SLComplexBuffer_PowerSpectrum", SetLastError=true)]
		static extern void SLComplexBuffer_PowerSpectrum(Imports.ISLComplexBuffer AOther, out Imports.ISLRealBuffer ABuffer);	
				
		public ComplexBuffer():
			base()
		{
			// Starts with an empty native buffer, then fills the caches so FSize is 0 and ToArray
			// returns an empty array.
			SLComplexBuffer_Create(0, out pPasBuffer);
			PopulateCahces();
		}

		public ComplexBuffer(int size):
			base()
		{
			// A negative size wraps in the uint cast, e.g. -1 becomes 4294967295.
			SLComplexBuffer_Create((uint)size, out pPasBuffer);
			PopulateCahces();
		}

		public ComplexBuffer(ComplexBuffer other):
			base()
		{
			SLComplexBuffer_CreateOther(other.pPasBuffer, out pPasBuffer);
			PopulateCahces();
		}

		public ComplexBuffer(RealBuffer AReal, RealBuffer AImaginary):
			base()
		{
			// The complex buffer is built from the two real buffers' proxies, one supplying real
			// parts and the other imaginary parts.
			SLComplexBuffer_CreateBuffers(AReal.pPasBuffer, AImaginary.pPasBuffer, out pPasBuffer);
			PopulateCahces();
		}

		public ComplexBuffer(int[] AData):
			base()
		{
			int LSize = AData.Length;
			SLComplexBuffer_CreateData(AData, (uint)LSize, out pPasBuffer);
			PopulateCahces();
		}

		/// <summary>
		/// Deserialization path: reads the array written by GetObjectData, starts from an empty
		/// buffer, and assigns the array only when one was stored.
		/// </summary>
		public ComplexBuffer(SerializationInfo info, StreamingContext context):
			base()
		{
			Complex[] LTempArr = (Complex[])info.GetValue("BinaryData", typeof( Complex[] ));
			SLComplexBuffer_Create(0, out pPasBuffer);
			PopulateCahces();
			if(LTempArr != null)
				Assign(LTempArr);
		}

		public ComplexBuffer(Imports.ISLComplexBuffer ABuffer):
			base()
		{
			pPasBuffer = ABuffer;
			PopulateCahces();
		}
		
		~ComplexBuffer()
		{
			Dispose(false);
		}
		
		/// <summary>
		/// ReleaseComObject is repeated until the runtime reference count reaches zero, so every
		/// reference this wrapper gained is dropped before the field is cleared and the base
		/// release runs.
		/// </summary>
		protected override void VCLRelease()
		{
			if(pPasBuffer != null)
			{
				while(Marshal.ReleaseComObject(pPasBuffer) > 0)
					;
				pPasBuffer = null;
			}
			
			base.VCLRelease();
		}
		
		public void Resize(int size, bool preserve_data)
		{
			pPasBuffer.Resize((uint)size, preserve_data);
			PopulateCahces();
		}

		/// <summary>
		/// Passes false for preserve, so existing contents are not kept across the resize.
		/// </summary>
		public void Resize(int size)
		{
			pPasBuffer.Resize((uint)size, false);
			PopulateCahces();
		}

		/// <summary>
		/// Resizes first so the target holds exactly value.Length elements, then copies through
		/// Write, which makes storage unique without preserving it because every element is
		/// overwritten.
		/// </summary>
		public void Assign(Complex[] value)
		{
			int LSize = value.Length;
			Resize(LSize);
			SLComplexBuffer_CopyMemory_From(value, Write(), LSize);
		}
	
		void FromArray(Complex[] value)
		{
			Assign(value);
		}
		
		/// <summary>
		/// Allocates FSize elements and copies from the cached pointer, so it relies on the caches
		/// having been refreshed after the last mutation.
		/// </summary>
		public Complex[] ToArray()
		{
			Complex[] LResult = new Complex[FSize];
			SLComplexBuffer_CopyMemory_To(Read(), LResult, (int)FSize);
			
			return LResult;
		}
		
        [SecurityPermissionAttribute(SecurityAction.LinkDemand, Flags = SecurityPermissionFlag.SerializationFormatter)]
        public virtual void GetObjectData(SerializationInfo info, StreamingContext context)
        {
			Complex[] LTempArr = ToArray();
			info.AddValue("BinaryData", LTempArr);
        }
		
		public void Set(RealBuffer RealValue, RealBuffer ImagValue)
		{
			pPasBuffer.SetBuffer(RealValue.pPasBuffer, ImagValue.pPasBuffer);
			PopulateCahces();
		}

		public void Set(double Real, double Imaginary)
		{
			pPasBuffer.SetValue(Real, Imaginary);
			PopulateCahces();
		}

		public void Set(Complex Value)
		{
			pPasBuffer.SetValue(Value);
			PopulateCahces();
		}

		public void Zero()
		{
			pPasBuffer.Zero();
			PopulateCahces();
		}

		/// <summary>
		/// Preserves old data only when the source is shorter, since the tail beyond the copied
		/// part must survive. Example: this holds 8, Src holds 5, so Unique(true) runs and 5 × 8 ×
		/// 2 = 80 bytes are copied, leaving elements 5 to 7 as they were. With Src holding 10,
		/// Unique(false) runs and 8 elements (128 bytes) overwrite everything.
		/// </summary>
		public void Copy(ComplexBuffer Src)
		{
			uint LSize = Src.GetSize();
			Unique(LSize < FSize);
			IntPtr LSrcPtr = Src.Read();
			uint LCopySize = Math.Min(FSize, LSize);
			// Element count times 8 bytes per double times 2 doubles per Complex gives the byte
			// count.
			SLCopyMemory(LSrcPtr, FDataPtr, (int)LCopySize * 8 * 2);
			PopulateCahces();
		}

		public void Add(Complex Value)
		{
			pPasBuffer.AddValue(Value.Real, Value.Imaginary);
			PopulateCahces();
		}

		public void Add(double Real, double Imaginary)
		{
			pPasBuffer.AddValue(Real, Imaginary);
			PopulateCahces();
		}

		public void Add(ComplexBuffer Src)
		{
			pPasBuffer.Add(Src.pPasBuffer);
			PopulateCahces();
		}

		public void Multiply(Complex Value)
		{
			pPasBuffer.MultiplyValue(Value.Real, Value.Imaginary);
			PopulateCahces();
		}

		public void Multiply(double Real, double Imaginary)
		{
			pPasBuffer.MultiplyValue(Real, Imaginary);
			PopulateCahces();
		}

		public void Multiply(ComplexBuffer Src)
		{
			pPasBuffer.Multiply(Src.pPasBuffer);
			PopulateCahces();
		}

		public void Divide(Complex Value)
		{
			pPasBuffer.DivideValue(Value.Real, Value.Imaginary);
			PopulateCahces();
		}

		public void Divide(double Real, double Imaginary)
		{
			pPasBuffer.DivideValue(Real, Imaginary);
			PopulateCahces();
		}

		public void Divide(ComplexBuffer Src)
		{
			pPasBuffer.Divide(Src.pPasBuffer);
			PopulateCahces();
		}

		public void Subtract(Complex Value)
		{
			pPasBuffer.SubtractValue(Value.Real, Value.Imaginary);
			PopulateCahces();
		}

		public void Subtract(double Real, double Imaginary)
		{
			pPasBuffer.SubtractValue(Real, Imaginary);
			PopulateCahces();
		}

		public void Subtract(ComplexBuffer Src)
		{
			pPasBuffer.Subtract(Src.pPasBuffer);
			PopulateCahces();
		}

		/// <summary>
		/// Normalizes in place by passing this buffer as its own source.
		/// </summary>
		public void Normalize(Complex Offset, double Factor)
		{
			Normalize(this, Offset, Factor);
		}

		public void Normalize(ComplexBuffer Src, Complex Offset, double Factor)
		{
			pPasBuffer.NormalizeFrom(Src.pPasBuffer, Offset, Factor);
			PopulateCahces();
		}

		public void Normalize(double RealOffset, double ImaginaryOffset, double Factor)
		{
			pPasBuffer.Normalize(Complex.FromValues(RealOffset, ImaginaryOffset), Factor);
			PopulateCahces();
		}

		public void Normalize(ComplexBuffer Src, double RealOffset, double ImaginaryOffset, double Factor)
		{
			pPasBuffer.NormalizeFrom(Src.pPasBuffer, Complex.FromValues(RealOffset, ImaginaryOffset), Factor);
			PopulateCahces();
		}

		/// <summary>
		/// Read-only query, so no cache refresh follows.
		/// </summary>
		public Complex Dot(ComplexBuffer Src)
		{
			return pPasBuffer.Dot(Src.pPasBuffer);
		}

		public void Threshold(double Threshold, ThresholdType Type)
		{
			pPasBuffer.Threshold(Threshold, Type);
			PopulateCahces();
		}

		public void Threshold(ComplexBuffer Src, double Threshold, ThresholdType Type)
		{
			pPasBuffer.ThresholdFrom(Src.pPasBuffer, Threshold, Type);
			PopulateCahces();
		}

		public void Sqr()
		{
			pPasBuffer.Sqr();
			PopulateCahces();
		}

		public void Sqr(ComplexBuffer Src)
		{
			pPasBuffer.SqrFrom(Src.pPasBuffer);
			PopulateCahces();
		}

		public void Sqrt()
		{
			pPasBuffer.Sqrt();
			PopulateCahces();
		}

		public void Sqrt(ComplexBuffer Src)
		{
			pPasBuffer.SqrtFrom(Src.pPasBuffer);
			PopulateCahces();
		}

		public Complex Mean()
		{
			return pPasBuffer.Mean();
		}

		public void AutoCorr(ComplexBuffer Src, AutoCorrType type)
		{
			pPasBuffer.AutoCorr(Src.pPasBuffer, type);
			PopulateCahces();
		}

		public void CrossCorr(ComplexBuffer Src1, ComplexBuffer Src2, int LoLag)
		{
			pPasBuffer.CrossCorr(Src1.pPasBuffer, Src2.pPasBuffer, LoLag);
			PopulateCahces();
		}

		/// <summary>
		/// This buffer's own current contents serve as the first source, and the result is written
		/// back into it.
		/// </summary>
		public void CrossCorr(ComplexBuffer Src1, int LoLag)
		{
			pPasBuffer.CrossCorr(pPasBuffer, Src1.pPasBuffer, LoLag);
			PopulateCahces();
		}

		/// <summary>
		/// The native call returns a new real buffer proxy, which is wrapped in a RealBuffer; this
		/// buffer is unchanged.
		/// </summary>
		public RealBuffer Phase()
		{
			Imports.ISLRealBuffer LBuffer;
			SLComplexBuffer_Phase(pPasBuffer, out LBuffer);
			RealBuffer LResult = new RealBuffer(LBuffer);
			return LResult;
		}

		public RealBuffer Magnitude()
		{
			Imports.ISLRealBuffer LBuffer;
			SLComplexBuffer_Magnitude(pPasBuffer, out LBuffer);
			RealBuffer LResult = new RealBuffer(LBuffer);
			return LResult;
		}

		public RealBuffer PowerSpectrum()
		{
			Imports.ISLRealBuffer LBuffer;
			SLComplexBuffer_PowerSpectrum(pPasBuffer, out LBuffer);
			RealBuffer LResult = new RealBuffer(LBuffer);
			return LResult;
		}

		public RealBuffer GetReal()
		{
			Imports.ISLRealBuffer LBuffer;
			SLComplexBuffer_GetReal(pPasBuffer, out LBuffer);
			RealBuffer LResult = new RealBuffer(LBuffer);
			return LResult;
		}

		public RealBuffer GetImaginary()
		{
			Imports.ISLRealBuffer LBuffer;
			SLComplexBuffer_GetImaginary(pPasBuffer, out LBuffer);
			RealBuffer LResult = new RealBuffer(LBuffer);
			return LResult;
		}

		/// <summary>
		/// Returns the cached pointer without making storage unique, so it is meant for reading
		/// only.
		/// </summary>
		public IntPtr Read()
		{
			return FDataPtr;
		}

		/// <summary>
		/// Storage is made unique without keeping contents; callers must overwrite every element
		/// they rely on.
		/// </summary>
		public IntPtr Write()
		{
			Unique(false);
			return FDataPtr;
		}

		/// <summary>
		/// Storage is made unique with contents kept, so existing values can be edited through the
		/// pointer.
		/// </summary>
		public IntPtr Modify()
		{
			Unique(true);
			return FDataPtr;
		}

		/// <summary>
		/// The cast to object avoids the overloaded == operator, which would recurse back into
		/// IsEqual.
		/// </summary>
		public bool IsEqual(ComplexBuffer Other)
		{
			if((object)Other == null)
				return false;
			
			return pPasBuffer.IsEqual(Other.pPasBuffer);
		}
		
		public bool IsEqual(Complex value)
		{
			return pPasBuffer.IsEqualToValue(value);
		}

		/// <summary>
		/// Bounds are checked against GetSize before the native call; the setter refreshes the
		/// caches afterwards.
		/// </summary>
		public Complex this[int index]
		{
			get
			{
				if( index < 0 || index >= GetSize() )
					throw new System.IndexOutOfRangeException();
                Complex LResult;
				pPasBuffer.GetItemProc(index, out LResult);
				return LResult;
			}
			set
			{
				if( index < 0 || index >= GetSize() )
					throw new System.IndexOutOfRangeException();
				pPasBuffer.SetItem(index, value);
				PopulateCahces();
			}
		}
		
		/// <summary>
		/// For an unsigned index only the upper bound test can fail; the value is cast to int for
		/// the native calls.
		/// </summary>
		public Complex this[uint index]
		{
			get
			{
				if( index < 0 || index >= GetSize() )
					throw new System.IndexOutOfRangeException();
				return pPasBuffer.GetItem((int)index);
			}
			set
			{
				if( index < 0 || index >= GetSize() )
					throw new System.IndexOutOfRangeException();
				pPasBuffer.SetItem((int)index, value);
				PopulateCahces();
			}
		}
		
		/// <summary>
		/// Each operator copies one operand through the copy constructor and mutates the copy, so
		/// neither operand changes.
		/// </summary>
		public static ComplexBuffer operator+(ComplexBuffer lhs, ComplexBuffer rhs)
		{
			ComplexBuffer Result = new ComplexBuffer(lhs);
			Result.Add(rhs);
			return Result;
		}
		
		public static ComplexBuffer operator+(ComplexBuffer lhs, Complex rhs)
		{
			ComplexBuffer Result = new ComplexBuffer(lhs);
			Result.Add(rhs);
			return Result;
		}

		public static ComplexBuffer operator+(Complex lhs, ComplexBuffer rhs)
		{
			ComplexBuffer Result = new ComplexBuffer(rhs);
			Result.Add(lhs);
			return Result;
		}

		public static ComplexBuffer operator-(ComplexBuffer lhs, ComplexBuffer rhs)
		{
			ComplexBuffer Result = new ComplexBuffer(lhs);
			Result.Subtract(rhs);
			return Result;
		}
		
		public static ComplexBuffer operator-(ComplexBuffer lhs, Complex rhs)
		{
			ComplexBuffer Result = new ComplexBuffer(lhs);
			Result.Subtract(rhs);
			return Result;
		}

		public static ComplexBuffer operator-(Complex lhs, ComplexBuffer rhs)
		{
			// This computes lhs - rhs: the buffer is negated, then the scalar is added.
			ComplexBuffer Result = new ComplexBuffer(rhs);
			// Example with lhs (1,0) and an element (3,2): multiplying by (-1,0) gives (-3,-2),
			// and adding (1,0) gives (-2,-2).
			Result.Multiply(-1.0, 0.0);
			Result.Add(lhs);
			return Result;
		}

		public static ComplexBuffer operator*(ComplexBuffer lhs, ComplexBuffer rhs)
		{
			ComplexBuffer Result = new ComplexBuffer(lhs);
			Result.Multiply(rhs);
			return Result;
		}

		public static ComplexBuffer operator*(ComplexBuffer lhs, Complex rhs)
		{
			ComplexBuffer Result = new ComplexBuffer(lhs);
			Result.Multiply(rhs);
			return Result;
		}

		public static ComplexBuffer operator*(Complex lhs, ComplexBuffer rhs)
		{
			ComplexBuffer Result = new ComplexBuffer(rhs);
			Result.Multiply(lhs);
			return Result;
		}

		public static ComplexBuffer operator/(ComplexBuffer lhs, ComplexBuffer rhs)
		{
			ComplexBuffer Result = new ComplexBuffer(lhs);
			Result.Divide(rhs);
			return Result;
		}

		public static ComplexBuffer operator/(ComplexBuffer lhs, Complex rhs)
		{
			ComplexBuffer Result = new ComplexBuffer(lhs);
			Result.Divide(rhs);
			return Result;
		}
		
		/// <summary>
		/// The left operand must be non-null because the comparison is called on it; a null right
		/// operand yields false.
		/// </summary>
		public static bool operator==(ComplexBuffer lhs, ComplexBuffer rhs)
		{
            return lhs.IsEqual(rhs);
		}
		
		public static bool operator!=(ComplexBuffer lhs, ComplexBuffer rhs)
		{
            return !lhs.IsEqual(rhs);
		}

		public static bool operator==(ComplexBuffer lhs, Complex rhs)
		{
            return lhs.IsEqual(rhs);
		}
		
		public static bool operator!=(ComplexBuffer lhs, Complex rhs)
		{
            return !lhs.IsEqual(rhs);
		}

		public static bool operator==(Complex lhs, ComplexBuffer rhs)
		{
            return rhs.IsEqual( lhs );
		}
		
		public static bool operator!=(Complex lhs, ComplexBuffer rhs)
		{
            return !rhs.IsEqual(lhs);
		}
		
		/// <summary>
		/// Requires an exact runtime type match, so an instance of a derived type never compares
		/// equal to a plain ComplexBuffer.
		/// </summary>
		public override bool Equals(object other)
		{
			if( other == null ||
				GetType() != other.GetType() )
					return false;

			return IsEqual( (ComplexBuffer)other );
		}
		
		public override int GetHashCode()
		{
			return base.GetHashCode();
		}
		
		/// <summary>
		/// Returns at once on self-assignment; otherwise the native side copies the other buffer's
		/// contents into this proxy.
		/// </summary>
		protected virtual void Assign(ComplexBuffer other)
		{
			if( (object)other == (object)this )
				return;
			
			pPasBuffer.Assign(other.pPasBuffer);
			PopulateCahces();
		}

		protected virtual void Assign(IntPtr AData, int ASize)
		{
			// Replaces pPasBuffer with a new native buffer built from ASize elements at AData.
			_SLComplexBuffer_CreateData(AData, (uint)ASize, out pPasBuffer);
			PopulateCahces();
		}

		public Imports.ISLComplexBuffer GetDelphiProxy()
		{
			return pPasBuffer;
		}
		
		protected override Imports.ISLGenericBuffer GetIntPasBuffer()
		{
			// The cast goes through object so the complex proxy can be handed to the base class as
			// its generic interface.
			return (Imports.ISLGenericBuffer)(object)pPasBuffer;
		}

	}
}
