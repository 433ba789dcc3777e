/*
 * Declares entry points in VSVideoLabBasicPkgDXE8.bpl for getting and setting an image display's
 * render mode and for clearing it, each addressed through the native object handle passed as
 * _Instance.
 */
using System;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{
	// !!!!!!!!!!    DO NOT DELETE !!!!!!!!!!
	// !!!!!!!!!!     IntStorage !!!!!!!!!!!!

	internal class ImageDisplay
	{
		#region Imports

		/// <summary>
		/// The enum is marshaled by value as its underlying integer, so DisplayRenderMode's member
		/// values must match the numbering the native side uses.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLImageDisplay_o_TVLImageDisplay_o_GetProperty_o_RenderMode", SetLastError=true)]
		static public extern Ixvotix.VideoLab.DisplayRenderMode VLImageDisplay_o_TVLImageDisplay_o_GetProperty_o_RenderMode( System.IntPtr _Instance );
		
		/// <summary>
		/// The same enum-to-integer agreement applies to _Value here.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLImageDisplay_o_TVLImageDisplay_o_SetProperty_o_RenderMode", SetLastError=true)]
		static public extern void VLImageDisplay_o_TVLImageDisplay_o_SetProperty_o_RenderMode( System.IntPtr _Instance, Ixvotix.VideoLab.DisplayRenderMode _Value );
		
		/// <summary>
		/// Takes only the handle; because SetLastError is set, any native error code is kept for
		/// the caller to read.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLImageDisplay_o_TVLImageDisplay_o_Method_o_Clear", SetLastError=true)]
		static public extern void VLImageDisplay_o_TVLImageDisplay_o_Method_o_Clear( System.IntPtr _Instance );

		#endregion


	} // class ImageDisplay
} // namespace LocalImports
