/*
 * Lets designer serialization rebuild a VclBrush from its constructor that takes a color and an
 * integer style. Other values or targets fall back to the base converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Drawing;

namespace Vcl
{
	public class VclBrushConverter : VclExpandableInstanciableConverter
	{
		public override object ConvertTo( ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if( destinationType == typeof( InstanceDescriptor ))
				if( value is VclBrush )
				{
					VclBrush Brush = (VclBrush) value;
					// If the runtime type has no such constructor, the base conversion is used
					// instead.
					ConstructorInfo constructorInfo = value.GetType().GetConstructor( new Type[]{ typeof( Color ), typeof( int ) } );
					if( constructorInfo != null )
						return new InstanceDescriptor( constructorInfo, new object[] { Brush.Color, (int) Brush.Style }, true );
				}

			return base.ConvertTo( context, culture, value, destinationType );
		}
	}
}
