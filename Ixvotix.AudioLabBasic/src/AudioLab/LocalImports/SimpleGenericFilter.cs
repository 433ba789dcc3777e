/*
 * Declares the native call that sends an output audio buffer from a simple generic filter. Its
 * nested class attaches a managed process-data handler to the native OnProcessData event, using
 * the callback signature defined by the process-audio handler base.
 */
namespace Ixvotix.AudioLab.LocalImports
{
	internal class SimpleGenericFilter
	{
		/// <summary>
		/// The buffer is passed as an interface reference rather than a raw pointer.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
		public static extern void ALBasicGenericFilter_o_TALSimpleGenericFilter_o_Method_o_SendData_o_IALAudioBuffer(System.IntPtr _Instance, Ixvotix.Imports.IALAudioBuffer AOutBuffer);
		internal class __t_VCL_OnProcessData : global::Ixvotix.AudioLab._TALProcessAudioNotify_EventHandler_
		{
			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			private static extern System.IntPtr ALBasicGenericFilter_o_TALSimpleGenericFilter_o_SetProperty_o_OnProcessData(System.IntPtr _Instance, global::Ixvotix.AudioLab._TALProcessAudioNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
			[System.Runtime.InteropServices.DllImport("VSAudioLabBasicPkg260.bpl", SetLastError=true)]
			private static extern void ALBasicGenericFilter_o_TALSimpleGenericFilter_o_ClearProperty_o_OnProcessData(System.IntPtr _Instance);
			public __t_VCL_OnProcessData(object aOwner) : base(aOwner) {}
			/// <summary>
			/// Passes the static callback and the handler's instance pointer to the native
			/// OnProcessData event.
			/// </summary>
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, global::Ixvotix.AudioLab._TALProcessAudioNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				ALBasicGenericFilter_o_TALSimpleGenericFilter_o_SetProperty_o_OnProcessData(aVCLHandle, aDelegate, aInstance);
			}
			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				// Detaches the native OnProcessData event for this instance.
				ALBasicGenericFilter_o_TALSimpleGenericFilter_o_ClearProperty_o_OnProcessData(aVCLHandle);
			}
		}
	}
}
