/*
 * Wraps a native audio capture device object. It adds two calls that go through the native package
 * to the AudioLab base class: one passes a caller-supplied string list to the native device-list
 * call, and the other reads the default device name. Each call passes this object's own handle
 * from Get_Own_Handle. GetDeviceList also passes the list's own native handle from Get_VCL_Handle.
 * The static constructor registers the native class name for this type, and the constructors only
 * forward their arguments to the base class.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab
{
    namespace LocalImports
    {
		class DSVLAudioCaptureDevice
		{
			/// <summary>
			/// I1 marshalling reads the native result as one byte, because the default bool
			/// marshalling expects four bytes.
			/// </summary>
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TDSVLAudioCaptureDevice_o_Method_o_GetDeviceList_o_TStrings", SetLastError=true)]
			[return:MarshalAs(UnmanagedType.I1)]
			public static extern bool VLDSCapture_o_TDSVLAudioCaptureDevice_o_Method_o_GetDeviceList_o_TStrings( IntPtr _Instance, IntPtr ADevicesList );
			/// <summary>
			/// BStr marshalling turns the returned native BSTR into a .NET string and frees the
			/// native copy.
			/// </summary>
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLDSCapture_o_TDSVLAudioCaptureDevice_o_Method_o_GetDefaultDeviceName", SetLastError=true)]
			[return:MarshalAs(UnmanagedType.BStr)]
			public static extern string VLDSCapture_o_TDSVLAudioCaptureDevice_o_Method_o_GetDefaultDeviceName( IntPtr _Instance );
		}
    }

    [ToolboxItem(false)]
    [Description("DirectShow Audio Capture Device settings class.")]
    public class DSVLAudioCaptureDevice : AudioLab.DSAudioCaptureDevice
    {
	    static DSVLAudioCaptureDevice()
	    {
		    Vcl.TGlobalMap.RegisterVclName( "TDSVLAudioCaptureDevice", "Ixvotix.VideoLab.DSVLAudioCaptureDevice");
	    }

	    public static new void ____ForceInit____()
	    {
	    }		

		/// <summary>
		/// ADevicesList must not be null, because its handle is read before the native call. The
		/// returned bool is the native call's own result, with no further checks on this side.
		/// </summary>
		public virtual bool GetDeviceList( Vcl.Strings ADevicesList )
		{
			return LocalImports.DSVLAudioCaptureDevice.VLDSCapture_o_TDSVLAudioCaptureDevice_o_Method_o_GetDeviceList_o_TStrings( this.Get_Own_Handle(), ADevicesList.Get_VCL_Handle() );
		}

		public virtual string GetDefaultDeviceName()
		{
			return LocalImports.DSVLAudioCaptureDevice.VLDSCapture_o_TDSVLAudioCaptureDevice_o_Method_o_GetDefaultDeviceName( this.Get_Own_Handle() );
		}
        
        public DSVLAudioCaptureDevice()
			: base()
		{
		}
		
		public DSVLAudioCaptureDevice( Vcl.IVclContainer container )
			: base(container)
		{
		}
		
		public DSVLAudioCaptureDevice( Vcl.IVclContainer container, String property_name )
			: base(container, property_name)
		{
		}
		
		public DSVLAudioCaptureDevice( Vcl.IVclContainer container, String property_name, DSVLAudioCaptureDevice other )
			: base(container, property_name, other)
		{
		}
		
		public DSVLAudioCaptureDevice( Vcl.IVclContainer container, IntPtr handle )
			: base(container, handle)
		{
		}
		
		public DSVLAudioCaptureDevice( Vcl.IVclContainer container, IntPtr handle, DSVLAudioCaptureDevice other )
			: base(container, handle, other)
		{
		}
		
		public DSVLAudioCaptureDevice( IntPtr handle )
			: base(handle)
		{
		}
    }
}
