/*
 * Wraps a native element that takes an opaque VCL colour. It exposes an OpenWire InputPin, created
 * and registered by _VCL_InitMembers after each base constructor, and a SetValue call that sends
 * the colour to the native object through its handle. The pin is registered and unregistered
 * together with the base pins, and is released in __INT_Disposed before the base disposes.
 */
using System;
using System.Drawing;
using OpenWire;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem( false )]
	public class ColorMakeStructureElement : TypedMakeStructureElement
	{
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

		[System.ComponentModel.Category("OpenWire"), System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
		new virtual public OpenWire.Proxy.SinkPin InputPin
        {
            get { return __m_VCL_InputPin; }

            set
            {
                // The pin held before the assignment is kept here so it can be disposed once the
                // replacement has been built from the assigned value and registered.
                OpenWire.Proxy.SinkPin VCL_NewValue = (OpenWire.Proxy.SinkPin)value;
                OpenWire.Proxy.SinkPin VCL_OldValue = this.InputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", VCL_NewValue);
                OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)__m_VCL_InputPin);
                VCL_OldValue.Dispose();
            }
        }
		public void	 	SetValue				( System.Drawing.Color 	 AValue)
		{
			// Unlike the alpha-colour element, the wrapper called here turns the colour into a
			// plain int through Vcl.Imports.GetVCLColor.
			LocalImports.ColorMakeStructureElement.SLStructure_o_TSLColorMakeStructureElement_o_Method_o_SetValue_o_TColor(this.Get_Own_Handle(), AValue);
		}


      public override void _VCL_RegisterPins()
      {
			// The pin is registered first, then the base class registers whatever pins it owns.
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)__m_VCL_InputPin);
			base._VCL_RegisterPins();

      }

      public override void _VCL_UnRegisterPins()
      {
			// Reports this pin as deleted before the base class unregisters its pins.
			OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)__m_VCL_InputPin);
			base._VCL_UnRegisterPins();

      }

      private void _VCL_InitMembers( Vcl.IVclContainer container, ColorMakeStructureElement other )
      {
         if( other != null )
         {
			// For a copy, the pin is newly constructed from the source element's InputPin and
			// registered at once.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)__m_VCL_InputPin);
         }
         else
         {
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)__m_VCL_InputPin);
		 }
      }

	  public ColorMakeStructureElement() : 
		    base()
	  {

			// Called only after base construction, so the field is null during the base
			// constructor.
			_VCL_InitMembers( null, null );
	  }

      public ColorMakeStructureElement( Vcl.IVclContainer container ) : 
		    base( container )
	  {

			_VCL_InitMembers( container, null );
      }


      public ColorMakeStructureElement( Vcl.IVclContainer container, string property_name ) : 
		    base( container, property_name )
	  {

			_VCL_InitMembers( container, null );
      }


      public ColorMakeStructureElement( Vcl.IVclContainer container, string property_name, ColorMakeStructureElement other ) : 
		    base( container, property_name, other )
      {

	  		_VCL_InitMembers( container, other );
      }

      public ColorMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) : 
		    base( container, handle )
	  {

			_VCL_InitMembers( container, null );
      }

      public ColorMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, ColorMakeStructureElement other ) : 
		    base( container, handle, other )
      {

	  		_VCL_InitMembers( container, other );
      }


      public ColorMakeStructureElement( IntPtr handle ) : 
		    base( handle )
	  {

			_VCL_InitMembers( null, null );
	  }

	  ~ColorMakeStructureElement()
      {
         this.Dispose( false );
      }

      protected override void __INT_Disposed( bool disposing )
      {
			// Disposes the pin and clears the field before the base class runs its own disposal.
			OpenWire.Proxy.Pin.OWPinDispose((OpenWire.Proxy.Pin)__m_VCL_InputPin);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
      }
	}
}
