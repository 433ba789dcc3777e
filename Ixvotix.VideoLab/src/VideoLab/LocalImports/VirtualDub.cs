/*
 * Declares P/Invoke entry points into the native package VSVideoLabPkgDXE8.bpl for the native
 * TVLVirtualDub object. Every function takes the native instance handle as its first argument.
 * Getters return raw pointers or bools, and setters pass pointers or UTF-16 strings. A nested
 * handler class connects an OnError event registration to the native set and clear exports, so
 * native code can call back into a managed delegate.
 */
namespace Ixvotix.VideoLab.LocalImports
{

/// <summary>
/// Holds only static externs and has no instance state. SetLastError=true on each import lets a
/// caller read the native error code with Marshal.GetLastWin32Error straight after the call.
/// </summary>
internal class VirtualDub
{
	/// <summary>
	/// Config crosses the boundary as an opaque pointer in both directions; the binding passes the
	/// pointer unchanged and does no copying or conversion.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_Config", SetLastError=true)]
	public extern static System.IntPtr VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_Config(System.IntPtr _Instance);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_SetProperty_o_Config", SetLastError=true)]
	public extern static void VLVirtualDub_o_TVLVirtualDub_o_SetProperty_o_Config(System.IntPtr _Instance, System.IntPtr _Value);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_FilterFileName", SetLastError=true)]
	public extern static System.IntPtr VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_FilterFileName(System.IntPtr _Instance);
    
	/// <summary>
	/// The managed string is marshalled as a null-terminated UTF-16 buffer, which is valid only for
	/// the duration of the call.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_SetProperty_o_FilterFileName", SetLastError=true)]
	public extern static void VLVirtualDub_o_TVLVirtualDub_o_SetProperty_o_FilterFileName(System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value);
    
	/// <summary>
	/// FilterName comes back as an IntPtr, not a string, so the caller must turn the pointer into
	/// text itself.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_FilterName", SetLastError=true)]
	public extern static System.IntPtr VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_FilterName(System.IntPtr _Instance);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_SetProperty_o_FilterName", SetLastError=true)]
	public extern static void VLVirtualDub_o_TVLVirtualDub_o_SetProperty_o_FilterName(System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value);
    
	/// <summary>
	/// The returned bool uses default marshalling, a 4-byte Win32 BOOL, so any nonzero native value
	/// reads as true.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_Opened", SetLastError=true)]
	public extern static bool VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_Opened(System.IntPtr _Instance);
    
	/// <summary>
	/// Maker and Description are returned as raw pointers, like FilterName, and are left for the
	/// caller to convert.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_Maker", SetLastError=true)]
	public extern static System.IntPtr VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_Maker(System.IntPtr _Instance);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_Description", SetLastError=true)]
	public extern static System.IntPtr VLVirtualDub_o_TVLVirtualDub_o_GetProperty_o_Description(System.IntPtr _Instance);
    
	/// <summary>
	/// Open reports its result as a marshalled BOOL; Close returns nothing, so failure there is not
	/// reported through the return value.
	/// </summary>
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_Method_o_Open", SetLastError=true)]
	public extern static bool VLVirtualDub_o_TVLVirtualDub_o_Method_o_Open(System.IntPtr _Instance);
    
	[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_Method_o_Close", SetLastError=true)]
	public extern static void VLVirtualDub_o_TVLVirtualDub_o_Method_o_Close(System.IntPtr _Instance);
    
	/// <summary>
	/// Binds the OnError event to native code. The base handler type calls the two overrides below,
	/// which supply the TVLVirtualDub-specific native calls to install and remove the callback.
	/// </summary>
	internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
	{
		/// <summary>
		/// Hands a managed delegate to native code. The delegate object must stay referenced on the
		/// managed side for as long as native code may call it, or the garbage collector can
		/// reclaim it. RegisterDelegate discards the pointer this returns.
		/// </summary>
		[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_SetProperty_o_OnError", SetLastError=true)]
		private extern static System.IntPtr VLVirtualDub_o_TVLVirtualDub_o_SetProperty_o_OnError(System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
        
		[System.Runtime.InteropServices.DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLVirtualDub_o_TVLVirtualDub_o_ClearProperty_o_OnError", SetLastError=true)]
		private extern static void VLVirtualDub_o_TVLVirtualDub_o_ClearProperty_o_OnError(System.IntPtr _Instance);
        
		public __t_VCL_OnError( System.Object aOwner ) : base( aOwner ) {}
		
		protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance )
		{ VLVirtualDub_o_TVLVirtualDub_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance ); }
        
		/// <summary>
		/// Removes the native OnError hook for the given handle; no delegate is passed, so only the
		/// handle identifies what is cleared.
		/// </summary>
		protected override void ClearDelegate( System.IntPtr aVCLHandle )
		{ VLVirtualDub_o_TVLVirtualDub_o_ClearProperty_o_OnError( aVCLHandle ); }
	}
}
}
