/*
 * Wraps a native structure-building element for 32-bit integers. It offers one OpenWire sink pin,
 * InputPin, and a SetValue that passes an int through LocalImports.IntegerMakeStructureElement.
 * After each base constructor, _VCL_InitMembers creates and registers the pin. The pin hooks and
 * __INT_Disposed deal with this pin before calling the base versions.
 */
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
	[System.ComponentModel.ToolboxItem(false)]
	public class IntegerMakeStructureElement : TypedMakeStructureElement
	{
		static IntegerMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName ( "TSLIntegerMakeStructureElement", "Ixvotix.SignalLab.IntegerMakeStructureElement" );
		}

		static public new void	____ForceInit____()
		{
		}

		/// <summary>
		/// Field behind InputPin; every constructor sets it through _VCL_InitMembers.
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

			set
			{
				// The replacement is built and registered before the old pin, kept in temp, is
				// disposed. The field therefore never refers to a released pin during the swap.
				OpenWire.Proxy.SinkPin temp = this.InputPin;
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin ( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister ( __m_VCL_InputPin );
				Vcl.VclProperty.DisposeElement ( ref temp );
			}
		}

		/// <summary>
		/// Passes the int, anywhere from -2147483648 to 2147483647, with the handle from
		/// Get_Own_Handle to the native SetValue entry point.
		/// </summary>
		public void SetValue( int AValue )
		{
			Ixvotix.SignalLab.LocalImports.IntegerMakeStructureElement.SLStructure_o_TSLIntegerMakeStructureElement_o_Method_o_SetValue_o_Integer(Get_Own_Handle(), AValue);
		}

		/// <summary>
		/// This class's pin is registered ahead of the base's pins.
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
		/// Called last in each constructor, once the base is built. A given other supplies
		/// other.InputPin as the source of the new pin; with no other, the pin gets only this
		/// element and its name.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, IntegerMakeStructureElement other )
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

		public IntegerMakeStructureElement () : base ()
		{
			_VCL_InitMembers( null, null );
		}

		public IntegerMakeStructureElement ( Vcl.IVclContainer container ) : 
			base ( container )
		{
			_VCL_InitMembers( container, null );
		}

		public IntegerMakeStructureElement ( Vcl.IVclContainer container, string property_name ) : 
			base ( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public IntegerMakeStructureElement ( Vcl.IVclContainer container, string property_name, IntegerMakeStructureElement other ) : 
			base ( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public IntegerMakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle ) : 
			base ( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public IntegerMakeStructureElement ( Vcl.IVclContainer container, System.IntPtr handle, IntegerMakeStructureElement other ) :
			base ( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public IntegerMakeStructureElement ( System.IntPtr handle ) : 
			base ( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Calls Dispose(false), the dispose-pattern signal that cleanup comes from the finalizer.
		/// </summary>
		~IntegerMakeStructureElement()
		{
			this.Dispose( false );
		}

		/// <summary>
		/// Disposes this class's pin with OpenWire and VclProperty before handing cleanup to the
		/// base.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose ( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement ( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
		}
	}
}
