/*
 * Supplies design-time converters for set-like structs. A set becomes text naming its true bool
 * properties, text is parsed back by switching named properties on, and a set can become an
 * InstanceDescriptor built from its int form. ShiftState keeps ten flags as bits of that int.
 */
namespace Vcl
{
	using System;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.ComponentModel.Design.Serialization;
	using System.Globalization;


	public class BasicVclSetConverter: ExpandableObjectConverter
	{
		public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
		{
			if (destinationType == typeof(InstanceDescriptor))
			  return true;
      else if (destinationType == typeof(String))
        return true;

			return base.CanConvertTo(context, destinationType);
		}

    /// <summary>
    /// Lists every public bool property that is true, in the order reflection returns them; Shift
    /// and Ctrl true gives "[ Shift, Ctrl ]", and no true flags gives "[]".
    /// </summary>
    public static String ConvertSetToString(ITypeDescriptorContext context, CultureInfo culture, Object value)
    {
      String result = null;

      foreach (var Property in value.GetType().GetProperties())
      {
        if ((Property.PropertyType == typeof(bool)) && (bool)Property.GetValue(value, null))
        {
          if (result == null)
            result = "[ " + Property.Name;
          else
            result += ", " + Property.Name;
        }
      }

      if (result == null)
        return "[]";

      else
        return result += " ]";
    }
	}

	public abstract class VclSetConverter<_TYPE>: BasicVclSetConverter
	{

		public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
		{
      if (sourceType == typeof(String))
        return true;

			return base.CanConvertFrom(context, sourceType);
		}


    /// <summary>
    /// Returns object so a struct stays boxed while ConvertFrom sets its properties through
    /// reflection and returns that same box.
    /// </summary>
    protected abstract object MakeSetInstance();

    /// <summary>
    /// Parsing "[ Shift, Alt ]" trims it, strips one leading '[' and one trailing ']', and splits
    /// it into "Shift" and " Alt", which are trimmed and set true on a blank set. Unnamed flags
    /// stay false, and a null value throws on GetType.
    /// </summary>
    public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, Object value)
    {

      if (value.GetType() == typeof(String))
      {
        var Instance = MakeSetInstance();

        String stringValue = (String)value;

        stringValue = stringValue.Trim();

        if (stringValue.Length > 0 && stringValue[0] == '[')
          stringValue = stringValue.Remove(0, 1);

        if (stringValue.Length > 0 && stringValue[stringValue.Length - 1] == ']')
          stringValue = stringValue.Substring(0, stringValue.Length - 1);

        stringValue = stringValue.Trim();

        String[] propNames = stringValue.Split(new char[] { ',' });

        foreach (var propName in propNames)
        {
          // Names are matched case-sensitively; pieces that match no property are skipped without
          // error.
          var Prop = Instance.GetType().GetProperty(propName.Trim());
          if (Prop != null)
            Prop.SetValue(Instance, true, null);
        }

        return Instance;
      }

      return base.ConvertFrom(context, culture, value);
    }


    public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, Object value, Type destinationType)
		{
			if (destinationType == typeof(String))
			{
        return ConvertSetToString(context, culture, value);
			}
			
			// Designer serialization uses the int constructor with the bits from AsInt, so Shift
			// plus Ctrl is described as new ShiftState(5). Without such a constructor, the base
			// converter is used.
			if( destinationType == typeof(InstanceDescriptor) && value.GetType() == typeof(_TYPE))
			{
				_TYPE typeValue = (_TYPE)value;
				var intConstructor = typeof(_TYPE).GetConstructor( new Type[] { typeof(int) } );
				
				if( intConstructor != null )
					return new InstanceDescriptor(intConstructor, new Object[] { ((IVclSet)typeValue).AsInt() });
			}
			
			return base.ConvertTo(context, culture, value, destinationType);
		}
	}

	
	 /// <summary>
	 /// Each property is one bit of AsInt: Shift 1, Alt 2, Ctrl 4, Left 8, Right 16, Middle 32,
	 /// Double 64, Touch 128, Pen 256, Command 512.
	 /// </summary>
	 [TypeConverter(typeof(_ShiftState1_VclConverter_))]
	public struct ShiftState: IVclSet
	{
    VclSetAccessAdapter m_Adapter;
		public bool Shift
		{
			get { return ((AsInt() & 1) != 0);}
			set
			{
				// Setters read the whole int, change one bit and write it back; from 5 (Shift,
				// Ctrl), setting Alt gives 7, and clearing Ctrl then gives 3.
				var val = AsInt();
				if(value)
					val |= 1;
				else
					val &= ~(1);

				FromInt(val);
			}
		}

		public bool Alt
		{
			get { return ((AsInt() & 2) != 0);}
			set
			{
				var val = AsInt();
				if(value)
					val |= 2;
				else
					val &= ~2;

				FromInt(val);
			}
		}

		public bool Ctrl
		{
			get { return ((AsInt() & 4) != 0);}
			set
			{
				var val = AsInt();
				if(value)
					val |= 4;
				else
					val &= ~(4);

				FromInt(val);
			}
		}

		public bool Left
		{
			get { return ((AsInt() & 8) != 0);}
			set
			{
				var val = AsInt();
				if(value)
					val |= 8;
				else
					val &= ~(8);

				FromInt(val);
			}
		}

		public bool Right
		{
			get { return ((AsInt() & 16) != 0);}
			set
			{
				var val = AsInt();
				if(value)
					val |= 16;
				else
					val &= ~(16);

				FromInt(val);
			}
		}

		public bool Middle
		{
			get { return ((AsInt() & 32) != 0);}
			set
			{
				var val = AsInt();
				if(value)
					val |= 32;
				else
					val &= ~(32);

				FromInt(val);
			}
		}

		public bool Double
		{
			get { return ((AsInt() & 64) != 0);}
			set
			{
				var val = AsInt();
				if(value)
					val |= 64;
				else
					val &= ~(64);

				FromInt(val);
			}
		}

		public bool Touch
		{
			get { return ((AsInt() & 128) != 0);}
			set
			{
				var val = AsInt();
				if(value)
					val |= 128;
				else
					val &= ~(128);

				FromInt(val);
			}
		}

		public bool Pen
		{
			get { return ((AsInt() & 256) != 0);}
			set
			{
				var val = AsInt();
				if(value)
					val |= 256;
				else
					val &= ~(256);

				FromInt(val);
			}
		}
		public bool Command
		{
			get { return ((AsInt() & 512) != 0);}
			set
			{
				var val = AsInt();
				if(value)
					val |= 512;
				else
					val &= ~(512);

				FromInt(val);
			}
		}


		public ShiftState(VclSetAccessAdapter adapter)
		{
			m_Adapter = adapter;
		}

	
		public ShiftState(int value)
		{
			m_Adapter = new VclSetAccessAdapter(value);
		}
	

		/// <summary>
		/// A default ShiftState has no adapter, so the first AsInt or FromInt creates one holding
		/// 0, and all flags read false.
		/// </summary>
		public int AsInt()
		{
			if (m_Adapter == null)
			  m_Adapter = new VclSetAccessAdapter(0);
			return m_Adapter.GetValue();
		}

		public void FromInt(int value)
		{
			if (m_Adapter == null)
				m_Adapter = new VclSetAccessAdapter(0);
			m_Adapter.SetValue(value);
		}

	}

	public class _ShiftState1_VclConverter_ : VclSetConverter<ShiftState>
	{
      protected override object MakeSetInstance()
      {
        return new ShiftState(0);
      }
	}
}
