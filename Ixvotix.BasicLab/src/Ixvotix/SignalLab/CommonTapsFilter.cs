/*
 * Adds a frequency-response view and a settable sample rate to a native taps filter.
 * FilterFrequencyResponse wraps a native handle and copies magnitude or phase arrays of a
 * caller-chosen length from the native package. While no native handle exists, CommonTapsFilter
 * keeps the sample rate in private temporary storage. VCL_PopulateFromStorage writes a stored
 * value to the native object once a handle exists and then drops the storage. The
 * FrequencyResponse wrapper is rebuilt when defaults are set or storage is flushed, and released
 * on disposal.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Microsoft.Win32;
using System.Windows.Forms;

using OpenWire;
using OpenWire.Proxy;

using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.SignalLab
{
[Description( "Frequency Response information class." )]
[ToolboxItem( false )]
public class FilterFrequencyResponse : Vcl.VclProperty
{
	static FilterFrequencyResponse()
	{
		TGlobalMap.RegisterVclName("TSLFilterFrequencyResponse", "Ixvotix.SignalLab.FilterFrequencyResponse");
		
	}

	static public new void ____ForceInit____()
	{
	}
	/// <summary>
	/// SizeParamIndex=2 tells the marshaler that the array length is the third argument. The Out
	/// attribute copies the values written by native code back into the managed array.
	/// </summary>
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
	static private extern void SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetMagnitudeInt_o_PReal_o_Integer(IntPtr _Instance, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U8, SizeParamIndex=2), Out] Double [] AMagnitudes, Int32 ASize);
	[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError = true)]
	static private extern void SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetPhaseInt_o_PReal_o_Integer(IntPtr _Instance, [MarshalAs(UnmanagedType.LPArray, ArraySubType=UnmanagedType.U8, SizeParamIndex=2), Out] Double [] AMagnitudes, Int32 ASize);
	/// <summary>
	/// Allocates exactly ASize elements and lets the native side fill them, so ASize 256 returns
	/// 256 magnitude values. A negative ASize throws OverflowException at the allocation, before
	/// any native call is made.
	/// </summary>
	public Double [] GetMagnitudes(Int32 ASize)
	{
		Double [] tmp_result = new Double [ASize];
		SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetMagnitudeInt_o_PReal_o_Integer(Get_Own_Handle(), tmp_result, ASize);
		return tmp_result;
	}

	/// <summary>
	/// Works the same way as GetMagnitudes, but the native call fills the array with phase values.
	/// </summary>
	public Double [] GetPhases(Int32 ASize)
	{
		Double [] tmp_result = new Double [ASize];
		SLCommonFilter_o_TSLFilterFrequencyResponse_o_Method_o_GetPhaseInt_o_PReal_o_Integer(Get_Own_Handle(), tmp_result, ASize);
		return tmp_result;
	}

	public FilterFrequencyResponse() {}
	public FilterFrequencyResponse(Vcl.IVclContainer container) : base(container)
	{
	}
	public FilterFrequencyResponse(Vcl.IVclContainer container, String property_name) : base(container, property_name)
	{
	}
	public FilterFrequencyResponse(Vcl.IVclContainer container, String property_name, FilterFrequencyResponse other) : base(container, property_name, (VclProperty)other)
	{
	}
	public FilterFrequencyResponse(Vcl.IVclContainer container, IntPtr handle) : base(container, handle)
	{
	}
	public FilterFrequencyResponse(Vcl.IVclContainer container, IntPtr handle, FilterFrequencyResponse other) : base(container, handle, (VclProperty)other)
	{
	}
	public FilterFrequencyResponse(IntPtr handle) : base(handle)
	{
	}
}
	[Description( "Basic abstract class for taps filters." )]
[ToolboxItem( false )]
public class CommonTapsFilter : CommonRealFilter
{
	static CommonTapsFilter()
	{
		TGlobalMap.RegisterVclName("TSLCommonTapsFilter", "Ixvotix.SignalLab.CommonTapsFilter");
		
	}

	static public new void ____ForceInit____()
	{
	}

	/// <summary>
	/// Non-null only while values assigned before the native object exists are held locally;
	/// Get_Has_Storage reports exactly that.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage()
	{
		 return ( __VCL_TMP_Storage__ != null );
	}

	/// <summary>
	/// Creates the storage once. If a handle exists, it snapshots the current native sample rate
	/// into it so the value is kept locally. Storage that already exists is left untouched.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle)
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ newStorage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
				newStorage.SampleRate.Set( __VCL_Getter_SampleRate(0) );
			__VCL_TMP_Storage__ = newStorage;
		}

	 base.VCL_PopulateStorage(  InvalidateHandle );
	}

	/// <summary>
	/// Acts only when a native handle exists. It rebuilds the FrequencyResponse wrapper around the
	/// handle's response object, passing the old wrapper as the other argument, and then disposes
	/// the old one. After that it writes an assigned stored sample rate to native and discards the
	/// storage. Without a handle, the storage stays in place for a later call.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Instance_0 = Get_Own_Handle();
		if( Instance_0 != IntPtr.Zero )
		{
			System.IDisposable __Local_disposable_interface_0 = __m_VCL_FrequencyResponse;
			Remove_VCL_Child( __m_VCL_FrequencyResponse );
			__m_VCL_FrequencyResponse = new Ixvotix.SignalLab.FilterFrequencyResponse( this, Ixvotix.SignalLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_FrequencyResponse (Instance_0), __m_VCL_FrequencyResponse );
			VclProperty.DisposeElement<System.IDisposable>(ref __Local_disposable_interface_0);
			if( __VCL_TMP_Storage__ != null )
			{
				// Writes only a value that was actually assigned, so an untouched slot leaves the
				// native sample rate as it is.
				if( __VCL_TMP_Storage__.SampleRate.IsAssigned() )
					Ixvotix.SignalLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_SetProperty_o_SampleRate(Instance_0, __VCL_TMP_Storage__.SampleRate.Get());
				__VCL_TMP_Storage__ = null;
			}
		}

		base.VCL_PopulateFromStorage();
	}

// fields initialization
 
	Ixvotix.SignalLab.FilterFrequencyResponse __m_VCL_FrequencyResponse;

	[Description( "Frequency response of the filter." )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Browsable( false )]
	public virtual Ixvotix.SignalLab.FilterFrequencyResponse FrequencyResponse
	{
		get
		{
			return __m_VCL_FrequencyResponse;
		}
	}

	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Browsable( false )]
	public virtual double SampleRate
	{
		get
		{
			return __VCL_Getter_SampleRate(0);
		}

		// With no handle, the first assignment creates storage. While storage exists, every write
		// goes there, even after a handle appears, until VCL_PopulateFromStorage flushes it. For
		// example, setting 44100 before creation is stored locally and reaches the native filter
		// on the next flush.
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.SampleRate.Set( value );
			}

			else
			{
				Ixvotix.SignalLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_SetProperty_o_SampleRate(Get_Own_Handle(), value);
			}
		}
	}

	/// <summary>
	/// Resolves the value in order: stored value first, then the native value, then the caller's
	/// default. The SampleRate getter passes 0, so a filter with neither storage nor handle reports
	/// 0.
	/// </summary>
	protected double __VCL_Getter_SampleRate(double _default_value_)
	{
		if( __VCL_TMP_Storage__ != null )
		{
			return __VCL_TMP_Storage__.SampleRate.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
		{
			return Ixvotix.SignalLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_SampleRate (Get_Own_Handle());
		}

		return _default_value_;
	}

	/// <summary>
	/// Drops any pending stored sample rate without writing it to native. It then forwards the
	/// request to the FrequencyResponse wrapper and to the base class.
	/// </summary>
	public override void VCL_DestroyIntStorge()
	{
		__VCL_TMP_Storage__ = null;
		__m_VCL_FrequencyResponse.VCL_DestroyIntStorge();
		 base.VCL_DestroyIntStorge();
	}

	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<double> SampleRate;
	}

	public CommonTapsFilter() : 	base(null, null, true)
	{
		_VCL_InitializeDefaults( false, false );
	}

	public CommonTapsFilter( System.ComponentModel.IComponent root ) : 	base(null, root, false)
	{
		++m_InUpdate;
		_VCL_InitializeDefaults(  root != null, false );
		--m_InUpdate;
	}

	public CommonTapsFilter(System.ComponentModel.IContainer container) : base(container, null, false)
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public CommonTapsFilter( bool FormInitSection ) : base(null, null, false)
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public CommonTapsFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 	base(null, root, false)
	{
		++m_InLayerUpdate;
		_VCL_InitializeDefaults(  root != null, false );
		--m_InLayerUpdate;
	}

	protected CommonTapsFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base(container, root, from_default)
	{
	}

	/// <summary>
	/// After the base defaults run, the FrequencyResponse wrapper is replaced. With a handle it
	/// wraps the native response object; otherwise it wraps IntPtr.Zero, so the property is
	/// non-null even before a native object exists. The previous wrapper is disposed last.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		base._VCL_InitializeDefaults( FormInitSection, true );
		System.IDisposable __Local_disposable_interface_0 = __m_VCL_FrequencyResponse;
		Remove_VCL_Child( __m_VCL_FrequencyResponse );
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			__m_VCL_FrequencyResponse = new Ixvotix.SignalLab.FilterFrequencyResponse( this, Ixvotix.SignalLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_FrequencyResponse (Get_Own_Handle()));
		}

		else
		{
			__m_VCL_FrequencyResponse = new Ixvotix.SignalLab.FilterFrequencyResponse( this, IntPtr.Zero );
		}

		VclProperty.DisposeElement<System.IDisposable>(ref __Local_disposable_interface_0);
	}

	~CommonTapsFilter()
	{
		 Dispose(false);
	}

	/// <summary>
	/// Releases only the wrapper at this level; the pins are handled by CommonRealFilter's
	/// override, reached through the base call.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		VclProperty.DisposeElement<FilterFrequencyResponse>(ref __m_VCL_FrequencyResponse);
		base.__INT_Disposed(disposing);
	}

}
}

namespace Ixvotix.SignalLab.LocalImports { 
	internal class CommonTapsFilter {
		/// <summary>
		/// These are native accessors for the response object and the sample rate, taking the
		/// filter's instance handle.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern IntPtr SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_FrequencyResponse (IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern double SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_SampleRate (IntPtr _Instance);
		[DllImport("VSIxvotix.BasicLab.D16.bpl", SetLastError = true)]
		public static extern void SLCommonFilter_o_TSLCommonTapsFilter_o_SetProperty_o_SampleRate(IntPtr _Instance, double _Value);
		
		public CommonTapsFilter()
		{
		}
} }
