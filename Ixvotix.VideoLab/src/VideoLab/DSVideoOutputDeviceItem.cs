/*
 * Wraps a native collection item that describes a video output device; beyond the DSDeviceItem
 * base it adds only its name registration, and every constructor forwards its arguments unchanged
 * to the matching base constructor.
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
  [Description("DirectShow video output device collection item.")]
  [ToolboxItem(false)]
  public class DSVideoOutputDeviceItem : DSDeviceItem
  {
    /// <summary>
    /// Pairs the native class name with this .NET type through TGlobalMap; a static constructor
    /// runs once, before the type is first used.
    /// </summary>
    static DSVideoOutputDeviceItem()
    {
      TGlobalMap.RegisterVclName("TDSVideoOutputDeviceItem", "Ixvotix.VideoLab.DSVideoOutputDeviceItem");
    }
    
    /// <summary>
    /// Has no body; calling it is enough to run the static constructor and so register the name
    /// ahead of first use.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
    
    public DSVideoOutputDeviceItem()
    {
    }
    
    public DSVideoOutputDeviceItem(IVclContainer container) : base(container)
    {
    }
    
    public DSVideoOutputDeviceItem(IVclContainer container, String property_name) : base(container, property_name)
    {
    }
    
    public DSVideoOutputDeviceItem(IVclContainer container, String property_name, DSVideoOutputDeviceItem other) : base(container, property_name, other)
    {
    }
    
    public DSVideoOutputDeviceItem(IVclContainer container, IntPtr handle) : base(container, handle)
    {
    }
    
    public DSVideoOutputDeviceItem(IVclContainer container, IntPtr handle, DSVideoOutputDeviceItem other) : base(container, handle, other)
    {
    }
    
    public DSVideoOutputDeviceItem(IntPtr handle) : base(handle)
    {
    }
  }
}
