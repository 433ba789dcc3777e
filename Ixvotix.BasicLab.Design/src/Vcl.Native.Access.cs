/*
 * The native component-editor calls that VclComponentDesignerImpl makes into the VCL loader: the
 * editor of a component, its verbs, its default edit, and the application window handle that
 * native dialogs are parented to.
 */
using System;
using System.Runtime.InteropServices;

namespace Vcl.Native
{
	/// <summary>
	/// Every entry point is bound to the one library named by
	/// Ixvotix.BasicLab.Package.DelphiDllLoader, and handles cross as raw IntPtr values with no
	/// managed wrapper around them.
	/// </summary>
	public static class Access
	{
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_Delete" ) ]
		public static extern void VCL_Delete( IntPtr AHandle );

		/// <summary>
		/// The editor handle returned here is the AEditor argument that the verb and edit calls
		/// below expect.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetComponentEditor" ) ]
		public static extern IntPtr VCL_GetComponentEditor( IntPtr AComponent );

		/// <summary>
		/// Callers index verbs against this count, so with a count of 3 the indexes passed on are
		/// 0, 1 and 2.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_ComponetEditorGetVerbCount" ) ]
		public static extern int VCL_ComponetEditorGetVerbCount( IntPtr AEditor );

		/// <summary>
		/// The verb caption comes back as a UTF-16 pointer that the marshaller turns into a managed
		/// string.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, CharSet = CharSet.Unicode, EntryPoint = "VCL_ComponetEditorGetVerb" ) ]
		[ return: MarshalAs(UnmanagedType.LPWStr) ]
		public static extern string VCL_ComponetEditorGetVerb( IntPtr AEditor, int AIndex );

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_ComponetEditorExecuteVerb" ) ]
		public static extern void VCL_ComponetEditorExecuteVerb( IntPtr AEditor, int AIndex );

		/// <summary>
		/// The result is read as a single byte rather than the default four-byte BOOL.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_ComponetEditorEdit" ) ]
		[ return: MarshalAs(UnmanagedType.U1) ]
		public static extern bool VCL_ComponetEditorEdit( IntPtr AEditor );

		/// <summary>
		/// The window handle travels as a 32-bit int in both this getter and the setter below.
		/// </summary>
		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_GetApplicationHandle" ) ]
		public static extern int VCL_GetApplicationHandle();

		[ DllImport( Ixvotix.BasicLab.Package.DelphiDllLoader, SetLastError = true, EntryPoint = "VCL_SetApplicationHandle" ) ]
		public static extern void VCL_SetApplicationHandle( int AHandle );
	}
}
