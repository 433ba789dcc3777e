/*
 * Represents a read-only list whose items are AudioModeFormat wrappers, with the list behaviour
 * supplied by the generic Vcl base class. The static constructor registers the native class name
 * against this managed type in TGlobalMap on first use of the type. Calling the empty
 * ____ForceInit____ triggers that registration without creating an instance.
 */
#nullable enable

using System.ComponentModel.Design;
using System;
using Vcl;
using System.ComponentModel;

namespace Ixvotix.AudioLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("List available audio modes.")]
    public class AudioModes :
        Vcl.VclGenericReadOnlyObjectListProperty<AudioModeFormat>
    {
        static AudioModes()
        {
            TGlobalMap.RegisterVclName("TALAudioModes", "Ixvotix.AudioLab.AudioModes");
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// As with AudioModeFormat, each constructor only passes its arguments on to the base
        /// constructor of matching shape.
        /// </summary>
        public AudioModes() : base()
        {
        }

        public AudioModes(Vcl.IVclContainer container) : base(container)
        {
        }

        public AudioModes(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        }

        public AudioModes(Vcl.IVclContainer container, string property_name, AudioModes other) : base(container, property_name, other)
        {
        }

        public AudioModes(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        }

        public AudioModes(Vcl.IVclContainer container, System.IntPtr handle, AudioModes other) : base(container, handle, other)
        {
        }

        public AudioModes(System.IntPtr handle) : base(handle)
        {
        }
    } // AudioModes
} // Ixvotix.AudioLab
