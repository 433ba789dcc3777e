/*
 * An expandable converter that also reports InstanceDescriptor as a supported target, so derived
 * converters can supply constructor-based descriptors for designer code serialization.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;

namespace Vcl
{
	public class VclExpandableInstanciableConverter : ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if( destinationType == typeof( InstanceDescriptor ))
				return true;

			return base.CanConvertTo( context, destinationType );
		}
	}
}
