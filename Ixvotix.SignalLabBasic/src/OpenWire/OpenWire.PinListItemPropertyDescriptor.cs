/*
 * Exposes one pin of a PinList as its own row in a property grid.
 * VCLPinListTypeConverter.GetProperties creates one descriptor per pin, giving each the list, the
 * designer context and the pin's index. The value is read by indexing the list, and the row label
 * comes from the list's get_Names. Showing and editing the pin's connection is handled by
 * VCLPinTypeConverter.
 */
using Vcl;

namespace OpenWire
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using OpenWire.Proxy;

  public class PinListItemPropertyDescriptor : PropertyDescriptor
  {
        protected ITypeDescriptorContext fContext;
        protected PinList fPinList;
        protected int fIndex;

        /// <summary>
        /// The base name "Unknown" is never shown, because DisplayName supplies the label. The
        /// attrs come from the pin's own attributes.
        /// </summary>
        public PinListItemPropertyDescriptor( PinList aPinList, ITypeDescriptorContext context, int index, Attribute[] attrs ) : base("Unknown", attrs)
        {
            fContext = context;
            fPinList = aPinList;
            fIndex = index;
        }

        public override Type ComponentType
        {
            get { return typeof(PinList); }
        }

        public override bool IsReadOnly
        {
            get { return false; }
        }

        public override  bool CanResetValue( object component )
        {
            return true;
        }

        public override Type PropertyType
        {
            get { return typeof(Pin); }
        }

        /// <summary>
        /// Indexes the component argument rather than fIndex's own stored list, so the grid must
        /// pass the PinList itself, and fIndex must still be in range.
        /// </summary>
        public override object GetValue( object component)
        {
          PinList pins = (PinList)component;
          return pins[ fIndex ];
        }

        public override bool SupportsChangeEvents
        {
          get
          {
            return true;
          }
        }

        public override string DisplayName
        {
          get
          {
            // The label comes from the list captured at construction, not from the component
            // passed to GetValue.
            PinList pins = fPinList;
            return pins.get_Names(fIndex);
          }
        }


        public override System.ComponentModel.TypeConverter Converter
        {
          get
          {
            // A fresh converter is returned on each read. Its ConvertFrom connects the pin
            // directly and returns it.
            return new VCLPinTypeConverter();
          }
        }

        public override bool IsBrowsable
        {
          get
          {
            return true;
          }
        }

        public override void SetValue(object component, object value)
        {
        }
        public override void ResetValue(object component)
        {
        }
      /// <summary>
      /// Every pin row is reported as having a value to serialize.
      /// </summary>
      public override bool ShouldSerializeValue(object component)
      {
         return true;
      }
  }
}
