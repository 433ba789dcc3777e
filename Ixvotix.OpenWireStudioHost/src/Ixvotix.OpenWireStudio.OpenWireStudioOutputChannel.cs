/*
 * Declares the common base for the typed output channels, adding no members to the channel beyond
 * its own name registration. Each constructor form passes its arguments to the matching
 * OpenWireStudioChannel constructor, so ComponentName storage handling is inherited unchanged.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.OpenWireStudio
{
    [DescriptionAttribute("Basic external output OpenWire Studio channel class")]
    [ToolboxItem(false)]
    public class OpenWireStudioOutputChannel : OpenWireStudioChannel
    {
       static OpenWireStudioOutputChannel()
       {
          // Registers the native output channel class name once, before this type is first used.
          Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioOutputChannel");
       }
       public new static void ____ForceInit____() {}
        /// <summary>
        /// Each constructor forwards its arguments to the matching base constructor and does
        /// nothing else.
        /// </summary>
        public OpenWireStudioOutputChannel() : base() {}
        public OpenWireStudioOutputChannel(IVclContainer container) : base(container) {}
        public OpenWireStudioOutputChannel(IVclContainer container, string property_name) : base(container, property_name) {}
        public OpenWireStudioOutputChannel(IVclContainer container, string property_name, OpenWireStudioOutputChannel other) : base(container, property_name, other) {}
        public OpenWireStudioOutputChannel(IVclContainer container, System.IntPtr handle) : base(container, handle) {}
        public OpenWireStudioOutputChannel(IVclContainer container, System.IntPtr handle, OpenWireStudioOutputChannel other) : base(container, handle, other) {}
        public OpenWireStudioOutputChannel(System.IntPtr handle) : base(handle) {}
    }
}
