/*
 * Declares the managed view of a native image buffer that is reached through COM. The runtime
 * wraps an IUnknown pointer and forwards each call to the native function at the slot matching the
 * method's position in this interface. Callers can read size and format, get and set single pixels
 * or whole channels, move data to and from bitmaps and files, and run per-pixel arithmetic, logic
 * and alpha compositing against another buffer or a constant. Every method carries PreserveSig, so
 * native return values come back as they are and no HRESULT becomes an exception.
 */
#region using

using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Security;
using System.Windows.Forms;
using Ixvotix.AudioLab;
using Ixvotix.BasicLab;
using Ixvotix.VideoLab;

#endregion

#region Imports Interfaces

namespace Ixvotix.Imports {
    /// <summary>
    /// This GUID is the interface identifier the runtime requests through QueryInterface when a COM
    /// object is cast to this type, so it must match the native interface exactly or the cast fails
    /// with InvalidCastException.
    /// </summary>
    [Guid("FB9C18EE-78DE-4162-A79D-D9FA27B84235")]
    [ComImport, SuppressUnmanagedCodeSecurity,
    InterfaceType( ComInterfaceType.InterfaceIsIUnknown )]
    public interface IVLImageBuffer : IMLMediaBuffer
    {
        /// <summary>
        /// Calls bind by vtable position in declaration order, not by name, so inserting, removing
        /// or reordering any line below, overloads included, sends every later call to a different
        /// native function.
        /// </summary>
        [PreserveSig]
        IntPtr GetInstance();

        [PreserveSig]
        IntPtr MakeCopy();

        /// <summary>
        /// Custom data items are added one at a time and read back by index, with GetCustomCount
        /// giving the count to iterate GetCustom against.
        /// </summary>
        [PreserveSig]
        void AddCustom( ISLData AData );

        [PreserveSig]
        int GetCustomCount();

        [PreserveSig]
        ISLData GetCustom( int AIndex );

        [PreserveSig]
        void Assign( ISLDataBuffer Other );

        [PreserveSig]
        bool IsEqual( ISLDataBuffer Other );

        [PreserveSig]
        IntPtr GetProxy( IntPtr AProxyClass, IntPtr AParameters );

        [PreserveSig]
        IntPtr ByteData( int AMode );

        [PreserveSig]
        IntPtr ByteRead();

        [PreserveSig]
        IntPtr ByteWrite();

        [PreserveSig]
        IntPtr ByteModify();

        [PreserveSig]
        UInt32 GetByteSize();

        [PreserveSig]
        UInt32 GetSize();

        [PreserveSig]
        IntPtr GetSequenceStamp();

        /// <summary>
        /// All offsets and the size are unsigned, so a negative value cannot reach the native call.
        /// </summary>
        [PreserveSig]
        void CopyTo( UInt32 ASourceOffset, ISLDataBuffer ATargetBuffer, UInt32 ATargetOffset, UInt32 ASize );

        [PreserveSig]
        void Unique( bool PreserveData );

        [PreserveSig]
        bool MakeUnique( bool PreserveData );

        /// <summary>
        /// File names cross as BSTR, the default for string parameters on COM interfaces, and the
        /// void return gives the caller no failure result.
        /// </summary>
        [PreserveSig]
        void SaveToFile( string AFileName );

        [PreserveSig]
        void LoadFromFile( string AFileName );

        [PreserveSig]
        IntPtr GetTimeStamp();

        [PreserveSig]
        IntPtr Read();

        [PreserveSig]
        IntPtr Write();

        [PreserveSig]
        IntPtr Modify();

        /// <summary>
        /// FromBitmap and ToBitmap each appear twice, once with IntPtr and once with int, and the
        /// four occupy separate slots. The int forms carry 32 bits, while IntPtr follows the
        /// process's pointer size.
        /// </summary>
        [PreserveSig]
        void FromBitmap( IntPtr ABitmap );

        [PreserveSig]
        void ToBitmap( IntPtr ABitmap );

        [PreserveSig]
        void FromBitmap( int ABitmap );

        [PreserveSig]
        void ToBitmap( int ABitmap );

        [PreserveSig]
        void SaveToBitmapFile( string AFileName );

        [PreserveSig]
        UInt32 GetWidth();

        [PreserveSig]
        UInt32 GetHeight();

        /// <summary>
        /// The format crosses as the integer of its VideoFormat member, so RGBA32 is sent as 1, and
        /// GetFormat's result is read back the same way.
        /// </summary>
        [PreserveSig]
        void SetFormat( VideoFormat AValue );

        [PreserveSig]
        VideoFormat GetFormat();

        /// <summary>
        /// Coordinates are unsigned, and the managed side checks them against neither GetWidth nor
        /// GetHeight before the call.
        /// </summary>
        [PreserveSig]
        Color GetPixel( UInt32 X, UInt32 Y );

        [PreserveSig]
        void SetPixel( UInt32 X, UInt32 Y, Color AValue );

        [PreserveSig]
        Color GetAlphaPixel( UInt32 X, UInt32 Y );

        [PreserveSig]
        void SetAlphaPixel( UInt32 X, UInt32 Y, Color AValue );

        [PreserveSig]
        byte GetRed( UInt32 X, UInt32 Y );

        [PreserveSig]
        void SetRed( UInt32 X, UInt32 Y, byte AValue );

        [PreserveSig]
        byte GetGreen( UInt32 X, UInt32 Y );

        [PreserveSig]
        void SetGreen( UInt32 X, UInt32 Y, byte AValue );

        [PreserveSig]
        byte GetBlue( UInt32 X, UInt32 Y );

        [PreserveSig]
        void SetBlue( UInt32 X, UInt32 Y, byte AValue );

        [PreserveSig]
        byte GetAlpha( UInt32 X, UInt32 Y );

        [PreserveSig]
        void SetAlpha( UInt32 X, UInt32 Y, byte AValue );

        /// <summary>
        /// The per-pixel gray value is 16 bits wide, while the whole-buffer SetGrayScale further
        /// down takes a single byte.
        /// </summary>
        [PreserveSig]
        UInt16 GetGrayScale( UInt32 X, UInt32 Y );

        [PreserveSig]
        void SetGrayScale( UInt32 X, UInt32 Y, UInt16 AValue );

        /// <summary>
        /// The channel setters take one byte for the whole buffer. The channel getters below return
        /// a separate IVLImageBuffer, and each returned object is a runtime wrapper holding a COM
        /// reference until it is collected or passed to Marshal.ReleaseComObject.
        /// </summary>
        [PreserveSig]
        void SetRedChannel( byte AValue );

        [PreserveSig]
        void SetGreenChannel( byte AValue );

        [PreserveSig]
        void SetBlueChannel( byte AValue );

        [PreserveSig]
        void SetAlphaChannel( byte AValue );

        [PreserveSig]
        IVLImageBuffer GetRedChannel();

        [PreserveSig]
        IVLImageBuffer GetGreenChannel();

        [PreserveSig]
        IVLImageBuffer GetBlueChannel();

        [PreserveSig]
        IVLImageBuffer GetAlphaChannel();

        [PreserveSig]
        UInt32 GetExtWidth();

        [PreserveSig]
        UInt32 GetBytesPerPixel();

        [PreserveSig]
        System.Drawing.Size GetDimSize();

        [PreserveSig]
        uint GetStep();

        [PreserveSig]
        IntPtr GetTimeCode();

        [PreserveSig]
        IntPtr GetDateTime();

        [PreserveSig]
        bool GetIsKeyFrame();

        [PreserveSig]
        void SetIsKeyFrame( bool AValue );

        [PreserveSig]
        void SetImageSize( UInt32 AWidth, UInt32 AHeight );

        [PreserveSig]
        void SetImageSizeFormat( UInt32 AWidth, UInt32 AHeight, VideoFormat AFormat );

        [PreserveSig]
        void SetPixelAlpha( UInt32 X, UInt32 Y, Color AValue, byte AAlpha );

        /// <summary>
        /// The operation is passed as its AlphaCompOperation integer, from acoOver as 0 through
        /// acoPlus as 5.
        /// </summary>
        [PreserveSig]
        void AlphaComp( IVLImageBuffer Right, AlphaCompOperation AOperation );

        /// <summary>
        /// Each arithmetic and logic operation from here on comes in up to five shapes: one other
        /// buffer, two buffers, a Color, a Color with a separate alpha byte, or a UInt32. Each
        /// shape is its own slot, so a group's overloads must stay in this order.
        /// </summary>
        [PreserveSig]
        void Add( IVLImageBuffer Right );

        [PreserveSig]
        void Add( IVLImageBuffer Left, IVLImageBuffer Right );

        [PreserveSig]
        void AddValue( Color AValue );

        [PreserveSig]
        void AddValue( Color AValue, byte Alpha );

        [PreserveSig]
        void AddValue( UInt32 AValue );

        [PreserveSig]
        void Subtract( IVLImageBuffer Right );

        [PreserveSig]
        void Subtract( IVLImageBuffer Left, IVLImageBuffer Right );

        [PreserveSig]
        void SubtractValue( Color AValue );

        [PreserveSig]
        void SubtractValue( Color AValue, byte Alpha );

        [PreserveSig]
        void SubtractValue( UInt32 AValue );

        [PreserveSig]
        void Multiply( IVLImageBuffer Right );

        [PreserveSig]
        void Multiply( IVLImageBuffer Left, IVLImageBuffer Right );

        [PreserveSig]
        void MultiplyValue( Color AValue );

        [PreserveSig]
        void MultiplyValue( Color AValue, byte Alpha );

        [PreserveSig]
        void MultiplyValue( UInt32 AValue );

        [PreserveSig]
        void MultiplyScale( IVLImageBuffer Right );

        [PreserveSig]
        void MultiplyScale( IVLImageBuffer Left, IVLImageBuffer Right );

        [PreserveSig]
        void MultiplyScaleValue( Color AValue );

        [PreserveSig]
        void MultiplyScaleValue( Color AValue, byte Alpha );

        [PreserveSig]
        void MultiplyScaleValue( UInt32 AValue );

        [PreserveSig]
        void Divide( IVLImageBuffer Right );

        [PreserveSig]
        void Divide( IVLImageBuffer Left, IVLImageBuffer Right );

        [PreserveSig]
        void DivideValue( Color AValue );

        [PreserveSig]
        void DivideValue( Color AValue, byte Alpha );

        [PreserveSig]
        void DivideValue( UInt32 AValue );

        [PreserveSig]
        void AbsDiff( IVLImageBuffer Right );

        [PreserveSig]
        void AbsDiff( IVLImageBuffer Left, IVLImageBuffer Right );

        [PreserveSig]
        void LAnd( IVLImageBuffer Right );

        [PreserveSig]
        void LAnd( IVLImageBuffer Left, IVLImageBuffer Right );

        [PreserveSig]
        void LAndValue( Color AValue );

        [PreserveSig]
        void LAndValue( Color AValue, byte Alpha );

        [PreserveSig]
        void LAndValue( UInt32 AValue );

        [PreserveSig]
        void LOr( IVLImageBuffer Right );

        [PreserveSig]
        void LOr( IVLImageBuffer Left, IVLImageBuffer Right );

        [PreserveSig]
        void LOrValue( Color AValue );

        [PreserveSig]
        void LOrValue( Color AValue, byte Alpha );

        [PreserveSig]
        void LOrValue( UInt32 AValue );

        [PreserveSig]
        void LXor( IVLImageBuffer Right );

        [PreserveSig]
        void LXor( IVLImageBuffer Left, IVLImageBuffer Right );

        [PreserveSig]
        void LXorValue( Color AValue );

        [PreserveSig]
        void LXorValue( Color AValue, byte Alpha );

        [PreserveSig]
        void LXorValue( UInt32 AValue );

        /// <summary>
        /// The shift operations have only the three value forms, with no buffer forms, which leaves
        /// them three slots each.
        /// </summary>
        [PreserveSig]
        void LShiftValue( Color AValue );

        [PreserveSig]
        void LShiftValue( Color AValue, byte Alpha );

        [PreserveSig]
        void LShiftValue( UInt32 AValue );

        [PreserveSig]
        void RShiftValue( Color AValue );

        [PreserveSig]
        void RShiftValue( Color AValue, byte Alpha );

        [PreserveSig]
        void RShiftValue( UInt32 AValue );

        /// <summary>
        /// LNot and Sqr each take either no argument or one buffer, giving two slots apiece.
        /// </summary>
        [PreserveSig]
        void LNot();

        [PreserveSig]
        void LNot( IVLImageBuffer Right );

        [PreserveSig]
        void Sqr();

        [PreserveSig]
        void Sqr( IVLImageBuffer Right );

        /// <summary>
        /// SetValue's five overloads fill five consecutive slots in the order written.
        /// </summary>
        [PreserveSig]
        void SetValue( Color AValue );

        [PreserveSig]
        void SetValue( UInt32 AValue );

        [PreserveSig]
        void SetValue( byte AValue );

        [PreserveSig]
        void SetValue( byte AValue, byte Alpha );

        [PreserveSig]
        void SetValue( Color AValue, byte AAlpha );

        [PreserveSig]
        void SetAlphaColor( Color AValue );

        [PreserveSig]
        void SetAlpha( byte AAlpha );

        [PreserveSig]
        void SetGrayScale( byte AValue );

        /// <summary>
        /// Zero and Zero(byte) hold the last two slots, so a new method can be added only after
        /// them without shifting existing ones.
        /// </summary>
        [PreserveSig]
        void Zero();

        [PreserveSig]
        void Zero( byte Alpha );
   }
}

#endregion
