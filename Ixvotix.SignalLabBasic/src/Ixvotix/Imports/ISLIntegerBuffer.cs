/*
 * Declares the integer buffer interface: element reads and writes by index, element-wise
 * arithmetic, bitwise and shift operations against another integer buffer or a single int,
 * zeroing, a dot product, comparison with a value, and minimum and maximum lookup. Its vtable
 * starts with the eighteen inherited data-buffer methods. Resize, redeclared from the linear
 * buffer, comes next, and the integer methods follow, so Resize must stay directly after
 * LoadFromFile and the integer methods must keep their order. Every value is a 32-bit signed int,
 * and the .NET side only forwards calls to the native object.
 */
namespace Ixvotix.Imports
{
	using System;
	using System.Runtime.CompilerServices;
	using System.Runtime.InteropServices;
	using System.Security;

	/// <summary>
	/// A cast from another buffer interface asks the native object for this GUID through
	/// QueryInterface and throws InvalidCastException if the object does not provide it.
	/// </summary>
	[ComImport]
	[InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	[Guid("51D45274-AF18-4746-BBF1-94C82F07139B")]
	[SuppressUnmanagedCodeSecurity]
	public interface ISLIntegerBuffer : ISLLinearDataBuffer
	{
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr GetInstance();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr MakeCopy();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void AddCustom(Imports.ISLData AData);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new Int32 GetCustomCount();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new Imports.ISLData GetCustom(int AIndex);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void Assign(Imports.ISLDataBuffer Other);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new Boolean IsEqual(Imports.ISLDataBuffer Other);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr ByteRead();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr ByteWrite();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr ByteModify();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new uint GetByteSize();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new uint GetSize();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new IntPtr GetSequenceStamp();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void CopyTo( uint ASourceOffset, Imports.ISLDataBuffer ATargetBuffer, uint ATargetOffset, uint ASize );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void Unique( bool PreserveData );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new Boolean MakeUnique( bool PreserveData );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void SaveToFile( string AFileName );

        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void LoadFromFile(string AFileName);

        /// <summary>
        /// Resize is marked new because ISLLinearDataBuffer already declares it; redeclaring it
        /// here gives it the slot right after LoadFromFile in this interface's vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        new void Resize( uint Size, bool PreserveData );

        /// <summary>
        /// Read, Write and Modify return IntPtr values that the runtime passes through untouched;
        /// nothing on this side ties them to GetSize or GetByteSize.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr Read();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr Write();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        IntPtr Modify();

        /// <summary>
        /// Index is a signed int while sizes come back as uint, so in a buffer larger than
        /// int.MaxValue (2147483647) elements, the ones past that point cannot be reached by any
        /// index here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetItem(int Index);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetItem(int Index, int Value);
        
		/// <summary>
		/// Each buffer operation takes its right-hand operand as another ISLIntegerBuffer and
		/// returns nothing; the runtime passes that operand's ISLIntegerBuffer interface pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.PreserveSig)]
		void Add(Imports.ISLIntegerBuffer Right);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Subtract(Imports.ISLIntegerBuffer Right);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Multiply(Imports.ISLIntegerBuffer Right);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Divide(Imports.ISLIntegerBuffer Right);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ModBuffer(Imports.ISLIntegerBuffer Right);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void AndBuffer(Imports.ISLIntegerBuffer Right);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void OrBuffer(Imports.ISLIntegerBuffer Right);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void XorBuffer(Imports.ISLIntegerBuffer Right);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void LShift(Imports.ISLIntegerBuffer Right);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void RShift(Imports.ISLIntegerBuffer Right);

        /// <summary>
        /// SetValue comes first, then the same ten operations as the buffer methods in the same
        /// order, each taking a single int instead of a buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SetValue(int AValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void AddValue(int AValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void SubtractValue(int AValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void MultiplyValue(int AValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void DivideValue(int AValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void ModValue(int AValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void AndValue(int AValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void OrValue(int AValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void XorValue(int AValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void LShiftValue(int AValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void RShiftValue(int AValue);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        void Zero();

        /// <summary>
        /// With PreserveSig, the int that Dot returns is the native return value itself rather than
        /// an HRESULT.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int Dot(ISLIntegerBuffer Right);

        [MethodImpl(MethodImplOptions.PreserveSig)]
        Boolean IsEqualToValue(int AValue);

        /// <summary>
        /// GetMinValue and GetMaxValue return an int directly with no separate success flag, so
        /// nothing in these signatures reports an empty buffer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetMinValue();

        [MethodImpl(MethodImplOptions.PreserveSig)]
        int GetMaxValue();
	}
}
