/*
 * Declares native entry points on a generic filter: its synchronize type, its current wave format,
 * the start, pause, resume, stop and end-stop commands, and queue clearing. Each call takes the
 * native instance pointer first. The two nested classes attach managed handlers to the native
 * OnStart and OnStop events. The shared handler base decides when to register, and each class only
 * supplies the native set and clear calls for its own event.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	internal class BasicGenericFilter
	{
		/// <summary>
		/// The enum crosses the boundary as its underlying integer value, so its member values must
		/// match the native declaration.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern Ixvotix.BasicLab.SynchronizeType ALBasicGenericFilter_o_TALBasicGenericFilter_o_GetProperty_o_SynchronizeType(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicGenericFilter_o_TALBasicGenericFilter_o_SetProperty_o_SynchronizeType(System.IntPtr _Instance, Ixvotix.BasicLab.SynchronizeType _Value);
		/// <summary>
		/// The native side writes a whole WaveFormatExtensible into the caller's variable, so the
		/// managed struct layout must match the native one.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicGenericFilter_o_TALBasicGenericFilter_o_GetProperty_o_WaveFormat(System.IntPtr _Instance, out WaveFormatExtensible value);
		/// <summary>
		/// Start carries bits per sample and channel count as integers and the sample rate as a
		/// double.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_SendStartCommand_o_Integer_o_Integer_o_Real(System.IntPtr _Instance, int ABitsPerSample, int AChannelsCount, double ARate);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_SendPauseCommand(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_SendResumeCommand(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_SendStopCommand(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_SendEndStopCommand(System.IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicGenericFilter_o_TALBasicGenericFilter_o_Method_o_ClearQueue(System.IntPtr _Instance);
		internal class __t_VCL_OnStart : Vcl._TNotifyEvent_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			private static extern System.IntPtr ALBasicGenericFilter_o_TALBasicGenericFilter_o_SetProperty_o_OnStart(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			private static extern void ALBasicGenericFilter_o_TALBasicGenericFilter_o_ClearProperty_o_OnStart(System.IntPtr _Instance);
			public __t_VCL_OnStart(object aOwner) : base(aOwner) {}
			/// <summary>
			/// Hands the native event both the callback and an instance pointer, which comes back
			/// on each call so the callback can find its managed handler.
			/// </summary>
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				ALBasicGenericFilter_o_TALBasicGenericFilter_o_SetProperty_o_OnStart(aVCLHandle, aDelegate, aInstance);
			}
			/// <summary>
			/// Detaches the native OnStart event; only the instance handle is needed.
			/// </summary>
			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				ALBasicGenericFilter_o_TALBasicGenericFilter_o_ClearProperty_o_OnStart(aVCLHandle);
			}
		}
		internal class __t_VCL_OnStop : Vcl._TNotifyEvent_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			private static extern System.IntPtr ALBasicGenericFilter_o_TALBasicGenericFilter_o_SetProperty_o_OnStop(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			private static extern void ALBasicGenericFilter_o_TALBasicGenericFilter_o_ClearProperty_o_OnStop(System.IntPtr _Instance);
			public __t_VCL_OnStop(object aOwner) : base(aOwner) {}
			/// <summary>
			/// Same pattern as OnStart, bound to the native OnStop event.
			/// </summary>
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				ALBasicGenericFilter_o_TALBasicGenericFilter_o_SetProperty_o_OnStop(aVCLHandle, aDelegate, aInstance);
			}
			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				// Detaches the native OnStop event.
				ALBasicGenericFilter_o_TALBasicGenericFilter_o_ClearProperty_o_OnStop(aVCLHandle);
			}
		}
	}
}
