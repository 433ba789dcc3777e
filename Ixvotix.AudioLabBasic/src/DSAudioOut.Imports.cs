/*
 * Declares the native entry points that the managed DSAudioOut component calls into the packaged
 * library. Every function takes the native instance pointer as its first argument. Properties come
 * as Get/Set pairs, and actions come as Method calls with no other argument. Object-valued
 * properties (output device, graph, targets) travel as raw nint pointers, which the managed side
 * hands to its own wrapper classes rather than exposing them. The class is internal, so only code
 * in this assembly binds to these exports.
 */
using Vcl;
using Ixvotix;
using System;

namespace Ixvotix
{
	namespace AudioLab
	{
        namespace LocalImports
        {
            internal class DSAudioOut
            {
				/// <summary>
				/// SetLastError=true makes the runtime capture the native thread error code after
				/// each call, so a caller can read it with Marshal.GetLastWin32Error. Every import
				/// here shares this setting and the same library name.
				/// </summary>
				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static nint ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_AudioOutputDevice( nint _Instance );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_SetProperty_o_AudioOutputDevice( nint _Instance, nint _Value );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static nint ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_Graph( nint _Instance );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_SetProperty_o_Graph( nint _Instance, nint _Value );

				/// <summary>
				/// The returned pointer is not kept here. DSAudioOut passes it straight into a
				/// DSSwitches constructor whenever it has a live handle, and passes zero otherwise.
				/// </summary>
				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static nint ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_AudioTargets( nint _Instance );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_SetProperty_o_AudioTargets( nint _Instance, nint _Value );

				/// <summary>
				/// The value is uint on both sides. The managed PrefillInterval property calls the
				/// setter only when it has a handle and no pending storage object.
				/// </summary>
				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static uint ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_PrefillInterval( nint _Instance );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_SetProperty_o_PrefillInterval( nint _Instance, uint _Value );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static int ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_Balance( nint _Instance );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_SetProperty_o_Balance( nint _Instance, int _Value );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static int ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_Volume( nint _Instance );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_SetProperty_o_Volume( nint _Instance, int _Value );

				/// <summary>
				/// bool uses the default P/Invoke marshalling, a four-byte Windows BOOL, in both
				/// directions.
				/// </summary>
				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static bool ALDSAudioOut_o_TALDSAudioOut_o_GetProperty_o_Opened( nint _Instance );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_SetProperty_o_Opened( nint _Instance, bool _Value );

				/// <summary>
				/// The five Method exports take only the instance pointer and return nothing. The
				/// managed Disable, Enable, Open, Close and Flush pass Get_Own_Handle to them
				/// without first checking it for zero, unlike the property accessors.
				/// </summary>
				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_Method_o_Disable( nint _Instance );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_Method_o_Enable( nint _Instance );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_Method_o_Open( nint _Instance );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_Method_o_Close( nint _Instance );

				[System.Runtime.InteropServices.DllImportAttribute("VSIxvotix_VCL_AudioLab_Basic260.bpl", SetLastError=true)]
				public extern static void ALDSAudioOut_o_TALDSAudioOut_o_Method_o_Flush( nint _Instance );
            }
        }
	}
}
