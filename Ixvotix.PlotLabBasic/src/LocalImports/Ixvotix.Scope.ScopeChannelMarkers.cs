/*
 * P/Invoke bindings for the two native marker-collection methods that create a marker and return
 * its handle, which ScopeChannelMarkers wraps in a new ScopeChannelMarker.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.PlotLab.LocalImports
{
    class ScopeChannelMarkers
    {
        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr SLScope_o_TSLScopeChannelMarkers_o_Method_o_AddMarkerAt_o_Integer_o_Integer(System.IntPtr _Instance, int AMarkerGroupIndex, int XValue);

        [DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
        public static extern System.IntPtr SLScope_o_TSLScopeChannelMarkers_o_Method_o_AddMarkerAtCurrentPos_o_Integer(System.IntPtr _Instance, int AMarkerGroupIndex);
    }
}
