/*
 * Shows pin lists in the designer's property grid. VCLPinListTypeConverter displays a list as a
 * count and expands it into one child row per pin. It also watches designer changes so a changed
 * pin count can force the grid to rebuild. VCLPinListOwnerTypeConverter shows only the bare count
 * and turns an edited number into a new count on the list owner.
 */
using System;
using Vcl;
using System.Collections;

namespace OpenWire
{
  using Proxy;
  using System.ComponentModel.Design;
  public class VCLPinListTypeConverter : System.ComponentModel.ExpandableObjectConverter
  {
    /// <summary>
    /// Set after the first GetProperties, so the ComponentChanged handler is attached at most once
    /// per converter instance.
    /// </summary>
    private bool m_NotificationRegistered = false;
    /// <summary>
    /// Hold the context and list from the latest GetProperties; OnComponentChanged reads both.
    /// </summary>
    private System.ComponentModel.ITypeDescriptorContext fContext;
    private object fObject;
    /// <summary>
    /// Pin count seen at the last expansion, or -1 before any expansion.
    /// </summary>
    private int fCurrentCount = -1;

    public override bool CanConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Type destinationType)
    {
      if (destinationType == typeof(string))
      {
        return true;
      }
      return base.CanConvertTo(context, destinationType);
    }
    public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
    {
      if(destinationType == typeof( string ) )
      {
       PinList pins = (PinList)value;
       // For example, a list with 3 pins shows "3 Pin(s)".
       return pins.Count + " Pin(s)";  
      }

      return base.ConvertTo( context, culture, value, destinationType );
    }

    /// <summary>
    /// Runs for any designer component change. It does nothing while the pin count still matches
    /// the last expansion.
    /// </summary>
    private void OnComponentChanged(object sender, ComponentChangedEventArgs e)
    {
      PinList pins = (PinList)fObject;
      if ( fCurrentCount == pins.Count )
        return;

      
      // To rebuild, the selection is swapped for a VclRefreshDesignerComponent holding the old
      // selection. When the grid reads that component's Refresh property, the old selection is
      // restored and the expanded rows are rebuilt with the new count.
      ISelectionService sel = (ISelectionService)fContext.GetService(typeof(ISelectionService));
      if (sel != null)
      {

        System.Collections.ICollection coll = sel.GetSelectedComponents();
        System.Collections.ArrayList arr = new System.Collections.ArrayList();
        arr.Add(new VclRefreshDesignerComponent(coll, sel));
        sel.SetSelectedComponents(arr);
      }       
    }


    public override System.ComponentModel.PropertyDescriptorCollection GetProperties(System.ComponentModel.ITypeDescriptorContext context, object value, System.Attribute[] attributes)
    {
      fContext = context;
      fObject = value;
      // Only the service from the first context seen is subscribed. The flag is set even when no
      // service was found, so no later attempt is made.
      if ( !m_NotificationRegistered )
      {
        IComponentChangeService change = (IComponentChangeService)context.GetService(typeof(IComponentChangeService));
        if (change != null)
          change.ComponentChanged += new ComponentChangedEventHandler(OnComponentChanged);

        m_NotificationRegistered = true;
      }

      PinList pins = (PinList)value;
      // Stored so OnComponentChanged can detect a change in pin count.
      fCurrentCount = pins.Count;
      System.ComponentModel.PropertyDescriptorCollection res = new System.ComponentModel.PropertyDescriptorCollection(null);
      for( int i = 0; i < pins.Count ; ++i )
      {
		    // The pin's attributes, such as the TypeConverter and Editor attributes declared on
		    // its type, are copied onto its row.
		    System.ComponentModel.AttributeCollection Attributes = System.ComponentModel.TypeDescriptor.GetAttributes( pins[i] );

        System.Attribute [] Attrs = new System.Attribute[ Attributes.Count];
        Attributes.CopyTo( Attrs, 0);
        res.Add( new PinListItemPropertyDescriptor( pins, context, i, Attrs ));
      }

      return res;
    }
  }

  public class VCLPinListOwnerTypeConverter : VCLPinListTypeConverter
  {
    public override bool CanConvertFrom(System.ComponentModel.ITypeDescriptorContext context, Type sourceType)
    {
      if ( sourceType == typeof( string ))
        return true;

      return base.CanConvertFrom(context, sourceType);
    }
    public override object ConvertTo(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value, System.Type destinationType)
    {
      if ( destinationType == typeof( string ))
      {
        PinList pins = (PinList)value;
        // Bare digits, for example "4", so the text matches what ConvertFrom parses.
        return pins.Count.ToString();
      }

      return base.ConvertTo(context, culture, value, destinationType);
    }

    public override object ConvertFrom(System.ComponentModel.ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
    {
    	if(value.GetType() == typeof( string ))
    	{
        // uint.Parse rejects a minus sign or non-numeric text by throwing.
        int numval = (int)( uint.Parse( (string) value ));
        // The existing owner is read from the edited property and resized in place; no new list is
        // built.
        PinListOwner owner = (PinListOwner)context.PropertyDescriptor.GetValue( context.Instance );
        // Typing the current count changes nothing and returns the same owner.
        if ( owner.Count != numval )
        {
          // The designer is told of the change before Count is set. Setting Count forwards it to
          // the native property when a handle exists.
          context.OnComponentChanging();
          context.OnComponentChanged();
          owner.Count = numval;
        }

        return owner;
    	}

      return base.ConvertFrom(context, culture, value);
    }  

  }
}
