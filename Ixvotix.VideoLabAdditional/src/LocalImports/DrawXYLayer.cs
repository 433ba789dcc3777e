/*
 * Declares the native entry points that read and write the X, Y and CoordinateMode values of a
 * draw-XY-layer object held in a native package library. Every function takes that object's
 * instance handle as its first argument. Getters return the value, and setters take the new value
 * as a second argument. SetLastError is on, so after any call a caller can read the Win32 error
 * code with Marshal.GetLastWin32Error.
 */
using System;

namespace Ixvotix.VideoLab.LocalImports
{
    class DrawXYLayer
    {
       /// <summary>
       /// The EntryPoint string must match the exported name exactly; here it is the same as the
       /// managed method name.
       /// </summary>
       [System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawXYLayer_o_GetProperty_o_X", SetLastError=true)]
		public static extern float VLBasicDrawLayers_o_TVLDrawXYLayer_o_GetProperty_o_X( IntPtr _Instance );


       

[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawXYLayer_o_SetProperty_o_X", SetLastError=true)]
		public static extern void VLBasicDrawLayers_o_TVLDrawXYLayer_o_SetProperty_o_X( IntPtr _Instance,  float _Value );



[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawXYLayer_o_GetProperty_o_Y", SetLastError=true)]
		public static extern float VLBasicDrawLayers_o_TVLDrawXYLayer_o_GetProperty_o_Y( IntPtr _Instance );


       

[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawXYLayer_o_SetProperty_o_Y", SetLastError=true)]
		public static extern void VLBasicDrawLayers_o_TVLDrawXYLayer_o_SetProperty_o_Y( IntPtr _Instance,  float _Value );



/// <summary>
/// CoordinateMode is marshalled as its underlying integer type, so that type has to match the size
/// the native side returns and accepts.
/// </summary>
[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawXYLayer_o_GetProperty_o_CoordinateMode", SetLastError=true)]
		public static extern Ixvotix.BasicLab.CoordinateMode VLBasicDrawLayers_o_TVLDrawXYLayer_o_GetProperty_o_CoordinateMode( IntPtr _Instance );


       

[System.Runtime.InteropServices.DllImport("VSVideoLabAdditionalPkgDXE8.bpl", EntryPoint="VLBasicDrawLayers_o_TVLDrawXYLayer_o_SetProperty_o_CoordinateMode", SetLastError=true)]
		public static extern void VLBasicDrawLayers_o_TVLDrawXYLayer_o_SetProperty_o_CoordinateMode( IntPtr _Instance,  Ixvotix.BasicLab.CoordinateMode _Value );


}

}
