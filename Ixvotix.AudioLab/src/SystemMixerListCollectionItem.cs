/*
 * Wraps a native list item of a system mixer and exposes a boolean Value and an OpenWire state
 * pin. Writes are buffered in VCL_TMP_Storage while there is no native handle or while a buffer
 * exists. VCL_PopulateFromStorage pushes an assigned buffered value to the native object once a
 * handle exists, then drops the buffer. Reads prefer an assigned buffered value, then the native
 * value, then false. Pin setup runs in _VCL_InitMembers from every constructor, and the static
 * constructor links the native class name to this type.
 */
using System;
using System.ComponentModel;
using OpenWire;



namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("List Control that can be created and set by the user.")]
	public class SystemMixerListCollectionItem : SystemMixerCollectionItem
	{
		public override bool Get_Has_Storage()
		{
			return VCL_TMP_Storage != null;
		}

		/// <summary>
		/// Unlike the fader, this does not seed the new buffer from the native value. Until Value
		/// is written, reads skip the buffer and fall through to the handle or false.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( VCL_TMP_Storage == null )
				VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();

			base.VCL_PopulateStorage ( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			// Nothing happens here without both a handle and a buffer. Otherwise an assigned value
			// is written natively, and the buffer is dropped either way.
			if( ( Handle != IntPtr.Zero ) && ( VCL_TMP_Storage != null ))
			{
				if( VCL_TMP_Storage.Value.IsAssigned() )
					Ixvotix.AudioLab.LocalImports.SystemMixerListCollectionItem.ALSystemMixer_o_TALSystemMixerListCollectionItem_o_SetProperty_o_Value( Handle, VCL_TMP_Storage.Value.Get() );

				VCL_TMP_Storage = null;
			}

			base.VCL_PopulateFromStorage();
		}

		OpenWire.Proxy.StatePin __m_VCL_ValuePin;
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Boolean State Pin for the value of the control."), Category("OpenWire")]
		public virtual OpenWire.Proxy.StatePin ValuePin
		{
			get
			{
				return __m_VCL_ValuePin;
			}

			// Keeps the old pin and releases the field. It then creates and registers a pin from
			// the assigned one, and finally disposes the kept reference.
			set
			{
				OpenWire.Proxy.StatePin LVPin = ValuePin;
				Vcl.VclProperty.DisposeElement(ref __m_VCL_ValuePin);
				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin", value);
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_ValuePin);
				LVPin.Dispose();
			}
		}

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Value;
		}

		/// <summary>
		/// Drops buffered values without writing them natively.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			VCL_TMP_Storage = null;

			base.VCL_DestroyIntStorage();
		}

		private __T_VCL_TMP_STORAGE__ VCL_TMP_Storage = null;
		[Description("Allows access to the value of the mixer item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable( false )]
		public virtual bool Value
		{
			get
			{
				return __VCL_Getter_Value( false );
			}

			// Example: with no handle, setting true creates a buffer and stores true. With a
			// handle and no buffer, true goes straight to the native setter.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( VCL_TMP_Storage == null ) )
					VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();

				if( VCL_TMP_Storage == null )
    				Ixvotix.AudioLab.LocalImports.SystemMixerListCollectionItem.ALSystemMixer_o_TALSystemMixerListCollectionItem_o_SetProperty_o_Value( Get_Own_Handle(), value );

				else
					VCL_TMP_Storage.Value.Set( value );

			}
		}

		/// <summary>
		/// Lookup order is the assigned buffered value, then the native value when a handle exists,
		/// then the default; Value passes false.
		/// </summary>
		protected bool __VCL_Getter_Value( bool _default_value_ )
		{
			if( VCL_TMP_Storage != null )
			{
				if( VCL_TMP_Storage.Value.IsAssigned() )
					return VCL_TMP_Storage.Value.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.SystemMixerListCollectionItem.ALSystemMixer_o_TALSystemMixerListCollectionItem_o_GetProperty_o_Value( Get_Own_Handle() );
			return _default_value_;
		}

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

		private void _VCL_InitMembers( Vcl.IVclContainer container, SystemMixerListCollectionItem other )
		{
			// An item created in a container that reports storage inherits buffering from it.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin", other.ValuePin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ValuePin );
				// A buffered source passes its value only when one is assigned. Otherwise the
				// source's native value is read if it has a handle. The Value setter then buffers
				// or writes natively, depending on this item's own state.
				if( other.VCL_TMP_Storage != null ){
					if( other.VCL_TMP_Storage.Value.IsAssigned() )
						Value = other.VCL_TMP_Storage.Value.Get();
				}
				else
					if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
						Value = other.Value;
			}
			else
			{
				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ValuePin );
			}
		}

		public SystemMixerListCollectionItem()
		{
			// A default-constructed item has no handle, so it starts with a buffer that holds
			// early writes.
			VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public SystemMixerListCollectionItem( Vcl.IVclContainer container ) :
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public SystemMixerListCollectionItem( Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public SystemMixerListCollectionItem( Vcl.IVclContainer container, string property_name, SystemMixerListCollectionItem other ) :
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public SystemMixerListCollectionItem( Vcl.IVclContainer container, IntPtr handle ) :
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public SystemMixerListCollectionItem( Vcl.IVclContainer container, IntPtr handle, SystemMixerListCollectionItem other ) :
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public SystemMixerListCollectionItem( IntPtr handle ) :
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~SystemMixerListCollectionItem()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Disposes the pin through OpenWire and releases the field, then lets the base class
			// finish.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ValuePin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ValuePin );
			base.__INT_Disposed( disposing );
		}

        public override void VCLUpdate()
        {
			// The base update runs first. A fresh pin without a source then replaces the old one
			// and is registered.
			base.VCLUpdate();
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ValuePin );
			__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ValuePin );
        }

        /// <summary>
        /// Calling this empty method runs the static constructor first, which registers the name
        /// mapping.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        static SystemMixerListCollectionItem()
        {
			Vcl.TGlobalMap.RegisterVclName( "TALSystemMixerListCollectionItem", "Ixvotix.AudioLab.SystemMixerListCollectionItem" );
        }
    }

}
