// Moved from TSLOptionalAxesDisplayCollectionItem.cs: this class repeats
// LocalImports/Ixvotix.PlotLab.LocalImports.OptionalAxesDisplayCollectionItem.cs, which is built.
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab
{
namespace LocalImports
{
	internal static partial class OptionalAxesDisplayCollectionItem
	{
		/// <summary>
		/// Native accessors take the item's own handle and must only be called with a non-zero
		/// handle.
		/// </summary>
		[DllImport(IMPORTS_DLL_NAME, EntryPoint = "SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_GetProperty_o_XAxisIndex")]
		public static extern int SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_GetProperty_o_XAxisIndex(IntPtr pOptionalAxesDisplayCollectionItem);
		
		/// <summary>
		/// The index goes to native code as a plain int with no managed range check, so any value,
		/// including a negative one, is passed on as given.
		/// </summary>
		[DllImport(IMPORTS_DLL_NAME, EntryPoint = "SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_SetProperty_o_XAxisIndex")]
		public static extern void SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_SetProperty_o_XAxisIndex(IntPtr pOptionalAxesDisplayCollectionItem,int XAxisIndex);
		
		/// <summary>
		/// EntryPoint is spelled out to match the method name, so renaming the managed method does
		/// not change which native export it binds.
		/// </summary>
		[DllImport(IMPORTS_DLL_NAME, EntryPoint = "SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_GetProperty_o_YAxisIndex")]
		public static extern int SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_GetProperty_o_YAxisIndex(IntPtr pOptionalAxesDisplayCollectionItem);
		
		/// <summary>
		/// Mirrors the X-axis setter for the Y index; each axis is read and written through its own
		/// entry point.
		/// </summary>
		[DllImport(IMPORTS_DLL_NAME, EntryPoint = "SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_SetProperty_o_YAxisIndex")]
		public static extern void SLDataDisplay_o_TSLOptionalAxesDisplayCollectionItem_o_SetProperty_o_YAxisIndex(IntPtr pOptionalAxesDisplayCollectionItem,int YAxisIndex);
	}
}
}
