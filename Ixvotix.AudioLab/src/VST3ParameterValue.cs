/*
 * Wraps a writable native parameter value whose AsString, Normalized and Value can be set before a
 * native handle exists. While a private buffer is alive, writes go into it and reads prefer its
 * values. VCL_PopulateFromStorage later pushes the buffered values to the native object and drops
 * the buffer. The constructors decide whether buffering starts and can copy values from another
 * instance, taking either its buffered entries or its live values.
 */
using System;
using System.ComponentModel;
using Vcl;

using Ixvotix.AudioLab.LocalImports;


namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description( @"VST 3 parameter list value properties class." )]
	public class VST3ParameterValue : VST3ParameterReadOnlyValue
	{
		/// <summary>
		/// Holds one pending slot per writable property. A slot counts only after Set has been
		/// called, so unset slots are never pushed to native code.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<string> AsString;
			public VclTmpStorage<double> Normalized;
			public VclTmpStorage<double> Value;
		}

		static VST3ParameterValue()
		{
			TGlobalMap.RegisterVclName( "TALVST3ParameterValue", "Ixvotix.AudioLab.VST3ParameterValue" );
		}

		public new static  void ____ForceInit____(){}
		/// <summary>
		/// When this is null there is no buffering, and reads and writes go straight to the handle.
		/// When it is non-null, writes are captured here even if a handle already exists.
		/// </summary>
		__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;


		public override bool Get_Has_Storage()
		{
			return __VCL_TMP_Storage__ != null;
		}

		/// <summary>
		/// Creates the buffer if it is absent and keeps any values already in it, then lets the
		/// base do its own work with InvalidateHandle.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Once a handle exists the pending values are written to the native object and dropped here, before the base call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr _Handled = Get_Own_Handle();
			if( (_Handled != IntPtr.Zero) && (__VCL_TMP_Storage__ != null) )
			{
				// Detaching the buffer first means later property access goes straight to the
				// handle, while the local copy still feeds the writes below, in the order
				// AsString, Normalized, Value.
				__T_VCL_TMP_STORAGE__ _Storage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;

				if( _Storage.AsString.IsAssigned() )
					LocalImports.VST3ParameterValue.ALVST3Host_o_TALVST3ParameterValue_o_SetProperty_o_AsString( _Handled, _Storage.AsString.Get() );

				if( _Storage.Normalized.IsAssigned() )
					LocalImports.VST3ParameterValue.ALVST3Host_o_TALVST3ParameterValue_o_SetProperty_o_Normalized( _Handled, (double)_Storage.Normalized.Get() );

				if( _Storage.Value.IsAssigned() )
					LocalImports.VST3ParameterValue.ALVST3Host_o_TALVST3ParameterValue_o_SetProperty_o_Value( _Handled, (double)_Storage.Value.Get() );
			}

			base.VCL_PopulateFromStorage();
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description( @"Specifies the non normalized parameter value as string." )]
		public new virtual string AsString
		{
			get { return __VCL_Getter_AsString( "" ); }
			set
			{
				// A write with no handle and no buffer starts buffering. After that, an existing
				// buffer always takes the value in place of the handle.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.AsString.Set(value);
				else
					LocalImports.VST3ParameterValue.ALVST3Host_o_TALVST3ParameterValue_o_SetProperty_o_AsString( Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Looks in the buffered slot first if it is assigned, then reads the native value if there
		/// is a handle, and otherwise returns the given default, which AsString passes as an empty
		/// string.
		/// </summary>
		protected string __VCL_Getter_AsString( string _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( ( __VCL_TMP_Storage__.AsString.IsAssigned() ) )
					return __VCL_TMP_Storage__.AsString.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3ParameterValue.ALVST3Host_o_TALVST3ParameterValue_o_GetProperty_o_AsString( Get_Own_Handle() ) );

			return _default_value_;
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description( @"Specifies the normalized parameter value." )]
		public new virtual double Normalized
		{
			get { return __VCL_Getter_Normalized( 0.0 ); }
			set
			{
				// Example: with no handle, Normalized = 0.25 is buffered and Normalized reads back
				// 0.25. Once a handle exists and VCL_PopulateFromStorage runs, 0.25 is written
				// natively and later reads come from the handle.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Normalized.Set(value);
				else
					LocalImports.VST3ParameterValue.ALVST3Host_o_TALVST3ParameterValue_o_SetProperty_o_Normalized( Get_Own_Handle(), value);
			}
		}

		/// <summary>
		/// Normalized and Value pass 0.0 as the default, so with no handle and no buffered value
		/// this returns 0.0 without calling native code.
		/// </summary>
		protected double __VCL_Getter_Normalized( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( ( __VCL_TMP_Storage__.Normalized.IsAssigned() ) )
					return __VCL_TMP_Storage__.Normalized.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.VST3ParameterValue.ALVST3Host_o_TALVST3ParameterValue_o_GetProperty_o_Normalized( Get_Own_Handle() );

			return _default_value_;
		}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description( @"Specifies the non normalized parameter value." )]
		[Browsable(false)]
		public new virtual double Value
		{
			get { return __VCL_Getter_Value( 0.0 ); }
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					 __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Value.Set(value);
				else
					LocalImports.VST3ParameterValue.ALVST3Host_o_TALVST3ParameterValue_o_SetProperty_o_Value( Get_Own_Handle(), value);
			}
		}

		protected double __VCL_Getter_Value( double _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				if( ( __VCL_TMP_Storage__.Value.IsAssigned() ) )
					return __VCL_TMP_Storage__.Value.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.VST3ParameterValue.ALVST3Host_o_TALVST3ParameterValue_o_GetProperty_o_Value( Get_Own_Handle() );

			return _default_value_;
		}

		/// <summary>
		/// Drops pending values without writing them to the native object, then lets the base clear
		/// its own storage.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// Runs after the base constructor. A container that reports storage makes this instance
		/// buffer too. If other has a buffer, only its assigned slots are copied. Otherwise all
		/// three live values are read, which for this class requires other to have a handle, since
		/// Get_Has_Storage is false without a buffer. Copies go through the property setters, so
		/// they land in the buffer or the native object by the setter rules.
		/// </summary>
		private void _VCL_InitMembers(Vcl.IVclContainer container, VST3ParameterValue other)
		{
			if( container != null )
				if (container.Get_Has_Storage())
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.AsString.IsAssigned() )
						AsString = other.__VCL_TMP_Storage__.AsString.Get();

					if( other.__VCL_TMP_Storage__.Normalized.IsAssigned() )
						Normalized = other.__VCL_TMP_Storage__.Normalized.Get();

					if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
						Value = other.__VCL_TMP_Storage__.Value.Get();

				}
				else
				{
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
					{
						AsString = other.AsString;
						Normalized = other.Normalized;
						Value = other.Value;
					}
				}
			}
		}
		/// <summary>
		/// This constructor always starts buffered, so every value set before a handle is attached
		/// is kept; the init call with two nulls does nothing.
		/// </summary>
		public VST3ParameterValue()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null);
		}

		public VST3ParameterValue( Vcl.IVclContainer container ) : base(container)
		{
			_VCL_InitMembers(container, null);
		}

		public VST3ParameterValue( Vcl.IVclContainer container, string property_name ) : base(container, property_name)
		{
			_VCL_InitMembers(container, null);
		}

		public VST3ParameterValue( Vcl.IVclContainer container, string property_name, VST3ParameterValue other ) : base(container, property_name, other)
		{
			_VCL_InitMembers(container, other);
		}

		public VST3ParameterValue( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle)
		{
			_VCL_InitMembers(container, null);
		}

		public VST3ParameterValue( Vcl.IVclContainer container, IntPtr handle, VST3ParameterValue other ) : base(container, handle, other)
		{
			_VCL_InitMembers(container, other);
		}
		public VST3ParameterValue( IntPtr handle ) : base(handle)
		{
			_VCL_InitMembers(null, null);
		}
	}
}
