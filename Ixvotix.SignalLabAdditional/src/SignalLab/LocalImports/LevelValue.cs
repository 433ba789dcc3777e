/*
 * Declares P/Invoke entry points into the native package for the Name, Level and Mode properties
 * of one native level value. It also declares the hooks that attach and detach a managed OnChange
 * callback. The nested handler class supplies only the two native calls. Its base class decides
 * when they run and passes in the handle, the delegate and a context pointer.
 */
using Ixvotix.BasicLab;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.SignalLab.LocalImports
{
    internal class LevelValue
    {
    	/// <summary>
    	/// Name comes back as a raw pointer that the caller must turn into a string. The setter
    	/// marshals a .NET string as a null-terminated UTF-16 buffer.
    	/// </summary>
    	[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLLevelValue_o_GetProperty_o_Name",SetLastError=true)] public static extern System.IntPtr SLDetectLevels_o_TSLLevelValue_o_GetProperty_o_Name(System.IntPtr _Instance);
		[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_Name",SetLastError=true)] public static extern void SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_Name(System.IntPtr _Instance,[ MarshalAs(UnmanagedType.LPWStr)] string _Value);
		[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLLevelValue_o_GetProperty_o_Level",SetLastError=true)] public static extern double SLDetectLevels_o_TSLLevelValue_o_GetProperty_o_Level(System.IntPtr _Instance);
		[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_Level",SetLastError=true)] public static extern void SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_Level(System.IntPtr _Instance,double _Value);
		/// <summary>
		/// The enum is marshaled by value as its underlying integer type, so its member values must
		/// match the native ones.
		/// </summary>
		[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLLevelValue_o_GetProperty_o_Mode",SetLastError=true)] public static extern Ixvotix.BasicLab.LevelDetectMode SLDetectLevels_o_TSLLevelValue_o_GetProperty_o_Mode(System.IntPtr _Instance);
		[DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_Mode",SetLastError=true )]
		public static extern void SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_Mode(System.IntPtr _Instance, Ixvotix.BasicLab.LevelDetectMode _Value);
        internal class __t_VCL_OnChange : _TSLLevelValueEvent_EventHandler_
        {
            [DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_OnChange", SetLastError = true)]
            private static extern System.IntPtr SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_OnChange(System.IntPtr _Instance, CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
            [DllImport("VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLDetectLevels_o_TSLLevelValue_o_ClearProperty_o_OnChange", SetLastError = true)]
            private static extern void SLDetectLevels_o_TSLLevelValue_o_ClearProperty_o_OnChange(System.IntPtr _Instance);
            public __t_VCL_OnChange(object aOwner)
                : base(aOwner)
            {
            }
            /// <summary>
            /// Hands the callback and the context pointer to native code and discards the pointer
            /// the export returns. Native code holds only a function pointer, so the delegate must
            /// stay referenced from managed code while it is registered.
            /// </summary>
            protected override void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance)
            {
                SLDetectLevels_o_TSLLevelValue_o_SetProperty_o_OnChange(aVCLHandle, aDelegate, aInstance);
            }
            protected override void ClearDelegate(System.IntPtr aVCLHandle)
            {
                SLDetectLevels_o_TSLLevelValue_o_ClearProperty_o_OnChange(aVCLHandle);
            }
        }
    }
}
