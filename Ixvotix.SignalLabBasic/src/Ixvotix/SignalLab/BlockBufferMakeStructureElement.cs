/*
 * Wraps a native element that takes a block buffer and adds an OpenWire InputPin on top of the
 * buffer-data base chain. Each constructor builds the base, then creates and registers the pin in
 * _VCL_InitMembers. SetValue sends a BlockBuffer object to the native object named by this
 * element's handle. The pin takes part in the base class's register and unregister passes, and is
 * released in __INT_Disposed before the base disposes.
 */
using System;
using OpenWire;

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem( false )]
	public class BlockBufferMakeStructureElement : BasicBufferDataMakeStructureElement
	{
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

		static BlockBufferMakeStructureElement()
		{
			// Runs once before first use and ties the VCL class name to this .NET type in the
			// global map.
			Vcl.TGlobalMap.RegisterVclName( "TSLBlockBufferMakeStructureElement", "Ixvotix.SignalLab.BlockBufferMakeStructureElement" );
		}

		/// <summary>
		/// Has no body; calling it only triggers the static constructor above.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Category("OpenWire"), System.ComponentModel.Browsable(true), System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible)]
		virtual public OpenWire.Proxy.SinkPin InputPin
        {
            get { return __m_VCL_InputPin; }

            set
            {
                // Keeps a reference to the current pin so it can be disposed after the
                // replacement, built from the assigned value and owned by this element, has been
                // registered.
                OpenWire.Proxy.SinkPin VCL_NewValue = (OpenWire.Proxy.SinkPin)value;
                OpenWire.Proxy.SinkPin VCL_OldValue = this.InputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", VCL_NewValue);
                OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)__m_VCL_InputPin);
                VCL_OldValue.Dispose();
            }
        }
		public void	 	SetValue				( BlockBuffer 	 AValue)
		{
			// The buffer object goes to the import unchanged; how it is marshalled is set by the
			// import declaration.
			LocalImports.BlockBufferMakeStructureElement.SLStructure_o_TSLBlockBufferMakeStructureElement_o_Method_o_SetValue_o_ISLBlockBuffer(this.Get_Own_Handle(), AValue);
		}


      public override void _VCL_RegisterPins()
      {
			// Registers this element's pin before the base class registers its pins.
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)__m_VCL_InputPin);
			base._VCL_RegisterPins();

      }

      public override void _VCL_UnRegisterPins()
      {
			// Unregistration uses the same order as registration: this pin first, then the base
			// pins.
			OpenWire.Proxy.Pin.OWPinDeleted((OpenWire.Proxy.Pin)__m_VCL_InputPin);
			base._VCL_UnRegisterPins();

      }

      private void _VCL_InitMembers( Vcl.IVclContainer container, BlockBufferMakeStructureElement other )
      {
         if( other != null )
         {
			// When copying, a fresh pin is constructed from the other element's InputPin instead
			// of taking over that object, and is registered immediately.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)__m_VCL_InputPin);
         }
         else
         {
			// Without a source element, the pin starts out named "InputPin" with nothing taken
			// from another pin.
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister((OpenWire.Proxy.Pin)__m_VCL_InputPin);
		 }
      }

	  public BlockBufferMakeStructureElement() : 
		    base()
	  {

			// Called after the base constructor returns, so the pin field is null for the whole of
			// the base construction.
			_VCL_InitMembers( null, null );
	  }

      public BlockBufferMakeStructureElement( Vcl.IVclContainer container ) : 
		    base( container )
	  {

			_VCL_InitMembers( container, null );
      }


      public BlockBufferMakeStructureElement( Vcl.IVclContainer container, string property_name ) : 
		    base( container, property_name )
	  {

			_VCL_InitMembers( container, null );
      }


      public BlockBufferMakeStructureElement( Vcl.IVclContainer container, string property_name, BlockBufferMakeStructureElement other ) : 
		    base( container, property_name, other )
      {

	  		_VCL_InitMembers( container, other );
      }

      public BlockBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) : 
		    base( container, handle )
	  {

			_VCL_InitMembers( container, null );
      }

      public BlockBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, BlockBufferMakeStructureElement other ) : 
		    base( container, handle, other )
      {

	  		_VCL_InitMembers( container, other );
      }


      public BlockBufferMakeStructureElement( IntPtr handle ) : 
		    base( handle )
	  {

			_VCL_InitMembers( null, null );
	  }

	  ~BlockBufferMakeStructureElement()
      {
         this.Dispose( false );
      }

      protected override void __INT_Disposed( bool disposing )
      {
			// The pin is disposed and its field cleared before base cleanup, so the pin is gone by
			// the time the base class disposes.
			OpenWire.Proxy.Pin.OWPinDispose((OpenWire.Proxy.Pin)__m_VCL_InputPin);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
      }
	}
}
