/*
 * Declares the COM view of a native byte block buffer that extends ISLLinearDataBuffer, covering
 * copying, comparison, sizing, file and stream I/O, raw data pointers, whole-buffer arithmetic
 * with another block buffer, and per-byte access. Member order fixes the vtable slots used for
 * calls, so entries must not be reordered or removed. With PreserveSig every return value arrives
 * as the native method returns it, without conversion to exceptions.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.Imports
{
#pragma warning disable 109

////////////////////////////////////////////////////////////////////////////////////////
    [ComImport, Guid("1D7F6725-9466-43E9-9B6C-164FAB691FEA"),
        System.Security.SuppressUnmanagedCodeSecurity,
        InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
	public interface ISLBlockBuffer : ISLLinearDataBuffer
    {
      /// <summary>
      /// With InterfaceIsIUnknown the three IUnknown slots come first and this is the next one; COM
      /// interop does not take slot layout from .NET interface inheritance, so every slot up to the
      /// last one listed must be declared here in order.
      /// </summary>
      [PreserveSig]
      IntPtr GetInstance();
	  [PreserveSig]
      ISLData MakeCopy();
	  [PreserveSig]
      void AddCustom( ISLData AData );
	  [PreserveSig]
      Int32 GetCustomCount();
	  [PreserveSig]
      ISLData GetCustom( Int32 AIndex );
	  [PreserveSig]
      void Assign( ISLDataBuffer AOther );
	  /// <summary>
	  /// Bool results and parameters here have no MarshalAs, so they travel as VARIANT_BOOL, the
	  /// default for COM interface methods.
	  /// </summary>
	  [PreserveSig]
      bool IsEqual( ISLDataBuffer AOther );
	  [PreserveSig]
      IntPtr GetProxy( IntPtr AProxyClass, IntPtr AParameters );
	  [PreserveSig]
      IntPtr ByteData( Int32 AMode );
	  [PreserveSig]
      IntPtr ByteRead();
	  [PreserveSig]
      IntPtr ByteWrite();
	  [PreserveSig]
      IntPtr ByteModify();
	  [PreserveSig]
      IntPtr AsBytes();
	  [PreserveSig]
      UInt32 GetByteSize();
	  [PreserveSig]
      UInt32 GetSize();
	  [PreserveSig]
      IntPtr GetSequenceStamp();
	  [PreserveSig]
      void CopyTo( UInt32 ASourceOffset, ISLDataBuffer ATargetBuffer, UInt32 ATargetOffset, UInt32 ASize );
	  [PreserveSig]
      void Unique( bool APreserveData );
	  [PreserveSig]
      bool MakeUnique( bool APreserveData );
	  /// <summary>
	  /// With no MarshalAs attribute, the file name strings here and in LoadFromFile marshal as
	  /// BSTR, the default for COM interface methods.
	  /// </summary>
	  [PreserveSig]
      void SaveToFile( String AFileName );
	  [PreserveSig]
      void LoadFromFile( String AFileName );
	  [PreserveSig]
      void SaveToStream( IntPtr AStream );
	  [PreserveSig]
      void LoadFromStream( IntPtr AStream );
	  [PreserveSig]
      bool Resize( UInt32 ASize, bool APreserveData );
	  [PreserveSig]
      IntPtr Data( Int32 AMode );
	  [PreserveSig]
      IntPtr Read();
	  [PreserveSig]
      IntPtr Write();
	  [PreserveSig]
	  IntPtr Modify();
	  [PreserveSig]
	  void Add(ISLBlockBuffer ARight);
	  [PreserveSig]
	  void Subtract(ISLBlockBuffer ARight);
	  [PreserveSig]
	  void Multiply(ISLBlockBuffer ARight);
	  [PreserveSig]
	  void Divide(ISLBlockBuffer ARight);
	  [PreserveSig]
	  void SetValue( Byte AValue );
	  [PreserveSig]
	  void Zero();
	  [PreserveSig]
	  void Append( ISLDataBuffer AValue );
	  [PreserveSig]
	  void Remove( Int32 AIndex, Int32 ALength );
	  [PreserveSig]
	  Boolean IsEqualToValue( Byte AValue );
	  [PreserveSig]
	  Byte GetItem( Int32 AIndex );
	  [PreserveSig]
	  void SetItem( Int32 AIndex, Byte AValue );
	  [PreserveSig]
	  IEnumerator GetEnumerator();
    }

////////////////////////////////////////////////////////////////////////////////////////
#pragma warning restore 109
}
