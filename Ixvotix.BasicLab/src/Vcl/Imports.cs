/*
 * The calls every wrapper makes into the native VCL loader (VCLLoader260.dll): creating, naming and
 * deleting components, generic property access by name, binary storage, notifiers, pins, string
 * lists and property editors, plus the managed helpers for loading packages, colours and strings.
 * String instance contract: a getter's string instance is a NUL-terminated UTF-16 copy owned by the
 * native side; VCL_GetUnicodeCString returns its characters and VCL_DestroyUnicodeString frees it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

namespace Vcl
{
	/// <summary>
	/// Most members are extern declarations, so each call goes straight into native code with no
	/// managed checks. The library comes from Ixvotix.BasicLab.Package.DelphiDllLoader, except for
	/// the four collection methods, which bind to DelphiPackage, and the two Windows system
	/// imports. The managed methods here wrap the private externs: they size buffers, free GDI
	/// handles, release string instances or convert colours. This lets callers work only with
	/// managed types. The class holds no state apart from the read-only system colour table.
	/// </summary>
	public static class Imports
	{
		// Components

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_Unicode_NewComponent" ) ]
		public static extern IntPtr VCL_Unicode_NewComponent( [MarshalAs(UnmanagedType.LPWStr)] string AClassName, IntPtr AOwner, [MarshalAs(UnmanagedType.U1)] bool ADesignMode, [MarshalAs(UnmanagedType.U1)] bool AFormInitSection );

		/// <summary>
		/// CharSet.Unicode together with LPWStr sends the name as a UTF-16 pointer that is valid
		/// only during the call. SetLastError = true, used on every import here, makes the runtime
		/// capture the Win32 last error so Marshal.GetLastWin32Error can read it afterwards.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_Unicode_SetComponentName" ) ]
		public static extern void VCL_Unicode_SetComponentName( IntPtr AHandle, [MarshalAs(UnmanagedType.LPWStr)] string AName );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetRootOwnerHandle" ) ]
		public static extern IntPtr VCL_GetRootOwnerHandle( IntPtr AHandle );

		/// <summary>
		/// The handle is passed as a raw IntPtr, and nothing in this class tracks whether it is
		/// still live. Any managed wrapper that still holds the handle after this call has to stop
		/// using it on its own.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_Delete" ) ]
		public static extern void VCL_Delete( IntPtr AHandle );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_BeginLoading" ) ]
		public static extern void VCL_BeginLoading( IntPtr AHandle );

		/// <summary>
		/// The bool parameter is marshalled as U1, so it crosses as a single byte instead of the
		/// four-byte Win32 BOOL that the default bool marshalling would use.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_EndLoading" ) ]
		public static extern void VCL_EndLoading( IntPtr AHandle, [MarshalAs(UnmanagedType.U1)] bool ADesignMode );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_SetComponentList" ) ]
		public static extern void VCL_SetComponentList( IntPtr AHandle, IntPtr ACollection, int AIndex );

		/// <summary>
		/// The EntryPoint string must match the exported native name character for character. The
		/// managed method name can change freely, but the string can change only together with the
		/// export.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_SetAppllicationAutoHandle" ) ]
		public static extern void VCL_SetAppllicationAutoHandle( [MarshalAs(UnmanagedType.U1)] bool AValue );

		/// <summary>
		/// Returns the previous setting, so callers can switch reporting off around a lookup and
		/// restore it afterwards.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_ErrorNotification" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_ErrorNotification( [MarshalAs(UnmanagedType.U1)] bool AValue );

		/// <summary>
		/// This import is private and is reached only through VCL_LoadLibrary below, which builds
		/// the full path first.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_LoadLibrary" ) ]
		static extern IntPtr _VCL_LoadLibrary( [MarshalAs(UnmanagedType.LPWStr)] string APath );

		/// <summary>
		/// Loads the named native package from the folder of the given assembly.
		/// </summary>
		public static IntPtr VCL_LoadLibrary( System.Reflection.Assembly AAssembly, string AName )
		{
			// The path is built from the folder of the assembly's file, not from the working
			// directory. For an assembly at C:\App\Lib\Wrapper.dll and AName "Native.dll", the
			// loader receives C:\App\Lib\Native.dll.
			return _VCL_LoadLibrary( Path.Combine( Path.GetDirectoryName( AAssembly.Location ), AName ) );
		}

		/// <summary>
		/// This is the Win32 loader itself, not the native VCL loader. It returns zero on failure,
		/// and SetLastError makes the failure code readable through Marshal.GetLastWin32Error.
		/// </summary>
		[ DllImport( "kernel32.dll", SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "LoadLibraryW" ) ]
		static extern IntPtr _WIN_LoadLibrary( [MarshalAs(UnmanagedType.LPWStr)] string APath );

		/// <summary>
		/// Loads a plain (non-package) library from the folder of the given assembly, so the
		/// packages that link against it find it loaded.
		/// </summary>
		public static IntPtr WIN_LoadLibrary( System.Reflection.Assembly AAssembly, string AName )
		{
			// The path is built the same way as in VCL_LoadLibrary, so both kinds of library are
			// looked for next to the managed assembly. The raw module handle is returned
			// unchanged, and zero means the load failed.
			return _WIN_LoadLibrary( Path.Combine( Path.GetDirectoryName( AAssembly.Location ), AName ) );
		}

		/// <summary>
		/// This bool return keeps the default four-byte marshalling, which matches the Win32 BOOL
		/// that gdi32 returns. Here it frees the HBITMAP that VCL_AssignPictureProperty creates.
		/// </summary>
		[ DllImport( "gdi32.dll", SetLastError = true, EntryPoint = "DeleteObject" ) ]
		public static extern bool DeleteObject( IntPtr AObject );

		// Properties by name

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetIntegerProperty" ) ]
		public static extern int VCL_GetIntegerProperty( IntPtr AHandle, [MarshalAs(UnmanagedType.LPWStr)] string AName );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_SetIntegerProperty" ) ]
		public static extern void VCL_SetIntegerProperty( IntPtr AHandle, [MarshalAs(UnmanagedType.LPWStr)] string AName, int AValue );

		/// <summary>
		/// For a string return, the marshaller copies the UTF-16 text into a managed string and
		/// then frees the native buffer with CoTaskMemFree. The native side therefore has to
		/// allocate the result in a way that call can release. The same holds for every other
		/// string-returning import in this class.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetStringProperty" ) ]
		[ return: MarshalAs(UnmanagedType.LPWStr) ]
		public static extern string VCL_GetStringProperty( IntPtr AHandle, [MarshalAs(UnmanagedType.LPWStr)] string AName );

		/// <summary>
		/// Both strings are pinned or copied only for the duration of the call. The native side has
		/// to copy AValue if it needs the text later.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_SetStringProperty" ) ]
		public static extern void VCL_SetStringProperty( IntPtr AHandle, [MarshalAs(UnmanagedType.LPWStr)] string AName, [MarshalAs(UnmanagedType.LPWStr)] string AValue );

		/// <summary>
		/// The object handle comes back raw. It is not wrapped here, and no reference count is
		/// added.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetObjectProperty" ) ]
		public static extern IntPtr VCL_GetObjectProperty( IntPtr AHandle, [MarshalAs(UnmanagedType.LPWStr)] string AName );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_SetObjectProperty" ) ]
		public static extern void VCL_SetObjectProperty( IntPtr AHandle, [MarshalAs(UnmanagedType.LPWStr)] string AName, IntPtr AValue );

		/// <summary>
		/// The source comes first and the destination second. Swapping the two arguments would
		/// overwrite the source object instead of the destination.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_AssignToObject" ) ]
		public static extern void VCL_AssignToObject( IntPtr ASource, IntPtr ADestination );

		/// <summary>
		/// This import is private and is reached through VCL_AssignPictureProperty, which turns a
		/// managed Image into a GDI handle first.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_AssignPictureProperty" ) ]
		static extern void _VCL_AssignPictureProperty( IntPtr AHandle, [MarshalAs(UnmanagedType.LPWStr)] string AName, IntPtr ABitmap );

		/// <summary>
		/// The picture goes over as a bitmap handle, freed after the call; a null image clears it.
		/// </summary>
		public static void VCL_AssignPictureProperty( IntPtr AHandle, string AName, Image AImage )
		{
			// Starting at zero means that a null image sends a zero bitmap handle and skips the
			// DeleteObject call below.
			IntPtr LBitmap = IntPtr.Zero;
			// Copying into a new Bitmap turns any Image type into a bitmap before GetHbitmap is
			// called. GetHbitmap creates a separate GDI object, so the handle remains valid after
			// the using block disposes the managed copy.
			if( AImage != null )
				using( Bitmap LCopy = new Bitmap( AImage ) )
					LBitmap = LCopy.GetHbitmap();

			// The native side must take its own copy of the bitmap during this call, because the
			// handle is deleted right after it returns.
			_VCL_AssignPictureProperty( AHandle, AName, LBitmap );
			// Only a handle created above is deleted, and a zero handle is skipped. Without this
			// step, each assignment would leak one GDI object.
			if( LBitmap != IntPtr.Zero )
				DeleteObject( LBitmap );
		}

		// Binary storage: absent data reads as null

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetBinaryDataSize" ) ]
		static extern int _VCL_GetBinaryDataSize( IntPtr AHandle );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetBinaryData" ) ]
		static extern void _VCL_GetBinaryData( IntPtr AHandle, [Out] byte[] AData, int ASize );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_SetBinaryData" ) ]
		static extern void _VCL_SetBinaryData( IntPtr AHandle, byte[] AData, int ASize );

		public static byte[] VCL_GetBinaryData( IntPtr AHandle )
		{
			// The size is asked for first, so the managed buffer can be allocated at exactly that
			// length before the data is copied.
			int LSize = _VCL_GetBinaryDataSize( AHandle );
			// Both zero and negative sizes return null, so empty data and absent data look the
			// same to the caller. A stored block of 0 bytes reads back as null, not as an empty
			// array.
			if( LSize <= 0 )
				return null;

			// The [Out] attribute on the import makes the marshaller copy the native writes back
			// into this array. The native side is given LSize as the largest number of bytes it
			// may write.
			byte[] LData = new byte[ LSize ];
			// This relies on the data keeping its size between the two native calls. The size
			// query and the copy are not done as one step.
			_VCL_GetBinaryData( AHandle, LData, LSize );
			return LData;
		}

		public static void VCL_SetBinaryData( IntPtr AHandle, byte[] AData )
		{
			// A null array is sent as a null pointer with size zero, and an empty array also sends
			// size zero. A 16-byte array sends 16, so the native side always receives the real
			// length next to the data.
			_VCL_SetBinaryData( AHandle, AData, ( AData == null ) ? 0 : AData.Length );
		}

		// Strings

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetUnicodeCString" ) ]
		public static extern IntPtr VCL_GetUnicodeCString( IntPtr AInstance );

		/// <summary>
		/// After this call, the pointer that VCL_GetUnicodeCString returned for the same instance
		/// must not be read again.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_DestroyUnicodeString" ) ]
		public static extern void VCL_DestroyUnicodeString( IntPtr AInstance );

		/// <summary>
		/// Copies a native string instance into a managed string and releases the instance; a zero
		/// instance gives an empty string.
		/// </summary>
		public static string VCL_GetStringFromInstance_Release( IntPtr AInstance )
		{
			// A zero instance gives an empty string rather than null, so callers can use the
			// result without a null check.
			if( AInstance == IntPtr.Zero )
				return "";

			// PtrToStringUni reads up to the NUL terminator and copies the text into managed
			// memory. This must happen before the release on the next line, because the release
			// frees the characters being read. If VCL_GetUnicodeCString returned zero,
			// PtrToStringUni would give null.
			string LResult = Marshal.PtrToStringUni( VCL_GetUnicodeCString( AInstance ) );
			// Each instance must be released exactly once. Calling this helper twice on the same
			// instance would release it twice.
			VCL_DestroyUnicodeString( AInstance );
			return LResult;
		}

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_CreateStringList" ) ]
		public static extern IntPtr VCL_CreateStringList();

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_CreateStringListCopy" ) ]
		public static extern IntPtr VCL_CreateStringListCopy( IntPtr AHandle );

		/// <summary>
		/// Used as a pair with VCL_GetStringsItem and VCL_SetStringsItem, with indices running from
		/// 0 to the count minus one. This code does not check the range before calling native code.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetStringsCount" ) ]
		public static extern int VCL_GetStringsCount( IntPtr AHandle );

		/// <summary>
		/// The item text comes back through the same string-return marshalling as
		/// VCL_GetStringProperty, so the buffer is freed by the marshaller, not by the caller.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetStringsItem" ) ]
		[ return: MarshalAs(UnmanagedType.LPWStr) ]
		public static extern string VCL_GetStringsItem( IntPtr AHandle, int AIndex );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_SetStringsItem" ) ]
		public static extern void VCL_SetStringsItem( IntPtr AHandle, int AIndex, [MarshalAs(UnmanagedType.LPWStr)] string AValue );

		// Persistent collections

		[ DllImport( Ixvotix.BasicLab.Package.DelphiPackage, SetLastError = true, EntryPoint = "Vcl_o_TPersistentCollection_o_Method_o_Add" ) ]
		public static extern void Vcl_o_TPersistentCollection_o_Method_o_Add( IntPtr _Instance, IntPtr AItem );

		/// <summary>
		/// Unlike Add, which takes an existing item handle, this call creates the item from a class
		/// name and returns its handle.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiPackage, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "Vcl_o_TPersistentCollection_o_Method_o_AddTypeName" ) ]
		public static extern IntPtr Vcl_o_TPersistentCollection_o_Method_o_AddTypeName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string AClassName );

		/// <summary>
		/// Remove identifies the item by its handle, while Delete below identifies it by its
		/// position in the collection.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiPackage, SetLastError = true, EntryPoint = "Vcl_o_TPersistentCollection_o_Method_o_Remove" ) ]
		public static extern void Vcl_o_TPersistentCollection_o_Method_o_Remove( IntPtr _Instance, IntPtr AItem );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiPackage, SetLastError = true, EntryPoint = "Vcl_o_TPersistentCollection_o_Method_o_Delete" ) ]
		public static extern void Vcl_o_TPersistentCollection_o_Method_o_Delete( IntPtr _Instance, int AIndex );

		// Notifiers: each Add returns the id that the matching Remove takes

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_AddCollectionNotifier" ) ]
		internal static extern IntPtr VCL_AddCollectionNotifier( IntPtr AHandle, VCLCollectionSynchronizer.FUNC_COLLECTION_NOTIFY ACallback, IntPtr ACustomData );

		/// <summary>
		/// Takes the id that VCL_AddCollectionNotifier returned, not the collection handle. The
		/// callback and its custom data must stay valid until this call has been made.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_RemoveCollectionNotifier" ) ]
		public static extern void VCL_RemoveCollectionNotifier( IntPtr ANotifierID );

		/// <summary>
		/// The argument order differs from VCL_AddCollectionNotifier: the callback comes first and
		/// the component handle second, so the two cannot be swapped when copying a call.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_AddComponentDeleteNotifier" ) ]
		internal static extern IntPtr VCL_AddComponentDeleteNotifier( VCLItemReff.FUNC_DELETE_COMPONENT_NOTIFY ACallback, IntPtr AHandle, IntPtr ACustomData );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_RemoveComponentDeleteNotifier" ) ]
		public static extern void VCL_RemoveComponentDeleteNotifier( IntPtr ANotifierID );

		/// <summary>
		/// Native code keeps the function pointer made from ACallback. The managed delegate must
		/// therefore stay referenced for as long as the notifier is registered, as
		/// VCLPinListSynchronizer does with its m_Delegate field. Otherwise the garbage collector
		/// can free the delegate, and a later callback would fail.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_AddPinNotifier" ) ]
		internal static extern IntPtr VCL_AddPinNotifier( OpenWire.OpenWireMap.FUNC_PIN_NOTIFY ACallback, IntPtr ACustomData );

		/// <summary>
		/// Like the pin notifier, this one takes no component handle. ACustomData is handed back on
		/// each callback so the receiver can find its managed object.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_AddDispatcherNotifier" ) ]
		internal static extern IntPtr VCL_AddDispatcherNotifier( OpenWire.OpenWireMap.FUNC_DISP_NOTIFY ACallback, IntPtr ACustomData );

		/// <summary>
		/// Removes pin and dispatcher notifiers alike.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_RemovePinNotifier" ) ]
		public static extern void VCL_RemovePinNotifier( IntPtr ANotifierID );

		/// <summary>
		/// ACustomData comes back as the last callback argument. PinListNotify turns it back into
		/// the synchronizer with GCHandle.FromIntPtr, so the value given here must be one that
		/// GCHandle.FromIntPtr accepts.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_AddPinListNotifier" ) ]
		internal static extern IntPtr VCL_AddPinListNotifier( OpenWire.Proxy.VCLPinListSynchronizer.FUNC_PINLIST_NOTIFY ACallback, IntPtr ACustomData );

		/// <summary>
		/// Takes the NotifierID that VCLPinListSynchronizer stores, which is its VCLRelease step
		/// before the base release.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_RemovePinListNotifier" ) ]
		public static extern void VCL_RemovePinListNotifier( IntPtr ANotifierID );

		// Pins and state dispatchers

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_ConnectPins" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_ConnectPins( IntPtr APin, IntPtr AOther );

		/// <summary>
		/// This bool return is marshalled as U1, like every bool return in this section, so the
		/// result is read from a single byte. With the default four-byte BOOL, stray bytes above
		/// the low one could turn false into true.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_ConnectAfterPins" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_ConnectAfterPins( IntPtr APin, IntPtr AOther, IntPtr AAfterPin );

		/// <summary>
		/// The ByState variants connect two pin handles, while the ToState variants below take a
		/// pin and a dispatcher handle. The second argument therefore differs in kind even though
		/// both are IntPtr.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_ConnectPinsByState" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_ConnectPinsByState( IntPtr APin, IntPtr AOther );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_ConnectPinsByStateAfter" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_ConnectPinsByStateAfter( IntPtr APin, IntPtr AOther, IntPtr AAfterPin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_ConnectToState" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_ConnectToState( IntPtr APin, IntPtr ADispatcher );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_ConnectToStateAfterPin" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_ConnectToStateAfterPin( IntPtr APin, IntPtr ADispatcher, IntPtr AAfterPin );

		/// <summary>
		/// This takes only the pin and drops all of its connections, while VCL_DisconnectPinFrom
		/// below removes just the link to AOther.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_DisconnectPin" ) ]
		public static extern void VCL_DisconnectPin( IntPtr APin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_DisconnectPinFrom" ) ]
		public static extern void VCL_DisconnectPinFrom( IntPtr APin, IntPtr AOther );

		/// <summary>
		/// These query imports use the same arguments as the matching Connect calls, so a caller
		/// can pass identical handles to the check and then to the connect.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_CanConnectToPin" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_CanConnectToPin( IntPtr APin, IntPtr AOther );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_CanConnectAfterPin" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_CanConnectAfterPin( IntPtr APin, IntPtr AOther, IntPtr AAfterPin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_CanConnectToState" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_CanConnectToState( IntPtr APin, IntPtr ADispatcher );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_IsConnectedPin" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_IsConnectedPin( IntPtr APin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_IsStateConnectedPin" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_IsStateConnectedPin( IntPtr APin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_IsConnectedToPin" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_IsConnectedToPin( IntPtr APin, IntPtr AOther );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_IsConnectedToPinByState" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_IsConnectedToPinByState( IntPtr APin, IntPtr AOther );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_IsConnectedByConverterTo" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_IsConnectedByConverterTo( IntPtr APin, IntPtr AOther );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_IsConnectedToState" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_IsConnectedToState( IntPtr APin, IntPtr ADispatcher );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_IsConnectedAfter" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_IsConnectedAfter( IntPtr APin, IntPtr AOther, IntPtr AAfterPin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_IsConnectedByStateAfter" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_IsConnectedByStateAfter( IntPtr APin, IntPtr AOther, IntPtr AAfterPin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_DependsOn" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_DependsOn( IntPtr APin, IntPtr AOther );

		/// <summary>
		/// Read together with VCL_GetConnectedPin: a caller loops from 0 up to this count minus
		/// one.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetConnectedPinCount" ) ]
		public static extern int VCL_GetConnectedPinCount( IntPtr APin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetConnectedPin" ) ]
		public static extern IntPtr VCL_GetConnectedPin( IntPtr APin, int AIndex );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetConnectedAfterPin" ) ]
		public static extern IntPtr VCL_GetConnectedAfterPin( IntPtr APin, int AIndex );

		/// <summary>
		/// The dispatcher count and VCL_GetConnectedDispatcher form the same count-and-index pair
		/// as the pin functions above.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetConnectedDispatcherCount" ) ]
		public static extern int VCL_GetConnectedDispatcherCount( IntPtr APin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetConnectedDispatcher" ) ]
		public static extern IntPtr VCL_GetConnectedDispatcher( IntPtr APin, int AIndex );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetDispatcherPin" ) ]
		public static extern IntPtr VCL_GetDispatcherPin( IntPtr ADispatcher, int AIndex );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetDispatcherAfterPin" ) ]
		public static extern IntPtr VCL_GetDispatcherAfterPin( IntPtr ADispatcher, int AIndex );

		/// <summary>
		/// The native result is returned directly as the enum, so the underlying type of
		/// NET_PIN_TYPE has to match the size of the native return value.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPinType" ) ]
		public static extern OpenWire.Proxy.NET_PIN_TYPE VCL_GetPinType( IntPtr APin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetOwnerPinList" ) ]
		public static extern IntPtr VCL_GetOwnerPinList( IntPtr APin );

		/// <summary>
		/// Passing the handle by ref lets the native side write into the caller's variable. The
		/// value already stored there is also passed in.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPinImage" ) ]
		public static extern void VCL_GetPinImage( IntPtr APin, ref IntPtr AImage );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetFullIdents" ) ]
		public static extern void VCL_GetFullIdents( IntPtr APin, IntPtr AValue );

		/// <summary>
		/// The index selects which connection type string is returned. The text comes back through
		/// the usual string-return marshalling.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetConnectionTypeString" ) ]
		[ return: MarshalAs(UnmanagedType.LPWStr) ]
		public static extern string VCL_GetConnectionTypeString( IntPtr APin, int AIndex );

		/// <summary>
		/// The connection identifiers come back as GUID text.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetPinsConnectionID" ) ]
		[ return: MarshalAs(UnmanagedType.LPWStr) ]
		public static extern string VCL_GetPinsConnectionID( IntPtr APin, IntPtr AOther );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetPinDispatcherConnectionID" ) ]
		[ return: MarshalAs(UnmanagedType.LPWStr) ]
		public static extern string VCL_GetPinDispatcherConnectionID( IntPtr APin, IntPtr ADispatcher );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetPinSaveName" ) ]
		[ return: MarshalAs(UnmanagedType.LPWStr) ]
		public static extern string VCL_GetPinSaveName( IntPtr APin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetPinDisplayName" ) ]
		[ return: MarshalAs(UnmanagedType.LPWStr) ]
		public static extern string VCL_GetPinDisplayName( IntPtr APin );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetPinShortDisplayName" ) ]
		[ return: MarshalAs(UnmanagedType.LPWStr) ]
		public static extern string VCL_GetPinShortDisplayName( IntPtr APin );

		/// <summary>
		/// VCL_GetPinListPinType below is read with indices from 0 up to this count minus one, for
		/// the same list handle.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPinListPinCount" ) ]
		public static extern int VCL_GetPinListPinCount( IntPtr APinList );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPinListPinType" ) ]
		public static extern OpenWire.Proxy.NET_PIN_TYPE VCL_GetPinListPinType( IntPtr APinList, int AIndex );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPinListCategories" ) ]
		public static extern int VCL_GetPinListCategories( IntPtr APinList );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetDispatcherPinCount" ) ]
		public static extern int VCL_GetDispatcherPinCount( IntPtr ADispatcher );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_DisconnectDispatcher" ) ]
		public static extern void VCL_DisconnectDispatcher( IntPtr ADispatcher );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_DispatcherCanConnectAfter" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_DispatcherCanConnectAfter( IntPtr ADispatcher, IntPtr APin, IntPtr AAfterPin );

		/// <summary>
		/// Getter and setter for the dispatcher name. Both pass UTF-16 strings, and the getter's
		/// buffer is freed by the marshaller.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetDispatcherName" ) ]
		[ return: MarshalAs(UnmanagedType.LPWStr) ]
		public static extern string VCL_GetDispatcherName( IntPtr ADispatcher );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_SetDispatcherName" ) ]
		public static extern void VCL_SetDispatcherName( IntPtr ADispatcher, [MarshalAs(UnmanagedType.LPWStr)] string AName );

		// Property editors; the string getters return string instances

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_GetPropertyEditor" ) ]
		public static extern IntPtr VCL_GetPropertyEditor( IntPtr AInstance, [MarshalAs(UnmanagedType.LPWStr)] string APropertyName );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPropertyEditorAttributes" ) ]
		public static extern int VCL_GetPropertyEditorAttributes( IntPtr AEditor );

		/// <summary>
		/// Sub-properties are read as a count followed by indexed calls. Each index gives another
		/// editor handle that can be passed back into these same imports.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPropertyEditorSubPropertiesCount" ) ]
		public static extern int VCL_GetPropertyEditorSubPropertiesCount( IntPtr AEditor );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPropertyEditorSubProperty" ) ]
		public static extern IntPtr VCL_GetPropertyEditorSubProperty( IntPtr AEditor, int AIndex );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPropertyEditorValuesCount" ) ]
		public static extern int VCL_GetPropertyEditorValuesCount( IntPtr AEditor );

		/// <summary>
		/// The returned IntPtr is a string instance, not text. Passing it to
		/// VCL_GetStringFromInstance_Release both reads it and frees it, while reading it only
		/// through VCL_GetUnicodeCString leaves it allocated.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPropertyEditorValueItem" ) ]
		public static extern IntPtr _VCL_GetPropertyEditorValueItem( IntPtr AEditor, int AIndex );

		/// <summary>
		/// The value, name and type getters follow the same rule as the value items above. Each
		/// result is a native string instance that has to go through
		/// VCL_GetStringFromInstance_Release exactly once.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPropertyEditorValueString" ) ]
		public static extern IntPtr _VCL_GetPropertyEditorValueString( IntPtr AEditor );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPropertyEditorNameString" ) ]
		public static extern IntPtr _VCL_GetPropertyEditorNameString( IntPtr AEditor );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPropertyEditorTypeString" ) ]
		public static extern IntPtr _VCL_GetPropertyEditorTypeString( IntPtr AEditor );

		/// <summary>
		/// The setter takes a plain managed string, so it needs none of the instance handling that
		/// the getters require.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_SetPropertyEditorValueString" ) ]
		public static extern void VCL_SetPropertyEditorValueString( IntPtr AEditor, [MarshalAs(UnmanagedType.LPWStr)] string AValue );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPropertyEditorValueHandle" ) ]
		public static extern IntPtr VCL_GetPropertyEditorValueHandle( IntPtr AEditor );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_PropertyEditorEdit" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_PropertyEditorEdit( IntPtr AEditor );

		/// <summary>
		/// Checking this first lets a caller skip _VCL_PropertyEditorPaintValue for editors that do
		/// not support painting.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetPropertyEditorPaintValueSupported" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_GetPropertyEditorPaintValueSupported( IntPtr AEditor );

		/// <summary>
		/// The parameters, going by their names, describe the area as a position plus a size. A
		/// rectangle's Width and Height therefore go here, not its Right and Bottom.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_PropertyEditorPaintValue" ) ]
		public static extern void _VCL_PropertyEditorPaintValue( IntPtr AEditor, IntPtr AHDC, int ALeft, int ATop, int AWidth, int AHeight );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_SetCustomCursor" ) ]
		public static extern void _VCL_SetCustomCursor( int AIndex, IntPtr ACursor );

		// Events

		/// <summary>
		/// Releases an event dispatcher that is being finalized, undoing its registration.
		/// </summary>
		public static void ReleaseComplexEvent( object AEvent )
		{
			// The as-cast gives null both for a null argument and for objects that do not
			// implement IDisposable, and both cases are skipped without an error.
			IDisposable LEvent = AEvent as IDisposable;
			if( LEvent != null )
				LEvent.Dispose();
		}

		/// <summary>
		/// Delphi TMouseButton order: mbLeft, mbRight, mbMiddle, mbExtra1, mbExtra2.
		/// </summary>
		public static System.Windows.Forms.MouseButtons ConvertMouseButtons( int AButton )
		{
			// Example: 2 maps to Middle and 4 to XButton2, following the order given above.
			switch( AButton )
			{
				case 0 : return System.Windows.Forms.MouseButtons.Left;
				case 1 : return System.Windows.Forms.MouseButtons.Right;
				case 2 : return System.Windows.Forms.MouseButtons.Middle;
				case 3 : return System.Windows.Forms.MouseButtons.XButton1;
				case 4 : return System.Windows.Forms.MouseButtons.XButton2;
			}

			// Any other value, including negative ones, maps to None instead of throwing.
			return System.Windows.Forms.MouseButtons.None;
		}

		// Colours. A TColor is $00BBGGRR, or a system colour: flag $FF000000 (older $80000000) with
		// the Windows COLOR_ index in the low byte, listed here by index.

		static readonly KnownColor[] g_SystemColors =
		{
			KnownColor.ScrollBar, KnownColor.Desktop, KnownColor.ActiveCaption, KnownColor.InactiveCaption,
			KnownColor.Menu, KnownColor.Window, KnownColor.WindowFrame, KnownColor.MenuText,
			KnownColor.WindowText, KnownColor.ActiveCaptionText, KnownColor.ActiveBorder, KnownColor.InactiveBorder,
			KnownColor.AppWorkspace, KnownColor.Highlight, KnownColor.HighlightText, KnownColor.Control,
			KnownColor.ControlDark, KnownColor.GrayText, KnownColor.ControlText, KnownColor.InactiveCaptionText,
			KnownColor.ControlLightLight, KnownColor.ControlDarkDark, KnownColor.ControlLight, KnownColor.InfoText,
			KnownColor.Info, 0, KnownColor.HotTrack, KnownColor.GradientActiveCaption,
			KnownColor.GradientInactiveCaption, KnownColor.MenuHighlight, KnownColor.MenuBar
		};

		public static Color GetFromColorVCL( int AColor )
		{
			// Only the top byte is taken for the flag test. A flag byte other than the two system
			// values, such as 0x01, is treated as a plain RGB colour with the top byte ignored.
			uint LFlags = (uint)AColor & 0xFF000000;
			// The low byte is the table index, which gives a range of 0 to 255. Indices at or
			// beyond the table's 31 entries fall through to the RGB path.
			int LIndex = AColor & 0xFF;
			// Example: 0xFF00000F has flag 0xFF000000 and index 15, so it gives
			// KnownColor.Control. Index 25 holds 0 in the table and falls through, so 0xFF000019
			// becomes the RGB colour R=0x19, G=0, B=0.
			if( ( LFlags == 0xFF000000 || LFlags == 0x80000000 ) && LIndex < g_SystemColors.Length && g_SystemColors[ LIndex ] != 0 )
				return Color.FromKnownColor( g_SystemColors[ LIndex ] );

			// The red channel comes from the low byte and blue from the third byte. For example,
			// 0x00336699 gives R=0x99, G=0x66, B=0x33. The three-argument FromArgb sets alpha to
			// 255.
			return Color.FromArgb( AColor & 0xFF, ( AColor >> 8 ) & 0xFF, ( AColor >> 16 ) & 0xFF );
		}

		public static int GetVCLColor( Color AColor )
		{
			if( AColor.IsSystemColor )
			{
				KnownColor LKnown = AColor.ToKnownColor();
				// These three values are not in the table, so they are mapped onto entries that
				// are before the index lookup.
				if( LKnown == KnownColor.ButtonFace )
					LKnown = KnownColor.Control;

				else if( LKnown == KnownColor.ButtonShadow )
					LKnown = KnownColor.ControlDark;

				else if( LKnown == KnownColor.ButtonHighlight )
					LKnown = KnownColor.ControlLightLight;

				// The lookup runs over the same table that GetFromColorVCL reads, so the index
				// written here is the one that method maps back.
				int LIndex = Array.IndexOf( g_SystemColors, LKnown );
				// The result always uses the 0xFF000000 flag. A colour read with the older
				// 0x80000000 flag, such as 0x8000000F, is therefore written back as 0xFF00000F.
				if( LIndex >= 0 )
					return unchecked( (int)0xFF000000 ) | LIndex;
			}

			// For a system colour not found in the table, R, G and B hold its current resolved
			// value, so it is stored as a fixed RGB colour. Alpha is dropped. For example, R=0x99,
			// G=0x66, B=0x33 packs to 0x00336699.
			return AColor.R | ( AColor.G << 8 ) | ( AColor.B << 16 );
		}

		/// <summary>
		/// A TAlphaColor is $AARRGGBB, the same packing as Color.ToArgb.
		/// </summary>
		public static Color GetFromAlphaColorVCL( uint AColor )
		{
			// The unchecked cast keeps the bit pattern of values above int.MaxValue. For example,
			// 0xFF336699 becomes alpha 255, R=0x33, G=0x66, B=0x99, where a checked conversion
			// would throw.
			return Color.FromArgb( unchecked( (int)AColor ) );
		}
	}
}
