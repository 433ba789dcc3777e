/*
 * P/Invoke bindings for a native color lookup table: indexed access to its Values and Levels, its
 * Count, and the Clear, Add, BeginUpdate and EndUpdate methods. Every call takes the native
 * instance handle first. The LookupTable wrapper forwards to these, and when no handle exists it
 * caches only Count.
 */
namespace Ixvotix.VideoLab.LocalImports
{
	using System;
	using System.Runtime.InteropServices;

	using System.Windows.Forms;

	using Vcl;

    class LookupTable
    {

		/// <summary>
		/// Index is passed through unchanged; the managed side does no bounds check, so any range
		/// rule is left to the native side.
		/// </summary>
		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTable_o_GetProperty_o_Values" )] 
		public static extern Int32 VLColorLookup_o_TVLLookupTable_o_GetProperty_o_Values(
			IntPtr _Instance, Int32 Index);

		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTable_o_SetProperty_o_Values" )] 
		public static extern void VLColorLookup_o_TVLLookupTable_o_SetProperty_o_Values(
			IntPtr _Instance, Int32 Index, Int32 _Value);


		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTable_o_GetProperty_o_Levels" )] 
		public static extern Int32 VLColorLookup_o_TVLLookupTable_o_GetProperty_o_Levels(
			IntPtr _Instance, Int32 Index);

		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTable_o_SetProperty_o_Levels" )] 
		public static extern void VLColorLookup_o_TVLLookupTable_o_SetProperty_o_Levels(
			IntPtr _Instance, Int32 Index, Int32 _Value);


		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTable_o_GetProperty_o_Count" )] 
		public static extern Int32 VLColorLookup_o_TVLLookupTable_o_GetProperty_o_Count(
			IntPtr _Instance);

		/// <summary>
		/// Setting Count is also how LookupTable applies a cached Count once a handle exists.
		/// </summary>
		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTable_o_SetProperty_o_Count" )] 
		public static extern void VLColorLookup_o_TVLLookupTable_o_SetProperty_o_Count(
			IntPtr _Instance,
			Int32 _Value);



		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTable_o_Method_o_Clear" )] 
		public static extern void VLColorLookup_o_TVLLookupTable_o_Method_o_Clear( IntPtr _Instance );



		/// <summary>
		/// ALevel comes before AValue. Both are Int32, so a call site with the two swapped still
		/// compiles.
		/// </summary>
		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTable_o_Method_o_Add_o_Integer_o_Integer" )] 
		public static extern void VLColorLookup_o_TVLLookupTable_o_Method_o_Add_o_Integer_o_Integer( IntPtr _Instance, Int32 ALevel, Int32 AValue );



		/// <summary>
		/// BeginUpdate and EndUpdate are plain calls; no managed code tracks whether they are
		/// paired.
		/// </summary>
		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTable_o_Method_o_BeginUpdate" )] 
		public static extern void VLColorLookup_o_TVLLookupTable_o_Method_o_BeginUpdate( IntPtr _Instance );



		[DllImport(Package.PackageName, SetLastError = true, 
		EntryPoint="VLColorLookup_o_TVLLookupTable_o_Method_o_EndUpdate" )] 
		public static extern void VLColorLookup_o_TVLLookupTable_o_Method_o_EndUpdate( IntPtr _Instance );

	}
}
