/*
 * Wraps a native read-only parameter value behind the instance handle from Get_Own_Handle and
 * exposes its string, normalized and plain values as read-only properties. Each property calls the
 * native getter on every read and nothing is cached, so every read reflects the native object's
 * current state.
 */
using System;
using System.ComponentModel;
using Vcl;

using Ixvotix;
using Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description( @"VST 3 read only parameter value properties class." )]
	public class VST3ParameterReadOnlyValue : VST3HostClass
	{
		static VST3ParameterReadOnlyValue()
		{
			TGlobalMap.RegisterVclName( "TALVST3ParameterReadOnlyValue", "Ixvotix.AudioLab.VST3ParameterReadOnlyValue" );
		}

		public new static  void ____ForceInit____(){}
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Browsable(false)]
		[Description( @"Returns the non normalized parameter value as string." )]
		public virtual string AsString
		{
			get { return __VCL_Getter_AsString(); }
		}

		/// <summary>
		/// Returns an empty string when there is no handle, without calling native code. Otherwise
		/// VCL_GetStringFromInstance_Release turns the native pointer into a managed string.
		/// </summary>
		protected string __VCL_Getter_AsString()
		{
			IntPtr _Handled = Get_Own_Handle();
			if( _Handled == IntPtr.Zero )
				return "";

			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.VST3ParameterReadOnlyValue.ALVST3Host_o_TALVST3ParameterReadOnlyValue_o_GetProperty_o_AsString( _Handled ) );
		}
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description( @"Returns the normalized parameter value." )]
		public virtual double Normalized
		{
			// Unlike AsString, this getter has no zero-handle check and passes Get_Own_Handle's
			// result straight to native code; Value below does the same.
			get { return LocalImports.VST3ParameterReadOnlyValue.ALVST3Host_o_TALVST3ParameterReadOnlyValue_o_GetProperty_o_Normalized( Get_Own_Handle()  ); }
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description( @"Returns the non normalized parameter value." )]
		[Browsable(false)]
		public virtual double Value
		{
			get { return LocalImports.VST3ParameterReadOnlyValue.ALVST3Host_o_TALVST3ParameterReadOnlyValue_o_GetProperty_o_Value( Get_Own_Handle()  ); }
		}

		/// <summary>
		/// Each constructor only forwards to the base with the same arguments, and the class keeps
		/// no fields of its own.
		/// </summary>
		public VST3ParameterReadOnlyValue()
		{
		}

		public VST3ParameterReadOnlyValue( Vcl.IVclContainer container ) : base(container)
		{
		}

		public VST3ParameterReadOnlyValue( Vcl.IVclContainer container, string property_name ) : base(container, property_name)
		{
		}

		public VST3ParameterReadOnlyValue( Vcl.IVclContainer container, string property_name, VST3ParameterReadOnlyValue other ) : base(container, property_name, other)
		{
		}

		public VST3ParameterReadOnlyValue( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle)
		{
		}

		public VST3ParameterReadOnlyValue( Vcl.IVclContainer container, IntPtr handle, VST3ParameterReadOnlyValue other ) : base(container, handle, other)
		{
		}
		public VST3ParameterReadOnlyValue( IntPtr handle ) : base(handle)
		{
		}
	}
}
