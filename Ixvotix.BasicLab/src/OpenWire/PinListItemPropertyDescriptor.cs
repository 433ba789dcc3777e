/*
 * Presents one pin of a PinList as its own row in the property grid. GetValue indexes the list
 * passed in as component, while DisplayName reads the name from the list given to the constructor.
 * Both must be the same list for a row's value to match its label. Values are shown through the
 * pin type converter and are always marked for serialization.
 */
namespace OpenWire
{
	using System;
	using System.ComponentModel;
	using System.ComponentModel.Design;
	using System.Drawing.Design;

	
    public class PinListItemPropertyDescriptor : PropertyDescriptor
    {
        protected OpenWire.Proxy.PinList fPinList;
        protected ITypeDescriptorContext fContext;
        /// <summary>
        /// Position of the pin in the list; it is fixed at construction, and every getter reads the
        /// list at this position.
        /// </summary>
        protected int	fIndex;
        
        public PinListItemPropertyDescriptor( OpenWire.Proxy.PinList aPinList, ITypeDescriptorContext context, int index, Attribute[] attrs) : base( "Unknown", attrs )
		{
			fContext = context;
			fPinList = aPinList;
			fIndex = index;
		}
		
		public override Type ComponentType
		{
			get { return typeof( OpenWire.Proxy.PinList ); }
		}

		public override bool IsReadOnly
		{
			get { return false; }
		}
				
		public override bool CanResetValue(object component)
		{
			return true;
		}

		public override Type PropertyType
		{
			get { return typeof( OpenWire.Proxy.Pin ); }
		}

		public override object GetValue(object component)
		{
			OpenWire.Proxy.PinList Source = (OpenWire.Proxy.PinList) component;
			return (object)Source[ fIndex ];
		}
		
		public override bool SupportsChangeEvents
		{
			get { return true; }
		}

		public override string	DisplayName
		{
			get
			{
				OpenWire.Proxy.PinList Source = fPinList;

				return Source.get_Names( fIndex );
			}
		}

		public override TypeConverter Converter
		{
			get { return new OpenWire.VCLPinTypeConverter(); }
		}

		public override bool IsBrowsable
		{
			get { return true; }
		}

		public override void SetValue(object component, object value)
		{
		}



		public override void ResetValue(object component)
		{
		}

		public override bool ShouldSerializeValue(object component)
		{
			return true;
		}
    }

    
}
