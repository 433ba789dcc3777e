/*
 * Declares the native entry points for DVD stills, together with the event dispatcher that
 * attaches and detaches the native OnChange callback for one DVDStills instance.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
internal class DVDStills
{
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDStills_o_GetProperty_o_CanStillOff", SetLastError=true)]
	public static extern bool VLDVDPlayer_o_TVLDVDStills_o_GetProperty_o_CanStillOff(System.IntPtr _Instance);
	[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDStills_o_Method_o_StillOff", SetLastError=true)]
	public static extern void VLDVDPlayer_o_TVLDVDStills_o_Method_o_StillOff(System.IntPtr _Instance);
	/// <summary>
	/// The base handler decides when to call RegisterDelegate and ClearDelegate; this subclass only
	/// supplies the native calls that set and clear OnChange.
	/// </summary>
	internal class __t_VCL_OnChange : Ixvotix.VideoLab._TVLDVDAvailableNotify_EventHandler_
	{
		public __t_VCL_OnChange(System.Object aOwner) : base(aOwner)
		{
		}

		[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDStills_o_SetProperty_o_OnChange", SetLastError=true)]
		private static extern System.IntPtr VLDVDPlayer_o_TVLDVDStills_o_SetProperty_o_OnChange(System.IntPtr _Instance, Ixvotix.VideoLab._TVLDVDAvailableNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

		[DllImportAttribute("VSVideoLabPkgDXE8.bpl", EntryPoint="VLDVDPlayer_o_TVLDVDStills_o_ClearProperty_o_OnChange", SetLastError=true)]
		private static extern void VLDVDPlayer_o_TVLDVDStills_o_ClearProperty_o_OnChange(System.IntPtr _Instance);

		protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.VideoLab._TVLDVDAvailableNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		{
			// The pointer returned by the native setter is discarded.
			VLDVDPlayer_o_TVLDVDStills_o_SetProperty_o_OnChange(aVCLHandle, aDelegate, aInstance);
		}

		/// <summary>
		/// This clears the native OnChange hook, so native code stops calling back into managed
		/// code.
		/// </summary>
		protected override void ClearDelegate(System.IntPtr aVCLHandle)
		{
			VLDVDPlayer_o_TVLDVDStills_o_ClearProperty_o_OnChange(aVCLHandle);
		}
	}
}
}
