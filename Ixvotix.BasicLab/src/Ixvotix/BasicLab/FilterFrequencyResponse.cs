/*
 * Wraps a native frequency-response object that is reached through its handle. GetMagnitudes and
 * GetPhases each allocate a managed array of the requested size and have native code fill it. The
 * marshaller passes the array out as a buffer of doubles, and the length comes from the size
 * argument. All constructors only forward to VclProperty; CommonTapsFilter builds instances from a
 * container and a handle, optionally with an earlier instance.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab
{
	[Description("Frequency Response information class.")]
	[ToolboxItem( false )]
	public class FilterFrequencyResponse : Vcl.VclProperty
	{
		/// <summary>
		/// SizeParamIndex 2 makes ASize the marshalled array length, and [Out] copies the
		/// native-filled values back into the managed array.
		/// </summary>
		[DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true )]
		private static extern void SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetMagnitudeInt_o_PReal_o_Integer(System.IntPtr _Instance, [Out, MarshalAs( UnmanagedType.LPArray, ArraySubType = UnmanagedType.R8, SizeParamIndex = 2 )] Double[] AMagnitudes, System.Int32 ASize);

		[DllImport( "VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true )]
		private static extern void SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetPhaseInt_o_PReal_o_Integer(System.IntPtr _Instance, [Out, MarshalAs( UnmanagedType.LPArray, ArraySubType = UnmanagedType.R8, SizeParamIndex = 2 )] Double[] AMagnitudes, System.Int32 ASize);

		public static void ____ForceInit____()
		{
		}
		static FilterFrequencyResponse()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLFilterFrequencyResponse",               "Ixvotix.BasicLab.FilterFrequencyResponse" );
		}

		/// <summary>
		/// Allocates ASize doubles before calling native code. With ASize 0 the result is an empty
		/// array; with a negative ASize, array creation throws OverflowException before the native
		/// call.
		/// </summary>
		public Double[] GetMagnitudes(System.Int32 ASize)
		{
			Double[] _retval = new Double[ ASize ];
			SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetMagnitudeInt_o_PReal_o_Integer(base.Get_Own_Handle(), _retval, ASize);
			return _retval;
		}
		/// <summary>
		/// Works like GetMagnitudes but calls the phase entry point; the result has exactly ASize
		/// elements.
		/// </summary>
		public Double[] GetPhases(System.Int32 ASize)
		{
			Double[] _retval = new Double[ ASize ];
			SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetPhaseInt_o_PReal_o_Integer(base.Get_Own_Handle(), _retval, ASize);
			return _retval;
		}
		/// <summary>
		/// Every constructor just forwards to VclProperty; the handle-taking forms tie the wrapper
		/// to an existing native object.
		/// </summary>
		public FilterFrequencyResponse() : base()
		{
		}
		public FilterFrequencyResponse( Vcl.IVclContainer container   ) : base( container )
		{
		}
		public FilterFrequencyResponse( Vcl.IVclContainer container, System.String property_name   ) : base( container, property_name )
		{
		}
		public FilterFrequencyResponse( Vcl.IVclContainer container, System.String property_name, FilterFrequencyResponse other   ) : base( container, property_name, other )
		{
		}
		public FilterFrequencyResponse( Vcl.IVclContainer container, System.IntPtr handle   ) : base( container, handle )
		{
		}
		public FilterFrequencyResponse( Vcl.IVclContainer container, System.IntPtr handle, FilterFrequencyResponse other   ) : base( container, handle, other )
		{
		}
		public FilterFrequencyResponse( System.IntPtr handle   ) : base( handle )
		{
		}
	}
}
