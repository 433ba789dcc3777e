

/*
 * Declares the native entry points that read and write a DV format object's Format, Encoding,
 * Resolution and UseCurrent settings, one getter and one setter per setting. Every call takes the
 * native object's handle as _Instance: getters return the current value and setters pass in the
 * new one. The library name joins two literals into the same text as Package.VSPackageName, the
 * file Package.Get_Package loads, so the two must stay equal.
 */
namespace Ixvotix
{
namespace VideoLab.LocalImports
{

		/// <summary>
		/// Holds only extern declarations and caches nothing, so every read and write goes straight
		/// to the native object behind the handle passed in.
		/// </summary>
		internal class DVFormat
		{
		/// <summary>
		/// An enum crosses the boundary as its underlying integer, so the DSDVFormat member values
		/// must keep the numbering the native side uses.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSVideoLabPkg" + "DXE8.bpl", EntryPoint="VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Format", SetLastError=true, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode)]
		public extern static global::Ixvotix.DSDVFormat /* COMPONENT:TVLDVFormat EXTERNAL_PROPERTY */
		VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Format( global::System.IntPtr _Instance );
		/// <summary>
		/// CharSet.Unicode has no effect here because no call passes a string; SetLastError makes
		/// the runtime keep the native error code, readable through Marshal.GetLastWin32Error right
		/// after the call.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSVideoLabPkg" + "DXE8.bpl", EntryPoint="VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Format", SetLastError=true, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode)]
		public extern static void VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Format( global::System.IntPtr _Instance, global::Ixvotix.DSDVFormat /* COMPONENT:TVLDVFormat EXTERNAL_PROPERTY */ _Value );
		[global::System.Runtime.InteropServices.DllImport( "VSVideoLabPkg" + "DXE8.bpl", EntryPoint="VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Encoding", SetLastError=true, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode)]
		public extern static global::Ixvotix.DSDVEncoding /* COMPONENT:TVLDVFormat EXTERNAL_PROPERTY */
		VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Encoding( global::System.IntPtr _Instance );
		[global::System.Runtime.InteropServices.DllImport( "VSVideoLabPkg" + "DXE8.bpl", EntryPoint="VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Encoding", SetLastError=true, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode)]
		public extern static void VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Encoding( global::System.IntPtr _Instance, global::Ixvotix.DSDVEncoding /* COMPONENT:TVLDVFormat EXTERNAL_PROPERTY */ _Value );
		[global::System.Runtime.InteropServices.DllImport( "VSVideoLabPkg" + "DXE8.bpl", EntryPoint="VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Resolution", SetLastError=true, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode)]
		public extern static global::Ixvotix.DSDVOutResolution /* COMPONENT:TVLDVFormat EXTERNAL_PROPERTY */
		VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_Resolution( global::System.IntPtr _Instance );
		[global::System.Runtime.InteropServices.DllImport( "VSVideoLabPkg" + "DXE8.bpl", EntryPoint="VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Resolution", SetLastError=true, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode)]
		public extern static void VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_Resolution( global::System.IntPtr _Instance, global::Ixvotix.DSDVOutResolution /* COMPONENT:TVLDVFormat EXTERNAL_PROPERTY */ _Value );
		/// <summary>
		/// A bool return is marshalled by default as a four-byte Win32 BOOL, so any nonzero native
		/// value reads as true.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSVideoLabPkg" + "DXE8.bpl", EntryPoint="VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_UseCurrent", SetLastError=true, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode)]
		public extern static bool /* COMPONENT:TVLDVFormat EXTERNAL_PROPERTY */
		VLDSVideoOut_o_TVLDVFormat_o_GetProperty_o_UseCurrent( global::System.IntPtr _Instance );
		/// <summary>
		/// The value goes out in the same four-byte form, true as 1 and false as 0.
		/// </summary>
		[global::System.Runtime.InteropServices.DllImport( "VSVideoLabPkg" + "DXE8.bpl", EntryPoint="VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_UseCurrent", SetLastError=true, CharSet=global::System.Runtime.InteropServices.CharSet.Unicode)]
		public extern static void VLDSVideoOut_o_TVLDVFormat_o_SetProperty_o_UseCurrent( global::System.IntPtr _Instance, bool /* COMPONENT:TVLDVFormat EXTERNAL_PROPERTY */ _Value );
		}
}
}
