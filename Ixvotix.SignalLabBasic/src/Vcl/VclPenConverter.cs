/*
 * Lets designer serialization rebuild a VclPen from its constructor taking color, mode, style and
 * width, with all but color passed as int. Other values or targets go to the base converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Drawing;

namespace Vcl
{
	public class VclPenConverter : VclExpandableInstanciableConverter
	{
		public override object ConvertTo( ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if( destinationType == typeof( InstanceDescriptor ))
				if( value is VclPen )
				{
					VclPen Pen = (VclPen) value;
					ConstructorInfo constructorInfo = value.GetType().GetConstructor( new Type[]{ typeof( Color ), typeof( int ), typeof( int ), typeof( int ) } );
					if( constructorInfo != null )
						return new InstanceDescriptor( constructorInfo, new object[]{ Pen.Color, (int) Pen.Mode, (int) Pen.Style, Pen.Width }, true );
				}

			return base.ConvertTo( context, culture, value, destinationType );
		}
	}
}
