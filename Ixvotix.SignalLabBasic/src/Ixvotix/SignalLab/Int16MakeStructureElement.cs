/*
 * Wraps a native structure-building element for 16-bit signed integers. It exposes one OpenWire
 * sink pin, InputPin, and a SetValue method that forwards a short through
 * LocalImports.Int16MakeStructureElement. Every constructor runs its base constructor first and
 * then _VCL_InitMembers, which creates and registers the pin. The register, unregister and dispose
 * hooks each handle this pin before calling the base version.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class Int16MakeStructureElement : TypedMakeStructureElement
	{
		static Int16MakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName ( "TSLInt16MakeStructureElement", "Ixvotix.SignalLab.Int16MakeStructureElement" );
		}

		static public new void	____ForceInit____()
		{
		}

		/// <summary>
		/// Backing field for InputPin. _VCL_InitMembers fills it in every constructor, and the
		/// setter replaces it.
		/// </summary>
		OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		[System.ComponentModel.Category("OpenWire")]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		virtual public OpenWire.Proxy.SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin;
			}

			// The assigned pin is not stored itself. A new SinkPin owned by this element is built
			// from it and registered, so the field always holds a pin created here.
			set
			{
				OpenWire.Proxy.SinkPin temp = this.InputPin;
				Vcl.VclProperty.DisposeElement ( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin ( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister ( __m_VCL_InputPin );
				temp.Dispose();
			}
		}

		/// <summary>
		/// Sends the value to the native element addressed by Get_Own_Handle. Any short, from
		/// -32768 to 32767, is passed as declared in the import.
		/// </summary>
		public void SetValue( short AValue )
		{
			Ixvotix.SignalLab.LocalImports.Int16MakeStructureElement.SLStructure_o_TSLInt16MakeStructureElement_o_Method_o_SetValue_o_Int16(Get_Own_Handle(), AValue);
		}

		/// <summary>
		/// Registers this class's pin before letting the base register its own.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister ( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted ( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Called at the end of every constructor, after the base constructor has run. A non-null
		/// other gives a pin built from other.InputPin; a null other gives one built from this
		/// element and the name alone.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, Int16MakeStructureElement other )
		{
			if ( other != null )
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin ( this, "InputPin", other.InputPin );
				OpenWire.Proxy.Pin.OWPinRegister ( __m_VCL_InputPin );
			}
			else
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin ( this, "InputPin" );
				OpenWire.Proxy.Pin.OWPinRegister ( __m_VCL_InputPin );
			}
		}

		public Int16MakeStructureElement () : base ()
		{
			_VCL_InitMembers( null, null );
		}

		public Int16MakeStructureElement ( Vcl.IVclContainer container ) : 
			base ( container )
		{
			_VCL_InitMembers( container, null );
		}

		public Int16MakeStructureElement ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public Int16MakeStructureElement ( Vcl.IVclContainer container, string property_name, Int16MakeStructureElement other ) : 
			base ( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public Int16MakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public Int16MakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle, Int16MakeStructureElement other ) :
			base ( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public Int16MakeStructureElement ( System.IntPtr handle ) : 
			base ( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Passes false, the dispose-pattern flag for the finalizer path, on to Dispose.
		/// </summary>
		~Int16MakeStructureElement()
		{
			this.Dispose( false );
		}

		/// <summary>
		/// Releases the pin through OpenWire and then through VclProperty before the base cleanup
		/// runs, while the base object is still intact.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose ( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement ( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
