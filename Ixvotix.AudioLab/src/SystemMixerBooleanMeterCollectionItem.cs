/*
 * Wraps a native boolean meter item of a system mixer and exposes its read-only value and an
 * OpenWire source pin. The value is read straight from the native object through the handle, with
 * no buffering. The pin is created and registered in _VCL_InitMembers, which every constructor
 * calls after the base constructor. It is registered and unregistered through the two pin hooks,
 * recreated by VCLUpdate, and released in __INT_Disposed. The static constructor links the native
 * class name to this type in a global map.
 */
using System;
using System.ComponentModel;
using OpenWire;



namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("Boolean Meter Control that can be created and set by the user.")]
	public class SystemMixerBooleanMeterCollectionItem : SystemMixerCollectionItem
	{
		/// <summary>
		/// Holds the currently registered source pin, which the setter, VCLUpdate and
		/// initialisation replace.
		/// </summary>
		OpenWire.Proxy.SourcePin __m_VCL_ValuePin;
		[Browsable(true), Category("OpenWire"), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Boolean Progress Source Pin for the value of the control.")]
		public virtual OpenWire.Proxy.SourcePin ValuePin
		{
			get
			{
				return __m_VCL_ValuePin;
			}

			// Keeps a reference to the old pin and releases the field. It then builds and
			// registers a new pin from the assigned one, and finally disposes the kept reference.
			set
			{
				OpenWire.Proxy.SourcePin LVPin = ValuePin;
				Vcl.VclProperty.DisposeElement(ref __m_VCL_ValuePin);
				__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin", value);
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_ValuePin);
				LVPin.Dispose();
			}
		}

		[Description("Allows access to the value of the mixer item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable( false )]
		public virtual bool Value
		{
			get
			{
				// There is no stored fallback here: the native getter receives whatever
				// Get_Own_Handle returns.
				return Ixvotix.AudioLab.LocalImports.SystemMixerBooleanMeterCollectionItem.ALSystemMixer_o_TALSystemMixerBooleanMeterCollectionItem_o_GetProperty_o_Value( Get_Own_Handle() );
			}
		}

		/// <summary>
		/// This item's pin is registered before the base class registers its own pins, and
		/// unregistering below follows the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ValuePin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_ValuePin );
			base._VCL_UnRegisterPins();
		}

		private void _VCL_InitMembers( Vcl.IVclContainer container, SystemMixerBooleanMeterCollectionItem other )
		{
			// When copying, the new pin is built from the other item's pin; otherwise it starts
			// without a source. Either way it is registered at once.
			if( other != null )
			{
				__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin", other.ValuePin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ValuePin );
			}
			else
			{
				__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ValuePin );
			}
		}

		public SystemMixerBooleanMeterCollectionItem()
		{
			_VCL_InitMembers( null, null );
		}

		public SystemMixerBooleanMeterCollectionItem( Vcl.IVclContainer container ) :
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public SystemMixerBooleanMeterCollectionItem( Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public SystemMixerBooleanMeterCollectionItem( Vcl.IVclContainer container, string property_name, SystemMixerBooleanMeterCollectionItem other ) :
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public SystemMixerBooleanMeterCollectionItem( Vcl.IVclContainer container, IntPtr handle ) :
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public SystemMixerBooleanMeterCollectionItem( Vcl.IVclContainer container, IntPtr handle, SystemMixerBooleanMeterCollectionItem other ) :
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public SystemMixerBooleanMeterCollectionItem( IntPtr handle ) :
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// On the finalizer path this passes false, as opposed to an explicit Dispose call.
		/// </summary>
		~SystemMixerBooleanMeterCollectionItem()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// The pin goes through OpenWire disposal before its field is released and the base
			// class cleans up.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ValuePin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ValuePin );
			base.__INT_Disposed( disposing );
		}

        public override void VCLUpdate()
        {
			// The base update runs first. The pin is then replaced by one built without a source
			// pin argument, and that pin is registered.
			base.VCLUpdate();
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ValuePin );
			__m_VCL_ValuePin = new OpenWire.Proxy.SourcePin( this, "ValuePin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ValuePin );
        }
        
        /// <summary>
        /// Has no body. Calling it still makes the runtime run the static constructor below first,
        /// which registers the name mapping.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        static SystemMixerBooleanMeterCollectionItem()
        {
			Vcl.TGlobalMap.RegisterVclName( "TALSystemMixerBooleanMeterCollectionItem", "Ixvotix.AudioLab.SystemMixerBooleanMeterCollectionItem" );
        }
    }

}
