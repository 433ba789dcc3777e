/*
 * Gives the native path element class a managed wrapper with no state of its own. Every
 * constructor passes its container, property name, handle or source instance straight to the
 * VclProperty base, and the static constructor registers the mapping from native name to managed
 * type.
 */
using System;
using System.ComponentModel;

using System.ComponentModel.Design;

using Vcl;
using Ixvotix.BasicLab;

#pragma warning disable CS0109 // Member does not hide an inherited member; new keyword is not required

namespace Ixvotix.VideoLab
{
    [System.ComponentModel.ToolboxItem( false )]
    [System.ComponentModel.Description( "Basic path element." )]
    public class PathLayerElement : Vcl.VclProperty
    {
        #region Vcl Structors
        static PathLayerElement()
        {
            // Runs once before the type is first used, so the registry can map the native class
            // name to this managed type when a native element is wrapped.
            Vcl.TGlobalMap.RegisterVclName( "TVLPathLayerElement", "Ixvotix.VideoLab.PathLayerElement" );
        }        

        /// <summary>
        /// Calling this empty method forces the static constructor to run and register the mapping.
        /// </summary>
        public static void ____ForceInit____()
        {
        }
        
        public PathLayerElement() : base()
        {
        }
        public PathLayerElement(Vcl.IVclContainer container) : base(container)
        {
        }
        public PathLayerElement(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        }
        public PathLayerElement(Vcl.IVclContainer container, string property_name, Ixvotix.VideoLab.PathLayerElement other) : base(container, property_name, (Vcl.VclProperty)( other ))
        {
        }
        public PathLayerElement(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        }
        public PathLayerElement(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.VideoLab.PathLayerElement other) : base(container, handle, (Vcl.VclProperty)( other ))
        {
        }
        public PathLayerElement(System.IntPtr handle) : base(handle)
        {
        }


        #endregion Vcl Structors
    }
}
