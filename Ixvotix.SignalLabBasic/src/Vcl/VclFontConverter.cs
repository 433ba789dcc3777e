/*
 * Lets designer serialization rebuild a VclFont through a seven-argument constructor taking color,
 * name, charset, pitch, a flag, height and style as int. In all other cases it defers to the base
 * converter.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Reflection;
using System.Drawing;

namespace Vcl
{
	public class VclFontConverter : VclExpandableInstanciableConverter
	{
		public override object ConvertTo( ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, Type destinationType)
		{
			if( destinationType == typeof( InstanceDescriptor ))
				if( value is VclFont )
				{
					VclFont Font = (VclFont) value;
					ConstructorInfo constructorInfo = value.GetType().GetConstructor( new Type[]{ typeof( Color ), typeof( string ), typeof( int ), typeof( int ), typeof( bool ), typeof( int ), typeof( int ) } );
					if( constructorInfo != null )
					{
						// A negative height is passed as its magnitude with the flag set to true.
						// For example, -12 becomes true and 12, while 0 or 12 pass through
						// unchanged with false.
						if( Font.Height < 0 )
							return new InstanceDescriptor( constructorInfo, new object[]{ Font.Color, Font.Name, (int) Font.Charset, (int) Font.Pitch, true, -Font.Height, Font.Style.AsInt() }, true );

						return new InstanceDescriptor( constructorInfo, new object[]{ Font.Color, Font.Name, (int) Font.Charset, (int) Font.Pitch, false, Font.Height, Font.Style.AsInt() }, true );
					}
				}

			return base.ConvertTo( context, culture, value, destinationType );
		}
	}
}
