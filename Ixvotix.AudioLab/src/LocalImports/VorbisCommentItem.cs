/*
 * Declares P/Invoke entry points for the name and value strings of a native Vorbis comment item.
 * The getters return a pointer to a native string, which the managed wrapper converts and releases
 * through VCL_GetStringFromInstance_Release. The setters send a null-terminated UTF-16 string.
 */
namespace Ixvotix.AudioLab.LocalImports
{
using System;
using System.Runtime.InteropServices;
using Vcl;

internal class VorbisCommentItem
{
	[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr ALVorbisComments_o_TALVorbisCommentItem_o_GetProperty_o_Name(
		IntPtr _Instance
		);

	[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
	public static extern void ALVorbisComments_o_TALVorbisCommentItem_o_SetProperty_o_Name(
		IntPtr _Instance, 
		[MarshalAs(UnmanagedType.LPWStr)] string _Value
		);

	[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
	public static extern IntPtr ALVorbisComments_o_TALVorbisCommentItem_o_GetProperty_o_Value(
		IntPtr _Instance
		);

	[DllImport("VSAudioLabPkg260.bpl", SetLastError = true)]
	public static extern void ALVorbisComments_o_TALVorbisCommentItem_o_SetProperty_o_Value(
		IntPtr _Instance, 
		[MarshalAs(UnmanagedType.LPWStr)] string _Value
		);

}
}
