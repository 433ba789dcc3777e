/*
 * Adds two read-only video stream values, frame size and frame delay, on top of
 * LAVPlayerMediaStream. Each is read live from the native object through the imports at the end,
 * using the current handle, and nothing is cached. The static constructor registers the native
 * name "TVLLAVVideoPlayerVideo", and every constructor passes its arguments to the base unchanged.
 */
#region Using directives
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
#endregion

namespace Ixvotix.VideoLab
{
////////////////////////////////////////////////////////////
// Class Ixvotix.VideoLab.LAVVideoPlayerVideo
[Description("Player video stream properties class.")]
[ToolboxItem(false)]
public class LAVVideoPlayerVideo : Ixvotix.AudioLab.LAVPlayerMediaStream
{
	static LAVVideoPlayerVideo()
	{
		Vcl.TGlobalMap.RegisterVclName("TVLLAVVideoPlayerVideo", "Ixvotix.VideoLab.LAVVideoPlayerVideo");
	}

	/// <summary>
	/// Declared with new so that calling it through this type runs this class's static constructor.
	/// Calling the inherited method through this type name would only initialise the base.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}

	[Description("Returns the frame size.")]
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Usage", "CA1721:PropertyNamesShouldNotMatchGetMethods")]
	public virtual System.Drawing.Size FrameSize { get { return __VCL_Getter_FrameSize(); } }
	#pragma warning disable 1591
	/// <summary>
	/// The native call fills ret through an out parameter. System.Drawing.Size is a struct of two
	/// ints, so it marshals without conversion.
	/// </summary>
	protected System.Drawing.Size __VCL_Getter_FrameSize() { System.Drawing.Size ret; LocalImports.LAVVideoPlayerVideo.VLLAVSupport_o_TVLLAVVideoPlayerVideo_o_GetProperty_o_FrameSize  ( Get_Own_Handle(),out ret ); return ret; }
	#pragma warning restore 1591

	/// <summary>
	/// Each read is a fresh native call, and the returned long is passed on without any unit
	/// conversion.
	/// </summary>
	[Description("Returns the time delay between frames.")]
	[Browsable(false)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	public virtual long FrameDelay { get { return LocalImports.LAVVideoPlayerVideo.VLLAVSupport_o_TVLLAVVideoPlayerVideo_o_GetProperty_o_FrameDelay ( Get_Own_Handle() ); }  }
	
	public LAVVideoPlayerVideo()
	{
	}

	public LAVVideoPlayerVideo(Vcl.IVclContainer container) : base(container)
	{
	}

	public LAVVideoPlayerVideo(Vcl.IVclContainer container, string property_name) : base(container, property_name)
	{
	}

	public LAVVideoPlayerVideo(Vcl.IVclContainer container, string property_name, LAVVideoPlayerVideo other) : base (container, property_name, other)
	{
	}

	public LAVVideoPlayerVideo(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
	{
	}

	public LAVVideoPlayerVideo(Vcl.IVclContainer container, IntPtr handle, LAVVideoPlayerVideo other) : base (container, handle, other)
	{
	}

	public LAVVideoPlayerVideo(IntPtr handle) : base(handle)
	{
	}
}
}
namespace Ixvotix.VideoLab.LocalImports
{
	#pragma warning disable 1591
	/// <summary>
	/// With no EntryPoint given, the method names themselves are the exported names. SetLastError
	/// lets callers read Marshal.GetLastWin32Error after each call.
	/// </summary>
	internal class LAVVideoPlayerVideo
	{
		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true )]
		public static extern void VLLAVSupport_o_TVLLAVVideoPlayerVideo_o_GetProperty_o_FrameSize ( IntPtr _Instance, out System.Drawing.Size value );

		[DllImport("VSVideoLabAdditionalPkgDXE8.bpl", SetLastError=true )]
		public static extern long VLLAVSupport_o_TVLLAVVideoPlayerVideo_o_GetProperty_o_FrameDelay ( IntPtr _Instance );
	}
	#pragma warning restore
}
