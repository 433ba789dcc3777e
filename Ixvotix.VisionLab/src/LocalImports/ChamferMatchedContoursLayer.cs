/*
 * Declares native exports that get and set the InputPin, Contour and Cost properties of a native
 * layer instance. Each export takes the instance handle first and passes values as raw pointers.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.VisionLab.LocalImports
{
	/// <summary>
	/// Only holds static imports; the constructor has nothing to set up.
	/// </summary>
	internal class ChamferMatchedContoursLayer
	{
		public ChamferMatchedContoursLayer()
		{
			
		}

        /// <summary>
        /// Calls resolve by the exact EntryPoint string, not by the method name. SetLastError lets
        /// a caller read the native error code through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_GetProperty_o_InputPin", SetLastError=true)]
        public static extern IntPtr VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_GetProperty_o_InputPin( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_SetProperty_o_InputPin", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_GetProperty_o_Contour", SetLastError=true)]
        public static extern IntPtr VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_GetProperty_o_Contour( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_SetProperty_o_Contour", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_SetProperty_o_Contour( IntPtr _Instance, IntPtr _Value );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_GetProperty_o_Cost", SetLastError=true)]
        public static extern IntPtr VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_GetProperty_o_Cost( IntPtr _Instance );
        [DllImport( "VSVisionLabPkgD16.bpl", EntryPoint = "VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_SetProperty_o_Cost", SetLastError=true)]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchedContoursLayer_o_SetProperty_o_Cost( IntPtr _Instance, IntPtr _Value );
	}
}
