/*
 * Wraps a native frequency-response object and copies its magnitude and phase values into managed
 * arrays. Each getter allocates an array of the requested length and passes it, with the object's
 * handle, to a native export that fills it in before the array is returned. The constructors only
 * forward their arguments to VclProperty.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.SignalLab
{
    // <summary>Frequency Response information class.</summary>
    [Description("Frequency Response information class.")]
    [ToolboxItem(false)]
    public partial class FilterFrequencyResponse : Vcl.VclProperty
    {
        static FilterFrequencyResponse()
        {
            TGlobalMap.RegisterVclName("TSLFilterFrequencyResponse", "Ixvotix.SignalLab.FilterFrequencyResponse");
        }

        public static void ____ForceInit____()
        {
        }
        /// <summary>
        /// SizeParamIndex 2 tells the marshaller that ASize holds the array length. Out copies the
        /// values the native side writes back into the managed array.
        /// </summary>
        [DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetMagnitudeInt_o_PReal_o_Integer", SetLastError = true)]
        private static extern void SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetMagnitudeInt_o_PReal_o_Integer(IntPtr _Instance, [Out][MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R8, SizeParamIndex = 2)] double[] AMagnitudes, int ASize);

        /// <summary>
        /// The caller chooses how many values to fetch. A negative ASize throws OverflowException
        /// at allocation, before any native call, and 0 yields an empty array.
        /// </summary>
        public double[] GetMagnitudes(int ASize)
        {
            double[] Result = new double[ASize];
            SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetMagnitudeInt_o_PReal_o_Integer(Get_Own_Handle(), Result, ASize);
            return Result;
        }

        [DllImport("VSSignalLabBasicPkgD16.bpl", EntryPoint = "SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetPhaseInt_o_PReal_o_Integer", SetLastError = true)]
        private static extern void SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetPhaseInt_o_PReal_o_Integer(IntPtr _Instance, [Out][MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.R8, SizeParamIndex = 2)] double[] AMagnitudes, int ASize);

        /// <summary>
        /// Follows the same allocate, fill and return pattern as GetMagnitudes, using the phase
        /// export.
        /// </summary>
        public double[] GetPhases(int ASize)
        {
            double[] Result = new double[ASize];
            SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetPhaseInt_o_PReal_o_Integer(Get_Own_Handle(), Result, ASize);
            return Result;
        }

        public FilterFrequencyResponse()
        {
        }

        public FilterFrequencyResponse(IVclContainer container)
            : base(container)
        {
        }

        public FilterFrequencyResponse(IVclContainer container, string property_name)
            : base(container, property_name)
        {
        }

        public FilterFrequencyResponse(IVclContainer container, string property_name, FilterFrequencyResponse other)
            : base(container, property_name, other)
        {
        }

        /// <summary>
        /// CommonTapsFilter uses this form, passing a zero handle when no native object exists.
        /// </summary>
        public FilterFrequencyResponse(IVclContainer container, IntPtr handle)
            : base(container, handle)
        {
        }

        /// <summary>
        /// CommonTapsFilter uses this form to hand the previous wrapper to its replacement during
        /// VCL_PopulateFromStorage.
        /// </summary>
        public FilterFrequencyResponse(IVclContainer container, IntPtr handle, FilterFrequencyResponse other)
            : base(container, handle, other)
        {
        }

        public FilterFrequencyResponse(IntPtr handle)
            : base(handle)
        {
        }
    }
}
