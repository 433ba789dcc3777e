/*
 * P/Invoke bindings for the native set of lookup tables. One indexed getter returns a raw pointer
 * to a single channel table, which LookupTables wraps in a new LookupTable. A get/set pair handles
 * the lookup mode, marshalled as ColorLookupMode.
 */
namespace Ixvotix.VideoLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	using System.Windows.Forms;

	using Vcl;

    class LookupTables
    {
		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTables_o_GetProperty_o_ColorChannels" )] 
		public static extern IntPtr VLColorLookup_o_TVLLookupTables_o_GetProperty_o_ColorChannels(
			IntPtr _Instance, Int32 Index);


		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTables_o_GetProperty_o_LookupMode" )] 
		public static extern ColorLookupMode VLColorLookup_o_TVLLookupTables_o_GetProperty_o_LookupMode(
			IntPtr _Instance);

		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTables_o_SetProperty_o_LookupMode" )] 
		public static extern void VLColorLookup_o_TVLLookupTables_o_SetProperty_o_LookupMode(
			IntPtr _Instance,
			ColorLookupMode _Value);

    }
}
