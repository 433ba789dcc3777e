/*
 * Wraps a native structure-building element for 8-bit signed integers. Its one OpenWire sink pin
 * is InputPin, and SetValue hands an sbyte to LocalImports.Int8MakeStructureElement. Each
 * constructor runs its base first, then _VCL_InitMembers, which builds and registers the pin. The
 * pin is unregistered or disposed in the matching hooks, always ahead of the base implementation.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class Int8MakeStructureElement : TypedMakeStructureElement
	{
		static Int8MakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName ( "TSLInt8MakeStructureElement", "Ixvotix.SignalLab.Int8MakeStructureElement" );
		}

		static public new void	____ForceInit____()
		{
		}

		/// <summary>
		/// Holds the pin behind InputPin. It is assigned in every constructor through
		/// _VCL_InitMembers and replaced whenever InputPin is set.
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

			// A fresh SinkPin owned by this element is created from the assigned value and
			// registered; the value itself is never placed in the field.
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
		/// Forwards to the native element behind Get_Own_Handle. The full sbyte range, -128 to 127,
		/// matches the import's parameter type.
		/// </summary>
		public void SetValue( sbyte AValue )
		{
			Ixvotix.SignalLab.LocalImports.Int8MakeStructureElement.SLStructure_o_TSLInt8MakeStructureElement_o_Method_o_SetValue_o_Int8(Get_Own_Handle(), AValue);
		}

		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister ( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Tells OpenWire this element's pin is deleted, then lets the base unregister its own
		/// pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted ( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}

		/// <summary>
		/// Runs after the base constructor in every overload. When other is given, the new pin is
		/// built from other.InputPin; otherwise it is built from this element and the name only.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, Int8MakeStructureElement other )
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

		public Int8MakeStructureElement () : base ()
		{
			_VCL_InitMembers( null, null );
		}

		public Int8MakeStructureElement ( Vcl.IVclContainer container ) : 
			base ( container )
		{
			_VCL_InitMembers( container, null );
		}

		public Int8MakeStructureElement ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public Int8MakeStructureElement ( Vcl.IVclContainer container, string property_name, Int8MakeStructureElement other ) : 
			base ( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public Int8MakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public Int8MakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle, Int8MakeStructureElement other ) :
			base ( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public Int8MakeStructureElement ( System.IntPtr handle ) : 
			base ( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Runs Dispose with false, the finalizer-path flag of the dispose pattern.
		/// </summary>
		~Int8MakeStructureElement()
		{
			this.Dispose( false );
		}

		/// <summary>
		/// Frees this class's pin first with OWPinDispose, then through VclProperty, and only then
		/// lets the base release its part.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose ( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement ( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
