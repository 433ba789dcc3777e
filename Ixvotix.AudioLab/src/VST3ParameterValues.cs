/*
 * Declares a list property type whose items are read-only parameter values. It registers its
 * native class name and forwards every constructor unchanged to the generic object list base.
 */
using System;
using System.ComponentModel;
using Vcl;

using Ixvotix;
using Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// The generic argument fixes the element type, and all list behavior comes from
	/// VclGenericObjectListProperty.
	/// </summary>
	[Description( @"VST 3 parameter available values list class." )]
	[ToolboxItem(false)]
	public class VST3ParameterValues : VclGenericObjectListProperty<VST3ParameterReadOnlyValue>
	{
		/// <summary>
		/// Runs once before first use and pairs the native class name with this type's managed
		/// name.
		/// </summary>
		static VST3ParameterValues()
		{
			TGlobalMap.RegisterVclName( "TALVST3ParameterValues", "Ixvotix.AudioLab.VST3ParameterValues" );
		}

		public new static  void ____ForceInit____(){}
		public VST3ParameterValues()
		{
		}

		public VST3ParameterValues( Vcl.IVclContainer container ) : base(container)
		{
		}

		public VST3ParameterValues( Vcl.IVclContainer container, string property_name ) : base(container, property_name)
		{
		}

		public VST3ParameterValues( Vcl.IVclContainer container, string property_name, VST3ParameterValues other ) : base(container, property_name, other)
		{
		}

		public VST3ParameterValues( Vcl.IVclContainer container, IntPtr handle ) : base(container, handle)
		{
		}

		public VST3ParameterValues( Vcl.IVclContainer container, IntPtr handle, VST3ParameterValues other ) : base(container, handle, other)
		{
		}
		public VST3ParameterValues( IntPtr handle ) : base(handle)
		{
		}
	}
}
