/*
 * Declares a constant read-only parameter value type that adds nothing to its base beyond
 * registering its native class name and forwarding every constructor unchanged.
 */
using System;
using System.ComponentModel;
using Vcl;

using Ixvotix;
using Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	[Description( @"VST 3 constant read only parameter value properties class." )]
	[ToolboxItem(false)]
	public class VST3ParameterReadOnlyConstValue : VST3ParameterReadOnlyValue
	{
		/// <summary>
		/// Runs once, before first use of the type, and pairs the native class name with this
		/// type's full managed name in TGlobalMap.
		/// </summary>
		static VST3ParameterReadOnlyConstValue()
		{
			TGlobalMap.RegisterVclName( "TALVST3ParameterReadOnlyConstValue", "Ixvotix.AudioLab.VST3ParameterReadOnlyConstValue" );
		}

		/// <summary>
		/// Calling this empty method forces the static constructor to run. The new modifier hides
		/// the base method of the same name, so each class triggers its own registration.
		/// </summary>
		public new static  void ____ForceInit____(){}
		public VST3ParameterReadOnlyConstValue()
		{
		}

		public VST3ParameterReadOnlyConstValue( Vcl.IVclContainer container ) : base(container)
		{
		}

		public VST3ParameterReadOnlyConstValue( Vcl.IVclContainer container, string property_name ) : base(container, property_name)
		{
		}

		public VST3ParameterReadOnlyConstValue( Vcl.IVclContainer container, string property_name, VST3ParameterReadOnlyConstValue other ) : base(container, property_name, other)
		{
		}

		public VST3ParameterReadOnlyConstValue( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle)
		{
		}

		public VST3ParameterReadOnlyConstValue( Vcl.IVclContainer container, IntPtr handle, VST3ParameterReadOnlyConstValue other ) : base(container, handle, other)
		{
		}
		public VST3ParameterReadOnlyConstValue( IntPtr handle ) : base(handle)
		{
		}
	}
}
