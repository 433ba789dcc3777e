/*
 * Declares P/Invoke bindings for a native profile object's FileName property and its profile-load
 * event. FileName is read as a raw native pointer and written as a UTF-16 string. The nested
 * handler class plugs the native set and clear entry points into the base event-handler type by
 * overriding its register and clear hooks.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class ASFProfile
	{
		[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLASFProfile_o_TMLASFProfile_o_GetProperty_o_FileName", SetLastError = true)]
		public static extern System.IntPtr MLASFProfile_o_TMLASFProfile_o_GetProperty_o_FileName( System.IntPtr _Instance );

	[DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLASFProfile_o_TMLASFProfile_o_SetProperty_o_FileName", SetLastError = true)]
		public static extern void MLASFProfile_o_TMLASFProfile_o_SetProperty_o_FileName( System.IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr) ] string _Value );

	internal class __t_VCL_OnProfileLoad : _TMLASFProfileLoadEvent_EventHandler_
	{
    [ DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLASFProfile_o_TMLASFProfile_o_SetProperty_o_OnProfileLoad", SetLastError = true ) ]
    private static extern System.IntPtr MLASFProfile_o_TMLASFProfile_o_SetProperty_o_OnProfileLoad( System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

    [ DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLASFProfile_o_TMLASFProfile_o_ClearProperty_o_OnProfileLoad", SetLastError = true ) ]
    private static extern  void MLASFProfile_o_TMLASFProfile_o_ClearProperty_o_OnProfileLoad( System.IntPtr _Instance );

    public __t_VCL_OnProfileLoad( object aOwner ): base( aOwner ){}

    		/// <summary>
    		/// The pointer returned by the native setter is discarded.
    		/// </summary>
    		protected override void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			MLASFProfile_o_TMLASFProfile_o_SetProperty_o_OnProfileLoad( aVCLHandle, aDelegate, aInstance );
		}

   		protected override void ClearDelegate( System.IntPtr aVCLHandle )
		{
			MLASFProfile_o_TMLASFProfile_o_ClearProperty_o_OnProfileLoad( aVCLHandle );
		}
  }
	}
}
