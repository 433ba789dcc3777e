using System;
#if IXVOTIX_BINDING_TEST
#endif // IXVOTIX_BINDING_TEST

using Ixvotix;
using Ixvotix.BasicLab;
using Ixvotix.BasicLab.LocalImports;
using Ixvotix.SignalLab;
using Ixvotix.SignalLab.LocalImports;
using Ixvotix.AudioLab.LocalImports;
using Vcl;
using _TSLErrorEvent_EventHandler_ = Ixvotix.BasicLab._TSLErrorEvent_EventHandler_;
using _TSLWarningEvent_EventHandler_ = Ixvotix.BasicLab._TSLWarningEvent_EventHandler_;

namespace Ixvotix.AudioLab
{
// Generic Audio Lab Event
	public class WMFStatusEventArgs : EventArgs
	{
		WMFStatus _m_AStatus;
		public WMFStatus Status { get { return _m_AStatus; } }

		public WMFStatusEventArgs( WMFStatus _a_AStatus )
		{
			_m_AStatus = _a_AStatus;
		}
	}

	namespace LocalImports
	{
		class WMFBaseComponent
		{
			#pragma warning disable
			internal class __t_VCL_OnError : _TSLErrorEvent_EventHandler_
			{
				[global::System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLWMFBaseComponent_o_TMLWMFBaseComponent_o_SetProperty_o_OnError",  SetLastError = true)]
				private static extern IntPtr MLWMFBaseComponent_o_TMLWMFBaseComponent_o_SetProperty_o_OnError( IntPtr _Instance, _TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

				[global::System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLWMFBaseComponent_o_TMLWMFBaseComponent_o_ClearProperty_o_OnError",  SetLastError = true)]
				private static extern void MLWMFBaseComponent_o_TMLWMFBaseComponent_o_ClearProperty_o_OnError( IntPtr _Instance );

				public __t_VCL_OnError( object aOwner ) : base( aOwner ) {}
				protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate , IntPtr aInstance)
				{
					MLWMFBaseComponent_o_TMLWMFBaseComponent_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance);
				}

				protected override void ClearDelegate( IntPtr aVCLHandle)
				{
					MLWMFBaseComponent_o_TMLWMFBaseComponent_o_ClearProperty_o_OnError( aVCLHandle);
				}
			}

			#pragma warning restore

			#pragma warning disable
			internal class __t_VCL_OnWarning : _TSLWarningEvent_EventHandler_
			{
				[global::System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLWMFBaseComponent_o_TMLWMFBaseComponent_o_SetProperty_o_OnWarning",  SetLastError = true)]
				private static extern IntPtr MLWMFBaseComponent_o_TMLWMFBaseComponent_o_SetProperty_o_OnWarning( IntPtr _Instance, _TSLWarningEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

				[global::System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLWMFBaseComponent_o_TMLWMFBaseComponent_o_ClearProperty_o_OnWarning",  SetLastError = true)]
				private static extern void MLWMFBaseComponent_o_TMLWMFBaseComponent_o_ClearProperty_o_OnWarning( IntPtr _Instance );

				public __t_VCL_OnWarning( object aOwner ) : base( aOwner ) {}
				protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLWarningEvent_EventHandler_.CallbackDelegateType aDelegate , IntPtr aInstance)
				{
					MLWMFBaseComponent_o_TMLWMFBaseComponent_o_SetProperty_o_OnWarning( aVCLHandle, aDelegate, aInstance);
				}

				protected override void ClearDelegate( IntPtr aVCLHandle)
				{
					MLWMFBaseComponent_o_TMLWMFBaseComponent_o_ClearProperty_o_OnWarning( aVCLHandle);
				}
			}

			#pragma warning restore

			[global::System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLWMFBaseComponent_o_TMLWMFBaseComponent_o_Method_o_Open",  SetLastError = true)]
			public static extern bool MLWMFBaseComponent_o_TMLWMFBaseComponent_o_Method_o_Open( IntPtr _Instance );

			[global::System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "MLWMFBaseComponent_o_TMLWMFBaseComponent_o_Method_o_Close",  SetLastError = true)]
			public static extern void MLWMFBaseComponent_o_TMLWMFBaseComponent_o_Method_o_Close( IntPtr _Instance );

		}
	}
}
