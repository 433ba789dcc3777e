/*
 * Expandable object converter that also answers yes when asked whether it can convert to
 * InstanceDescriptor, which designer serialization uses to emit construction code; other targets
 * defer to the base.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.ComponentModel.Design.Serialization;
using System.ComponentModel.Design;

namespace Vcl
{
	public class VclExpandableInstanciableConverter : ExpandableObjectConverter
	{
		#region Public Methods
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if(destinationType == typeof(InstanceDescriptor))
				return true;

			return base.CanConvertTo(context, destinationType);
		}
		#endregion

	}

}
