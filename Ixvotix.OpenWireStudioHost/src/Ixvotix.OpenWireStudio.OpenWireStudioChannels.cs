/*
 * Declares a persistent collection type for channels that adds no members of its own and passes
 * every constructor form through to VclPersistentCollection. Its only behaviour is the name
 * registration done by its static constructor.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.OpenWireStudio
{
    [DescriptionAttribute("Collection of external OpenWire Studio channels class")]
    [ToolboxItem(false)]
    public class OpenWireStudioChannels : VclPersistentCollection
    {
       static OpenWireStudioChannels()
       {
          // Runs once before first use, including when ModuleInitializer.Run invokes
          // ____ForceInit____ through reflection.
          Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioChannels", "Ixvotix.OpenWireStudio.OpenWireStudioChannels");
       }
       public new static void ____ForceInit____() {}
        /// <summary>
        /// Each constructor hands its arguments unchanged to the matching base constructor.
        /// </summary>
        public OpenWireStudioChannels() : base() {}
        public OpenWireStudioChannels(IVclContainer container) : base(container) {}
        public OpenWireStudioChannels(IVclContainer container, string property_name) : base(container, property_name) {}
        public OpenWireStudioChannels(IVclContainer container, string property_name, OpenWireStudioChannels other) : base(container, property_name, other) {}
        public OpenWireStudioChannels(IVclContainer container, System.IntPtr handle) : base(container, handle) {}
        public OpenWireStudioChannels(IVclContainer container, System.IntPtr handle, OpenWireStudioChannels other) : base(container, handle, other) {}
        public OpenWireStudioChannels(System.IntPtr handle) : base(handle) {}
    }
}
