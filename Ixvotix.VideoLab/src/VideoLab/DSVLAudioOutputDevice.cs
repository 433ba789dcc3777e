/*
 * Audio output device settings whose device enumeration is answered by the native package through
 * the GetDeviceList override; all other behavior and every constructor come unchanged from
 * DSAudioOutputDevice.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;
using Ixvotix.VideoLab.LocalImports;
using Ixvotix.AudioLab;
using Ixvotix.BasicLab;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
  [Description("Audio output device settings class.")]
  [ToolboxItem(false)]
  public class DSVLAudioOutputDevice : DSAudioOutputDevice
  {
    static DSVLAudioOutputDevice()
    {
      TGlobalMap.RegisterVclName("TDSVLAudioOutputDevice", "Ixvotix.VideoLab.DSVLAudioOutputDevice");
    }
    
    public static void ____ForceInit____()
    {
    }
    
    /// <summary>
    /// Passes this object's own native handle and the string list's native handle to the native
    /// call and returns its Boolean result as is; ADevicesList must be non-null, because its handle
    /// is read before the call.
    /// </summary>
    public virtual bool GetDeviceList(Strings ADevicesList)
    {
      return LocalImports.DSVLAudioOutputDevice.VLDSVideoOut_o_TDSVLAudioOutputDevice_o_Method_o_GetDeviceList_o_TStrings(Get_Own_Handle(), ADevicesList.Get_VCL_Handle());
    }
    
    public DSVLAudioOutputDevice()
    {
    }
    
    public DSVLAudioOutputDevice(IVclContainer container) : base(container)
    {
    }
    
    public DSVLAudioOutputDevice(IVclContainer container, String property_name) : base(container, property_name)
    {
    }
    
    public DSVLAudioOutputDevice(IVclContainer container, String property_name, DSVLAudioOutputDevice other) : base(container, property_name, other)
    {
    }
    
    public DSVLAudioOutputDevice(IVclContainer container, IntPtr handle) : base(container, handle)
    {
    }
    
    public DSVLAudioOutputDevice(IVclContainer container, IntPtr handle, DSVLAudioOutputDevice other) : base(container, handle, other)
    {
    }
    
    public DSVLAudioOutputDevice(IntPtr handle) : base(handle)
    {
    }
  }
}
