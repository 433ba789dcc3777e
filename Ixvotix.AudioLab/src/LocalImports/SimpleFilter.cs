using System;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
// AudioLab.SimpleFilter.TALSimpleFilter.FilterType
    internal class SimpleFilter
    {
        // AudioLab.SimpleFilter.TALSimpleFilter.FilterType
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern Ixvotix.BasicLab.FilterType ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_FilterType(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALSimpleFilter_o_TALSimpleFilter_o_SetProperty_o_FilterType(IntPtr _Instance, Ixvotix.BasicLab.FilterType _Value);



        // AudioLab.SimpleFilter.TALSimpleFilter.WindowType
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern Ixvotix.BasicLab.WindowType ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_WindowType(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALSimpleFilter_o_TALSimpleFilter_o_SetProperty_o_WindowType(IntPtr _Instance, Ixvotix.BasicLab.WindowType _Value);



        // AudioLab.SimpleFilter.TALSimpleFilter.IIRFilterType
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern Ixvotix.BasicLab.IIRFilterType ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_IIRFilterType(IntPtr _Instance);

        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALSimpleFilter_o_TALSimpleFilter_o_SetProperty_o_IIRFilterType(IntPtr _Instance, Ixvotix.BasicLab.IIRFilterType _Value);



        // AudioLab.SimpleFilter.TALSimpleFilter.Alpha
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern double ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_Alpha(IntPtr _Instance);

        /// <summary>
        /// Alpha crosses as a double with no range check here.
        /// </summary>
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALSimpleFilter_o_TALSimpleFilter_o_SetProperty_o_Alpha(IntPtr _Instance, double _Value);



        // AudioLab.SimpleFilter.TALSimpleFilter.Order
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern int ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_Order(IntPtr _Instance);

        /// <summary>
        /// Order crosses as an int; there is no validation before it reaches the native side.
        /// </summary>
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALSimpleFilter_o_TALSimpleFilter_o_SetProperty_o_Order(IntPtr _Instance, int _Value);



        // AudioLab.SimpleFilter.TALSimpleFilter.Taps
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern double ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_Taps(IntPtr _Instance, int AIndex);



        // AudioLab.SimpleFilter.TALSimpleFilter.TapsCount
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern int ALSimpleFilter_o_TALSimpleFilter_o_GetProperty_o_TapsCount(IntPtr _Instance);

    }
}
