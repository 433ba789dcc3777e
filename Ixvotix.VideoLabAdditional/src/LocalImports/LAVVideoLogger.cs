/*
 * Declares native entry points for a logger component in a package library, each taking the native
 * instance handle as its first argument. Property getters and setters pass values as raw pointers,
 * and Close is a plain call on the handle. A nested handler class routes its base class's register
 * and clear requests for the error event to the matching native set and clear exports.
 */
namespace Ixvotix.VideoLab.LocalImports {
	class LAVVideoLogger {
		/// <summary>
		/// SetLastError lets a caller read the native error code with Marshal.GetLastWin32Error
		/// right after the call.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public extern static System.IntPtr VLLAVVideoLogger_o_TVLLAVVideoLogger_o_GetProperty_o_FileFormat(System.IntPtr _Instance);

		/// <summary>
		/// The value goes across as a raw pointer, so the caller must build and keep alive whatever
		/// it points to.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public extern static void VLLAVVideoLogger_o_TVLLAVVideoLogger_o_SetProperty_o_FileFormat(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public extern static System.IntPtr VLLAVVideoLogger_o_TVLLAVVideoLogger_o_GetProperty_o_VideoCompression(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public extern static void VLLAVVideoLogger_o_TVLLAVVideoLogger_o_SetProperty_o_VideoCompression(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public extern static System.IntPtr VLLAVVideoLogger_o_TVLLAVVideoLogger_o_GetProperty_o_AudioCompression(System.IntPtr _Instance);

		[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public extern static void VLLAVVideoLogger_o_TVLLAVVideoLogger_o_SetProperty_o_AudioCompression(System.IntPtr _Instance, System.IntPtr _Value);

		[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
		public extern static void VLLAVVideoLogger_o_TVLLAVVideoLogger_o_Method_o_Close(System.IntPtr _Instance);

		internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_ {
			/// <summary>
			/// The returned pointer is ignored by RegisterDelegate.
			/// </summary>
			[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			extern static System.IntPtr VLLAVVideoLogger_o_TVLLAVVideoLogger_o_SetProperty_o_OnError(System.IntPtr _Instance, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

			[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true)]
			extern static void VLLAVVideoLogger_o_TVLLAVVideoLogger_o_ClearProperty_o_OnError(System.IntPtr _Instance);

			public __t_VCL_OnError(object aOwner) : base(aOwner) { }

			/// <summary>
			/// Native code keeps only a function pointer to the delegate, so the delegate must stay
			/// referenced on the managed side while the callback is registered.
			/// </summary>
			protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
			{
				VLLAVVideoLogger_o_TVLLAVVideoLogger_o_SetProperty_o_OnError(aVCLHandle, aDelegate, aInstance);
			}

			/// <summary>
			/// Detaches the error callback on the native side.
			/// </summary>
			protected override void ClearDelegate(System.IntPtr aVCLHandle)
			{
				VLLAVVideoLogger_o_TVLLAVVideoLogger_o_ClearProperty_o_OnError(aVCLHandle);
			}
		}
	}
}
