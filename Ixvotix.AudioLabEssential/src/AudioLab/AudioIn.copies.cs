/*
 * Declares the native exports that AudioIn calls for its Enabled and PumpPriority properties and
 * its Start and Stop methods. Each call takes the native instance handle first. No EntryPoint is
 * given, so each export is found by its C# method name.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
		internal partial class AudioIn
		{
		/// <summary>
		/// The Enabled setter returns bool, unlike the void PumpPriority setter, and AudioIn
		/// ignores that result.
		/// </summary>
		[DllImportAttribute( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true  )]
		public extern static bool ALAudioIn_o_TALAudioIn_o_SetProperty_o_Enabled( IntPtr _Instance, bool _value );
		[DllImportAttribute( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true  )]
		public extern static bool ALAudioIn_o_TALAudioIn_o_GetProperty_o_Enabled( IntPtr _Instance );
		[DllImportAttribute( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true  )]
		public extern static UInt32 ALAudioIn_o_TALAudioIn_o_GetProperty_o_PumpPriority( IntPtr _Instance );
		[DllImportAttribute( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true  )]
		public extern static void ALAudioIn_o_TALAudioIn_o_SetProperty_o_PumpPriority( IntPtr _Instance, UInt32 _Value );
		[DllImportAttribute( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true  )]
		public extern static void ALAudioIn_o_TALAudioIn_o_Method_o_Start( IntPtr _Instance );
		[DllImportAttribute( "VSIxvotix_VCL_AudioLab_Essential260.bpl", SetLastError = true  )]
		public extern static void ALAudioIn_o_TALAudioIn_o_Method_o_Stop( IntPtr _Instance );
	}
}
