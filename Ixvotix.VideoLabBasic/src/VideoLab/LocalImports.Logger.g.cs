using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
	namespace LocalImports
	{
		internal class DSImageDisplay
		{
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_GetProperty_o_Graph", SetLastError=true ) ]
			public static extern IntPtr VLDSImageDisplay_o_TVLDSImageDisplay_o_GetProperty_o_Graph(IntPtr _Instance);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_Graph", SetLastError=true ) ]
			public static extern void VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_Graph(IntPtr _Instance,IntPtr _Value);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_GetProperty_o_FullScreen", SetLastError=true ) ]
			public static extern bool VLDSImageDisplay_o_TVLDSImageDisplay_o_GetProperty_o_FullScreen(IntPtr _Instance);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_FullScreen", SetLastError=true ) ]
			public static extern void VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_FullScreen(IntPtr _Instance,bool _Value);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_GetProperty_o_UseVMR", SetLastError=true ) ]
			public static extern bool VLDSImageDisplay_o_TVLDSImageDisplay_o_GetProperty_o_UseVMR(IntPtr _Instance);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_UseVMR", SetLastError=true ) ]
			public static extern void VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_UseVMR(IntPtr _Instance,bool _Value);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_GetProperty_o_ShowCursor", SetLastError=true ) ]
			public static extern bool VLDSImageDisplay_o_TVLDSImageDisplay_o_GetProperty_o_ShowCursor(IntPtr _Instance);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_ShowCursor", SetLastError=true ) ]
			public static extern void VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_ShowCursor(IntPtr _Instance,bool _Value);
			internal class __t_VCL_OnFullScreenLost : Vcl._TNotifyEvent_EventHandler_
			{
					[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_OnFullScreenLost", SetLastError=true ) ]
					private static extern IntPtr VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_OnFullScreenLost(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
					[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_ClearProperty_o_OnFullScreenLost", SetLastError=true) ]
					private static extern void VLDSImageDisplay_o_TVLDSImageDisplay_o_ClearProperty_o_OnFullScreenLost(IntPtr _Instance);
				public __t_VCL_OnFullScreenLost( object aOwner ) :
					base( aOwner )
				{
				}

				protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
				{
					VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_OnFullScreenLost(aVCLHandle, aDelegate, aInstance);
				}

				protected override void ClearDelegate(IntPtr aVCLHandle)
				{
					VLDSImageDisplay_o_TVLDSImageDisplay_o_ClearProperty_o_OnFullScreenLost(aVCLHandle);
				}

			};

			internal class __t_VCL_OnWindowDestroyed : Vcl._TNotifyEvent_EventHandler_
			{
					[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_OnWindowDestroyed", SetLastError=true ) ]
					private static extern IntPtr VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_OnWindowDestroyed(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);
					[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_ClearProperty_o_OnWindowDestroyed", SetLastError=true) ]
					private static extern void VLDSImageDisplay_o_TVLDSImageDisplay_o_ClearProperty_o_OnWindowDestroyed(IntPtr _Instance);
				public __t_VCL_OnWindowDestroyed( object aOwner ) :
					base( aOwner )
				{
				}

				protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
				{
					VLDSImageDisplay_o_TVLDSImageDisplay_o_SetProperty_o_OnWindowDestroyed(aVCLHandle, aDelegate, aInstance);
				}

				protected override void ClearDelegate(IntPtr aVCLHandle)
				{
					VLDSImageDisplay_o_TVLDSImageDisplay_o_ClearProperty_o_OnWindowDestroyed(aVCLHandle);
				}

			};

			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_Method_o_Clear", SetLastError=true ) ]
			public static extern void VLDSImageDisplay_o_TVLDSImageDisplay_o_Method_o_Clear(IntPtr _Instance);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSImageDisplay_o_TVLDSImageDisplay_o_Method_o_Start_o_Integer_o_Integer_o_TVLVideoFormat", SetLastError=true ) ]
			public static extern void VLDSImageDisplay_o_TVLDSImageDisplay_o_Method_o_Start_o_Integer_o_Integer_o_TVLVideoFormat(IntPtr _Instance,Int32 AWidth,Int32 AHeight,Ixvotix.VideoLab.VideoFormat AVideoFormat);
		}
	}

	namespace LocalImports
	{
		internal class DSVideoLogger
		{
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSVideoLogger_o_TVLDSVideoLogger_o_GetProperty_o_TextInputPin", SetLastError=true ) ]
			public static extern IntPtr VLDSVideoLogger_o_TVLDSVideoLogger_o_GetProperty_o_TextInputPin(IntPtr _Instance);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSVideoLogger_o_TVLDSVideoLogger_o_SetProperty_o_TextInputPin", SetLastError=true ) ]
			public static extern void VLDSVideoLogger_o_TVLDSVideoLogger_o_SetProperty_o_TextInputPin(IntPtr _Instance,IntPtr _Value);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSVideoLogger_o_TVLDSVideoLogger_o_GetProperty_o_Graph", SetLastError=true ) ]
			public static extern IntPtr VLDSVideoLogger_o_TVLDSVideoLogger_o_GetProperty_o_Graph(IntPtr _Instance);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSVideoLogger_o_TVLDSVideoLogger_o_SetProperty_o_Graph", SetLastError=true ) ]
			public static extern void VLDSVideoLogger_o_TVLDSVideoLogger_o_SetProperty_o_Graph(IntPtr _Instance,IntPtr _Value);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSVideoLogger_o_TVLDSVideoLogger_o_GetProperty_o_VideoCompression", SetLastError=true ) ]
			public static extern IntPtr VLDSVideoLogger_o_TVLDSVideoLogger_o_GetProperty_o_VideoCompression(IntPtr _Instance);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSVideoLogger_o_TVLDSVideoLogger_o_SetProperty_o_VideoCompression", SetLastError=true ) ]
			public static extern void VLDSVideoLogger_o_TVLDSVideoLogger_o_SetProperty_o_VideoCompression(IntPtr _Instance,IntPtr _Value);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSVideoLogger_o_TVLDSVideoLogger_o_GetProperty_o_AudioCompression", SetLastError=true ) ]
			public static extern IntPtr VLDSVideoLogger_o_TVLDSVideoLogger_o_GetProperty_o_AudioCompression(IntPtr _Instance);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSVideoLogger_o_TVLDSVideoLogger_o_SetProperty_o_AudioCompression", SetLastError=true ) ]
			public static extern void VLDSVideoLogger_o_TVLDSVideoLogger_o_SetProperty_o_AudioCompression(IntPtr _Instance,IntPtr _Value);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSVideoLogger_o_TVLDSVideoLogger_o_GetProperty_o_FileName", SetLastError=true ) ]
			public static extern IntPtr VLDSVideoLogger_o_TVLDSVideoLogger_o_GetProperty_o_FileName(IntPtr _Instance);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSVideoLogger_o_TVLDSVideoLogger_o_SetProperty_o_FileName", SetLastError=true ) ]
			public static extern void VLDSVideoLogger_o_TVLDSVideoLogger_o_SetProperty_o_FileName(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
			[ DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSVideoLogger_o_TVLDSVideoLogger_o_Method_o_Close", SetLastError=true ) ]
			public static extern void VLDSVideoLogger_o_TVLDSVideoLogger_o_Method_o_Close(IntPtr _Instance);
		}
	}
}
