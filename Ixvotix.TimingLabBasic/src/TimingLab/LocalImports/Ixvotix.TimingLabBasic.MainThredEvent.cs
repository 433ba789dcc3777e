/*
 * Declares the timing package's native entry points for reading and writing Blocking, calling
 * Fire, and setting or clearing the OnNotify callback. The component class calls the property and
 * Fire imports directly with its handle. The nested class supplies the register and clear hooks
 * that its base event-handler class uses to bind a managed callback to a native instance.
 */
using System;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix.TimingLab;

namespace Ixvotix.TimingLab.LocalImports
{
	class MainThredEvent
	{
		[DllImport("VSTimingLabBasicPkgD16.bpl", SetLastError = true)]  public extern static 	bool		TLMainThredEvent_o_TTLMainThredEvent_o_GetProperty_o_Blocking( IntPtr _Instance ) ;
		[DllImport("VSTimingLabBasicPkgD16.bpl", SetLastError = true)]  public extern static 	void		TLMainThredEvent_o_TTLMainThredEvent_o_SetProperty_o_Blocking( IntPtr _Instance, bool _Value ) ;
		[DllImport("VSTimingLabBasicPkgD16.bpl", SetLastError = true)]  public extern static 	void		TLMainThredEvent_o_TTLMainThredEvent_o_Method_o_Fire( IntPtr _Instance ) ;
 
		internal class __t_VCL_OnNotify : _TNotifyEvent_EventHandler_
		{
			public __t_VCL_OnNotify( object aOwner ) : base( aOwner ) {}
			/// <summary>
			/// Takes the native instance, the callback delegate and an instance pointer passed
			/// along with it; RegisterDelegate ignores the returned pointer.
			/// </summary>
			[DllImport("VSTimingLabBasicPkgD16.bpl", SetLastError = true)]  private static 	extern IntPtr	TLMainThredEvent_o_TTLMainThredEvent_o_SetProperty_o_OnNotify( IntPtr _Instance, _TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance ) ;
			[DllImport("VSTimingLabBasicPkgD16.bpl", SetLastError = true)]  private static 	extern void	TLMainThredEvent_o_TTLMainThredEvent_o_ClearProperty_o_OnNotify( IntPtr _Instance ) ;

			protected override void RegisterDelegate(IntPtr aVCLHandle, _TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)  { TLMainThredEvent_o_TTLMainThredEvent_o_SetProperty_o_OnNotify( aVCLHandle, aDelegate, aInstance ); }
			protected override void ClearDelegate(System.IntPtr aVCLHandle)  { TLMainThredEvent_o_TTLMainThredEvent_o_ClearProperty_o_OnNotify( aVCLHandle ); }

		};

	}
}
