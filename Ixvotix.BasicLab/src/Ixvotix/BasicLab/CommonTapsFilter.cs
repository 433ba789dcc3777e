/*
 * Wraps a native taps filter that exposes a sample rate and a frequency-response object. When no
 * native handle exists, writes to SampleRate go into a temporary storage object instead of the
 * native side. VCL_PopulateStorage creates that storage. Once a handle exists,
 * VCL_PopulateFromStorage rebuilds the FrequencyResponse wrapper on the native response handle,
 * pushes any buffered sample rate to the native object and drops the storage. From then on,
 * SampleRate reads and writes go directly to native code. _VCL_InitializeDefaults and
 * __INT_Disposed create and release the FrequencyResponse wrapper.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Ixvotix.BasicLab
{
	[Description("Basic abstract class for taps filters.")]
	[ToolboxItem( false )]
	public class CommonTapsFilter : CommonRealFilter
	{
		/// <summary>
		/// Buffer for values set while the native object cannot yet receive them.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Double> SampleRate;
		}
		/// <summary>
		/// While non-null, SampleRate writes land here instead of in native code.
		/// </summary>
		private CommonTapsFilter.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private Ixvotix.BasicLab.FilterFrequencyResponse __m_VCL_FrequencyResponse;
		public static void ____ForceInit____()
		{
		}
		static CommonTapsFilter()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLCommonTapsFilter",               "Ixvotix.BasicLab.CommonTapsFilter" );
		}

		/// <summary>
		/// Reports true from VCL_PopulateStorage or a handle-less SampleRate write until
		/// VCL_PopulateFromStorage or VCL_DestroyIntStorage clears the buffer.
		/// </summary>
		public override System.Boolean Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Reuses an existing buffer, so values already buffered survive repeated calls.
		/// </summary>
		public override void VCL_PopulateStorage( System.Boolean InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new CommonTapsFilter.__T_VCL_TMP_STORAGE__();
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			// With no handle, neither the wrapper nor the buffer is touched, and buffered values
			// wait for a later call.
			System.IntPtr _instance = base.Get_Own_Handle();
			if( _instance != IntPtr.Zero )
			{
				// The old wrapper is captured and removed as a child. It is still in the field
				// when the constructor arguments are evaluated, so it is passed as "other" to the
				// new wrapper, and only afterwards disposed.
				System.IDisposable disposable_FrequencyResponse = __m_VCL_FrequencyResponse;
				Remove_VCL_Child( this.__m_VCL_FrequencyResponse );
				this.__m_VCL_FrequencyResponse = new Ixvotix.BasicLab.FilterFrequencyResponse( this, Ixvotix.BasicLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_FrequencyResponse(_instance), __m_VCL_FrequencyResponse );
				Vcl.VclProperty.DisposeElement<System.IDisposable>( ref disposable_FrequencyResponse );
				if( __VCL_TMP_Storage__ != null )
				{
					// Only a value that was actually assigned is pushed; otherwise the native
					// sample rate is left as it is.
					if( __VCL_TMP_Storage__.SampleRate.IsAssigned() )
					{
						Ixvotix.BasicLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_SetProperty_o_SampleRate(_instance, __VCL_TMP_Storage__.SampleRate.Get());
					}
					// Dropping the buffer makes later SampleRate reads and writes go to the native
					// object.
					__VCL_TMP_Storage__ = null;
				}
			}
			base.VCL_PopulateFromStorage();
		}
		[Browsable( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Frequency response of the filter.")]
		public virtual Ixvotix.BasicLab.FilterFrequencyResponse FrequencyResponse
		{
			get
			{
				return __m_VCL_FrequencyResponse;
			}
		}

		[Browsable( false )]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual System.Double SampleRate
		{
			get
			{
				// Returns 0 when there is neither a buffered value nor a handle.
				return __VCL_Getter_SampleRate(0);
			}
			set
			{
				// With no handle, a buffer is created first, so the write is kept and not lost. A
				// buffer left by VCL_PopulateStorage also captures writes even when a handle
				// exists.
				if( base.Get_Own_Handle() == IntPtr.Zero )
				{
					if( __VCL_TMP_Storage__ == null )
					{
						__VCL_TMP_Storage__ = new CommonTapsFilter.__T_VCL_TMP_STORAGE__();
					}
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.SampleRate.Set( value );
				}
				else
				{
					Ixvotix.BasicLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_SetProperty_o_SampleRate(base.Get_Own_Handle(), value);
				}
			}
		}

		/// <summary>
		/// Lookup order is buffered value, then native value, then the default. For example,
		/// setting 44100 before a handle exists and then reading returns 44100 from the buffer.
		/// </summary>
		protected System.Double __VCL_Getter_SampleRate( Double _default_value_ )
		{
			if( (__VCL_TMP_Storage__ != null) && (__VCL_TMP_Storage__.SampleRate.IsAssigned()) )
			{
				return __VCL_TMP_Storage__.SampleRate.Get();
			}
			if( base.Get_Own_Handle() != IntPtr.Zero )
			{
				return Ixvotix.BasicLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_SampleRate(base.Get_Own_Handle());
			}
			return _default_value_;
		}
		/// <summary>
		/// Discards buffered values without pushing them to native code, then clears the
		/// frequency-response wrapper's own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			__m_VCL_FrequencyResponse.VCL_DestroyIntStorage();
			base.VCL_DestroyIntStorage();
		}
		public CommonTapsFilter() : base( (System.ComponentModel.IContainer)(null), (System.ComponentModel.IComponent)(null), true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		public CommonTapsFilter( System.ComponentModel.IComponent    root   ) : base( (System.ComponentModel.IContainer)(null), root, false )
		{
			// The update counter is raised only for the duration of initialisation.
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			--m_InUpdate;
		}

		public CommonTapsFilter( System.ComponentModel.IContainer    container   ) : base( container, (System.ComponentModel.IComponent)(null), false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( (container != null), false );
			--m_InUpdate;
		}

		public CommonTapsFilter( System.Boolean FormInitSection   ) : base( (System.ComponentModel.IContainer)(null), (System.ComponentModel.IComponent)(null), false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public CommonTapsFilter( System.ComponentModel.IComponent    root, System.Boolean FormInitSection   ) : base( (System.ComponentModel.IContainer)(null), root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			--m_InLayerUpdate;
		}


		protected CommonTapsFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, System.Boolean from_default) : base( container, root, from_default )
		{
		}
		/// <summary>
		/// Rebuilds FrequencyResponse: it is bound to the native response when a handle exists, or
		/// to a zero handle otherwise. The previous wrapper is disposed only after the new one is
		/// in place.
		/// </summary>
		protected void _VCL_InitializeDefaults( System.Boolean FormInitSection, System.Boolean Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true );
			System.IDisposable disposable___m_VCL_FrequencyResponse = __m_VCL_FrequencyResponse;
			Remove_VCL_Child( this.__m_VCL_FrequencyResponse );
			if( base.Get_Own_Handle() != IntPtr.Zero )
			{
				this.__m_VCL_FrequencyResponse = new Ixvotix.BasicLab.FilterFrequencyResponse( this, Ixvotix.BasicLab.LocalImports.CommonTapsFilter.SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_FrequencyResponse(base.Get_Own_Handle()) );
			}
			else
			{
				this.__m_VCL_FrequencyResponse = new Ixvotix.BasicLab.FilterFrequencyResponse( this, System.IntPtr.Zero );
			}
			Vcl.VclProperty.DisposeElement<System.IDisposable>( ref disposable___m_VCL_FrequencyResponse );
		}

		~CommonTapsFilter()
		{
			Dispose( false );
		}

		/// <summary>
		/// Releases the frequency-response wrapper before the base cleanup runs.
		/// </summary>
		protected override void __INT_Disposed( System.Boolean disposing )
		{
			Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.FilterFrequencyResponse>( ref __m_VCL_FrequencyResponse );
			base.__INT_Disposed( disposing );
		}
	}
}
namespace Ixvotix.BasicLab.LocalImports {
	/// <summary>
	/// Native accessors, each called with the filter's instance handle.
	/// </summary>
	internal class CommonTapsFilter
	{

		[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
		public static extern System.IntPtr SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_FrequencyResponse(System.IntPtr _Instance);

		[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
		public static extern System.Double SLCommonFilter_o_TSLCommonTapsFilter_o_GetProperty_o_SampleRate(System.IntPtr _Instance);

		[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
		public static extern void SLCommonFilter_o_TSLCommonTapsFilter_o_SetProperty_o_SampleRate(System.IntPtr _Instance, System.Double _Value);
	}
}
