/*
 * Converts a single pin to and from property-grid text. VCLPinTypeConverter describes the pin's
 * connection state and connects it to another pin by typed name, or disconnects it on empty text.
 * VCLStatePinTypeConverter uses the same text, except that several connections are shown as the
 * name of the first connected dispatcher.
 */
using System;
using Vcl;

namespace OpenWire
{
  using Proxy;
  public class VCLPinTypeConverter : System.ComponentModel.TypeConverter
  {
    public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Type destinationType)
    {
      if ( destinationType == typeof( string ))
        return true;

      return base.CanConvertTo(context, destinationType);
    }

    public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
    {
      if ( sourceType == typeof( string ))
        return true;

      return base.CanConvertFrom(context, sourceType);
    }
    public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
    {
      if(destinationType == typeof( string ) )
      {
        Pin pins = (Pin)value;
        // A null pin falls through to the base conversion.
        if(pins != null )
        {
          // The text is "(Disconnected)" with no link, the other pin's FullName with exactly one,
          // and otherwise a total such as "3 Connection(s)" taken from AllConnectedPinCount.
          if(!pins.IsConnected())
            return "(Disconnected)";

          if(pins.ConnectedPinCount == 1)
            return pins[0].FullName;
  
          return pins.AllConnectedPinCount + " Connection(s)";  
        }
      }
    
      return base.ConvertTo( context, culture, value, destinationType );
    }

    public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
    	if(value.GetType() == typeof( string ))
    	{
        // The pin is taken from the property being edited, not from the text. The same object is
        // returned, so the grid keeps showing the now rewired pin.
        Pin pins = (Pin)context.PropertyDescriptor.GetValue( context.Instance);
        if(pins != null)
        {
          // Empty text is the way to disconnect from the grid.
          if( (string)(value) == "" )
            pins.Disconnect();
          else
          {
            // The name is looked up within the pin's RootComponent. An unknown name leaves the
            // pin's connections unchanged.
            Pin Other = Pin.GetPinByName( (string)(value), pins.RootComponent);
            if(Other != null)
              pins.Connect( Other );

          }
        }
         
       return pins;
    	}

      return base.ConvertFrom(context, culture, value);
    }  

  }

  public class VCLStatePinTypeConverter : VCLPinTypeConverter
  {
    public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Type destinationType)
    {
      if ( destinationType == typeof( string ))
        return true;

      return base.CanConvertTo(context, destinationType);
    }

    public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
    {
      if(destinationType == typeof( string ) )
      {
        Pin pins = (Pin)value;
        if(!pins.IsConnected())
          return "(Disconnected)";

        if(pins.ConnectedPinCount == 1)
          return pins[0].FullName;
  
        // With several connections, the name of the first connected dispatcher is shown instead of
        // a count.
        return pins.get_ConnectedDispatcher( 0 ).GetName() ;  
      }
    
      return base.ConvertTo( context, culture, value, destinationType );
    }
  }
}
