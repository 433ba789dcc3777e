/*
 * Declares native entry points that read and write a draw filter layer's associated-layers
 * collection; both pass the layer's instance handle and exchange the collection as a raw native
 * handle.
 */
using System;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.VideoLab.LocalImports
{
    class DrawFilterLayer
    {
        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDrawFilterLayers_o_TVLDrawFilterLayer_o_GetProperty_o_AssociatedLayers", SetLastError = true )]
		public static extern IntPtr VLDrawFilterLayers_o_TVLDrawFilterLayer_o_GetProperty_o_AssociatedLayers( IntPtr _Instance );

        [DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint = "VLDrawFilterLayers_o_TVLDrawFilterLayer_o_SetProperty_o_AssociatedLayers", SetLastError = true )]
		public static extern void VLDrawFilterLayers_o_TVLDrawFilterLayer_o_SetProperty_o_AssociatedLayers( IntPtr _Instance, IntPtr _Value );

	}
}
