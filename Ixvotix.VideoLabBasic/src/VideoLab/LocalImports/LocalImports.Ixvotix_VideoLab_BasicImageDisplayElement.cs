/*
 * Declares entry points in VSVideoLabBasicPkgDXE8.bpl, bound by explicit EntryPoint name, for
 * reading and writing an image display element's position and size. Every call takes the native
 * object handle as _Instance. The values cross the boundary only as raw pointers, so turning them
 * into managed values is left to the caller.
 */
using System;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{
	// !!!!!!!!!!    DO NOT DELETE !!!!!!!!!!
	// !!!!!!!!!!     IntStorage !!!!!!!!!!!!

	internal class BasicImageDisplayElement
	{
		#region Imports

		/// <summary>
		/// Returns a pointer, not a managed structure; SetLastError lets the caller read the native
		/// error code afterwards through Marshal.GetLastWin32Error.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLImageDisplay_o_TVLBasicImageDisplayElement_o_GetProperty_o_Position", SetLastError=true)]
		static public extern System.IntPtr VLImageDisplay_o_TVLBasicImageDisplayElement_o_GetProperty_o_Position( System.IntPtr _Instance );
		
		/// <summary>
		/// The new position goes in as a pointer, so whatever it points to must stay valid for the
		/// duration of the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLImageDisplay_o_TVLBasicImageDisplayElement_o_SetProperty_o_Position", SetLastError=true)]
		static public extern void VLImageDisplay_o_TVLBasicImageDisplayElement_o_SetProperty_o_Position( System.IntPtr _Instance, System.IntPtr _Value );
		
		/// <summary>
		/// Follows the same pointer-returning pattern as the position getter.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLImageDisplay_o_TVLBasicImageDisplayElement_o_GetProperty_o_Size", SetLastError=true)]
		static public extern System.IntPtr VLImageDisplay_o_TVLBasicImageDisplayElement_o_GetProperty_o_Size( System.IntPtr _Instance );
		
		/// <summary>
		/// Mirrors the position setter, taking the size as a pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLImageDisplay_o_TVLBasicImageDisplayElement_o_SetProperty_o_Size", SetLastError=true)]
		static public extern void VLImageDisplay_o_TVLBasicImageDisplayElement_o_SetProperty_o_Size( System.IntPtr _Instance, System.IntPtr _Value );

		#endregion


	} // class BasicImageDisplayElement
} // namespace LocalImports
