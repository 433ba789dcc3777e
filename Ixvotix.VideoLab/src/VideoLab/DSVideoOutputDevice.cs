/*
 * Extends DSDevice with an owned collection of fallback video output devices. Every constructor
 * ends in _VCL_InitMembers, so the collection always exists after construction, either empty or
 * copied from another device. Assigning the property builds a fresh copy owned by this object,
 * then disposes both the old collection and the one assigned. Teardown releases the collection
 * before handing on to the base.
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
  [Description("Video output device settings class.")]
  [ToolboxItem(false)]
  public class DSVideoOutputDevice : DSDevice
  {
    /// <summary>
    /// Owned by this object: created in _VCL_InitMembers, replaced only by the AlternativeDevices
    /// setter, and released in __INT_Disposed.
    /// </summary>
    DSVideoOutputDeviceItems __m_VCL_AlternativeDevices;
    static DSVideoOutputDevice()
    {
      TGlobalMap.RegisterVclName("TDSVideoOutputDevice", "Ixvotix.VideoLab.DSVideoOutputDevice");
    }
    
    public static void ____ForceInit____()
    {
    }
    
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
    [Description("Collection of alternative devices to be used if the primary device is not available.")]
    public virtual DSVideoOutputDeviceItems AlternativeDevices
    {
      get { return __m_VCL_AlternativeDevices; }
      set
      {
        // The old collection is captured before the field is overwritten, so it can still be
        // disposed afterwards.
        IDisposable vtmp = (IDisposable)(__m_VCL_AlternativeDevices);
        Remove_VCL_Child(__m_VCL_AlternativeDevices);
        __m_VCL_AlternativeDevices = new DSVideoOutputDeviceItems(this, "AlternativeDevices", value);
        VclProperty.DisposeElement(ref vtmp);
        // The caller's collection is disposed once its content has been copied, so it must not be
        // null and must not be used after assignment.
        value.Dispose();
      }
    }
    
    public override void VCL_DestroyIntStorage()
    {
      // The child collection's storage is destroyed before the base storage.
      __m_VCL_AlternativeDevices.VCL_DestroyIntStorage();
      base.VCL_DestroyIntStorage();
    }
    
    void _VCL_InitMembers(IVclContainer container, DSVideoOutputDevice other)
    {
      // When copying, the new collection is built from other's items instead of sharing other's
      // collection object.
      if(other != null)
      {
        __m_VCL_AlternativeDevices = new DSVideoOutputDeviceItems(this, "AlternativeDevices", other.AlternativeDevices);
        return;
      }
      
      __m_VCL_AlternativeDevices = new DSVideoOutputDeviceItems(this, "AlternativeDevices");
    }
    
    public DSVideoOutputDevice()
    {
      _VCL_InitMembers(null, null);
    }
    
    public DSVideoOutputDevice(IVclContainer container) : base(container)
    {
      _VCL_InitMembers(container, null);
    }
    
    public DSVideoOutputDevice(IVclContainer container, String property_name) : base(container, property_name)
    {
      _VCL_InitMembers(container, null);
    }
    
    public DSVideoOutputDevice(IVclContainer container, String property_name, DSVideoOutputDevice other) : base(container, property_name, other)
    {
      _VCL_InitMembers(container, other);
    }
    
    public DSVideoOutputDevice(IVclContainer container, IntPtr handle) : base(container, handle)
    {
      _VCL_InitMembers(container, null);
    }
    
    public DSVideoOutputDevice(IVclContainer container, IntPtr handle, DSVideoOutputDevice other) : base(container, handle, other)
    {
      _VCL_InitMembers(container, other);
    }
    
    public DSVideoOutputDevice(IntPtr handle) : base(handle)
    {
      _VCL_InitMembers(null, null);
    }
    
    ~DSVideoOutputDevice()
    {
      Dispose(false);
    }
    
    protected override void __INT_Disposed(Boolean disposing)
    {
      VclProperty.DisposeElement(ref __m_VCL_AlternativeDevices);
      base.__INT_Disposed(disposing);
    }
  }
}
