/*
 * Wraps the native collection of path elements as a VclPersistentCollection and adds nothing
 * beyond construction. Each constructor forwards its arguments to the base, which holds the
 * container, handle and any copy source, and the static constructor registers the name mapping.
 */
using System;
using System.ComponentModel;

using Vcl;
using Ixvotix.BasicLab;

#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required

namespace Ixvotix.VideoLab
{
    [System.ComponentModel.ToolboxItem( false )]
    [System.ComponentModel.Description( "Defines a collection of path elements." )]
    public class PathLayerElements : Vcl.VclPersistentCollection
    {
        #region Vcl Structors
        static PathLayerElements()
        {
            // Runs before the first instance or static member access, so the mapping exists before
            // any native collection of this class is wrapped.
            Vcl.TGlobalMap.RegisterVclName( "TVLPathLayerElements", "Ixvotix.VideoLab.PathLayerElements" );
        }        

        /// <summary>
        /// Calling it triggers the static constructor without creating an instance.
        /// </summary>
        public static void ____ForceInit____()
        {
        }
        
        public PathLayerElements() : base()
        {
        }
        public PathLayerElements(Vcl.IVclContainer container) : base(container)
        {
        }
        public PathLayerElements(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        }
        public PathLayerElements(Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.PathLayerElements other) : base(container, property_name, (Vcl.VclPersistentCollection)( other ))
        {
        }
        public PathLayerElements(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        }
        public PathLayerElements(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.PathLayerElements other) : base(container, handle, (Vcl.VclPersistentCollection)( other ))
        {
        }
        public PathLayerElements(System.IntPtr handle) : base(handle)
        {
        }


        #endregion Vcl Structors
    }
}
