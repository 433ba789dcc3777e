/*
 * Declares the native entry points behind the managed audio capture component. They cover its
 * properties, its open, close, start and stop calls, and its dialog call. Every function is
 * imported from the same native package library by an explicit entry point name, and every one
 * takes the native instance handle as its first argument. Getters that return IntPtr hand back
 * pointers to native sub-objects, which the managed side wraps in its own objects. The running
 * format is the one value copied out through an out struct.
 */
using System;
using Vcl;
using Ixvotix;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Every import sets SetLastError, so the runtime saves the Win32 last error after each
		/// call and Marshal.GetLastWin32Error can read it. A renamed or missing EntryPoint only
		/// fails when that function is first called, with EntryPointNotFoundException, and not when
		/// the class loads. There are no setters for AudioModes and CrossbarDialogs, so those two
		/// can only be read. AvailableAudioDialogs comes back as a plain int, and the caller turns
		/// it into a set type.
		/// </summary>
		internal class DSAudioIn
		{

			///------ LOCALIZATION CODE ------///
			/// IntPtr TALDSAudioIn.get_OutputPin();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_OutputPin", SetLastError=true )]
			public static extern IntPtr ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_OutputPin( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// void TALDSAudioIn.set_OutputPin(IntPtr value);
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_OutputPin", SetLastError=true )]
			public static extern void ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

			///------ LOCALIZATION CODE ------///
			/// IntPtr TALDSAudioIn.get_AudioFormat();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AudioFormat", SetLastError=true )]
			public static extern IntPtr ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AudioFormat( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// void TALDSAudioIn.set_AudioFormat(IntPtr value);
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_AudioFormat", SetLastError=true )]
			public static extern void ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_AudioFormat( IntPtr _Instance, IntPtr _Value );

			///------ LOCALIZATION CODE ------///
			/// IntPtr TALDSAudioIn.get_AudioCaptureDevice();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AudioCaptureDevice", SetLastError=true )]
			public static extern IntPtr ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AudioCaptureDevice( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// void TALDSAudioIn.set_AudioCaptureDevice(IntPtr value);
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_AudioCaptureDevice", SetLastError=true )]
			public static extern void ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_AudioCaptureDevice( IntPtr _Instance, IntPtr _Value );

			///------ LOCALIZATION CODE ------///
			/// IntPtr TALDSAudioIn.get_AudioSources();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AudioSources", SetLastError=true )]
			public static extern IntPtr ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AudioSources( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// void TALDSAudioIn.set_AudioSources(IntPtr value);
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_AudioSources", SetLastError=true )]
			public static extern void ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_AudioSources( IntPtr _Instance, IntPtr _Value );

			///------ LOCALIZATION CODE ------///
			/// IntPtr TALDSAudioIn.get_Graph();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_Graph", SetLastError=true )]
			public static extern IntPtr ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_Graph( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// void TALDSAudioIn.set_Graph(IntPtr value);
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_Graph", SetLastError=true )]
			public static extern void ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_Graph( IntPtr _Instance, IntPtr _Value );

			///------ LOCALIZATION CODE ------///
			/// IntPtr TALDSAudioIn.get_AudioModes();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AudioModes", SetLastError=true )]
			public static extern IntPtr ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AudioModes( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// IntPtr TALDSAudioIn.get_CrossbarDialogs();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_CrossbarDialogs", SetLastError=true )]
			public static extern IntPtr ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_CrossbarDialogs( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// boolean  TALDSAudioIn.get_Enabled();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_Enabled", SetLastError=true )]
			public static extern bool ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_Enabled( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// void TALDSAudioIn.set_Enabled(boolean  value);
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_Enabled", SetLastError=true )]
			public static extern void ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );

			///------ LOCALIZATION CODE ------///
			/// WaveFormatExtensible TALDSAudioIn.get_RunningAudioFormat();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_RunningAudioFormat", SetLastError=true )]
			public static extern void ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_RunningAudioFormat( IntPtr _Instance, out WaveFormatExtensible value );

			///------ LOCALIZATION CODE ------///
			/// boolean  TALDSAudioIn.get_Opened();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_Opened", SetLastError=true )]
			public static extern bool ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_Opened( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// void TALDSAudioIn.set_Opened(boolean  value);
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_Opened", SetLastError=true )]
			public static extern void ALDSAudioIn_o_TALDSAudioIn_o_SetProperty_o_Opened( IntPtr _Instance, bool _Value );

			///------ LOCALIZATION CODE ------///
			/// int  TALDSAudioIn.get_AvailableAudioDialogs();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AvailableAudioDialogs", SetLastError=true )]
			public static extern int  ALDSAudioIn_o_TALDSAudioIn_o_GetProperty_o_AvailableAudioDialogs( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// boolean  TALDSAudioIn.Open();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Open", SetLastError=true )]
			public static extern bool ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Open( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// void TALDSAudioIn.Close();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Close", SetLastError=true )]
			public static extern void ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Close( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// void TALDSAudioIn.Start();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Start", SetLastError=true )]
			public static extern void ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Start( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// void TALDSAudioIn.Stop();
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Stop", SetLastError=true )]
			public static extern void ALDSAudioIn_o_TALDSAudioIn_o_Method_o_Stop( IntPtr _Instance);

			///------ LOCALIZATION CODE ------///
			/// boolean  TALDSAudioIn.ShowAudioDialog(DSCaptureDialog DialogType);
			[System.Runtime.InteropServices.DllImport( "VSIxvotix_VCL_AudioLab_Essential260.bpl", EntryPoint="ALDSAudioIn_o_TALDSAudioIn_o_Method_o_ShowAudioDialog_o_TALDSCaptureDialog", SetLastError=true )]
			public static extern bool ALDSAudioIn_o_TALDSAudioIn_o_Method_o_ShowAudioDialog_o_TALDSCaptureDialog( IntPtr _Instance, DSCaptureDialog DialogType);

		}
	}
}
