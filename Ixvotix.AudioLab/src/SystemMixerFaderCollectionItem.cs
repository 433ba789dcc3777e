/*
 * Wraps a native fader item of a system mixer: an integer value with read-only minimum and
 * maximum, plus an OpenWire state pin. While there is no native handle, or while a buffer exists,
 * writes to Value go into VCL_TMP_Storage instead of the native object. VCL_PopulateStorage
 * snapshots the native value into that buffer. VCL_PopulateFromStorage writes a buffered value
 * back once a handle exists and then drops the buffer. Reads prefer an assigned buffered value,
 * then the native value, then zero.
 */
using System;
using System.ComponentModel;
using OpenWire;



namespace Ixvotix.AudioLab
{
	[ToolboxItem(false)]
	[Description("Fader Control that can be created and set by the user.")]
	public class SystemMixerFaderCollectionItem : SystemMixerCollectionItem
	{
		/// <summary>
		/// Reports storage while the buffer object exists, whether or not it holds a value.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return VCL_TMP_Storage != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Creates and seeds a buffer only if none exists, so an already buffered value is
			// kept. With a zero handle, the new buffer stays unassigned.
			if( VCL_TMP_Storage == null )
			{
				IntPtr Handle = Get_Own_Handle();
				VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
				if( Handle != IntPtr.Zero )
					VCL_TMP_Storage.Value.Set( Ixvotix.AudioLab.LocalImports.SystemMixerFaderCollectionItem.ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_GetProperty_o_Value( Handle ) );
			}

			base.VCL_PopulateStorage ( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			// Needs both a handle and a buffer. An unassigned buffer is dropped without a native
			// write. Example: Value set to 7 with no handle is buffered; on this call with a live
			// handle the native value becomes 7, and reads then go to the native object.
			if( ( Handle != IntPtr.Zero ) && ( VCL_TMP_Storage != null ))
			{
				if( VCL_TMP_Storage.Value.IsAssigned() )
					Ixvotix.AudioLab.LocalImports.SystemMixerFaderCollectionItem.ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_SetProperty_o_Value( Handle, VCL_TMP_Storage.Value.Get() );

				VCL_TMP_Storage = null;
			}

			base.VCL_PopulateFromStorage();
		}

		OpenWire.Proxy.StatePin __m_VCL_ValuePin;
		[Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), Description("Integer Progress State Pin for the value of the control."), Category("OpenWire")]
		public virtual OpenWire.Proxy.StatePin ValuePin
		{
			get
			{
				return __m_VCL_ValuePin;
			}

			// Unlike the other pin setters, this one creates and registers the new pin before the
			// old one is released through DisposeElement.
			set
			{
				OpenWire.Proxy.StatePin LVPin = ValuePin;
				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin", value);
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_ValuePin);
				Vcl.VclProperty.DisposeElement(ref LVPin);
			}
		}

		/// <summary>
		/// Buffer type whose Value field holds the stored integer and tracks whether one was
		/// assigned.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<int> Value;
		}

		/// <summary>
		/// Discards the buffer without writing any buffered value to the native object.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			VCL_TMP_Storage = null;

			base.VCL_DestroyIntStorage();
		}

		private __T_VCL_TMP_STORAGE__ VCL_TMP_Storage = null;
		[Description("Allows access to the value of the mixer item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable( false )]
		public virtual int Value
		{
			get
			{
				return __VCL_Getter_Value( 0 );
			}

			// With no handle and no buffer, a buffer is created first. Whenever a buffer exists
			// the value is stored there, even if a handle exists. Only with a handle and no buffer
			// does the value go straight to the native setter.
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( VCL_TMP_Storage == null ) )
					VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();

				if( VCL_TMP_Storage == null )
    				Ixvotix.AudioLab.LocalImports.SystemMixerFaderCollectionItem.ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_SetProperty_o_Value( Get_Own_Handle(), value );

				else
					VCL_TMP_Storage.Value.Set( value );

			}
		}

		/// <summary>
		/// Returns the buffered value if one is assigned, else the native value when a handle
		/// exists, else the given default; the Value getter passes 0.
		/// </summary>
		protected int __VCL_Getter_Value( int _default_value_ )
		{
			if( VCL_TMP_Storage != null )
			{
				if( VCL_TMP_Storage.Value.IsAssigned() )
					return VCL_TMP_Storage.Value.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
				return Ixvotix.AudioLab.LocalImports.SystemMixerFaderCollectionItem.ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_GetProperty_o_Value( Get_Own_Handle() );
			return _default_value_;
		}

		[Description("Returns the max value of the mixer item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden), Browsable( false )]
		public virtual int Max
		{
			get
			{
				// Max and Min are never buffered and go to the native getter even with a zero
				// handle.
				return Ixvotix.AudioLab.LocalImports.SystemMixerFaderCollectionItem.ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_GetProperty_o_Max( Get_Own_Handle() );
			}
		}

		[Browsable( false ), Description("Returns the min value of the mixer item."), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public virtual int Min
		{
			get
			{
				return Ixvotix.AudioLab.LocalImports.SystemMixerFaderCollectionItem.ALSystemMixer_o_TALSystemMixerFaderCollectionItem_o_GetProperty_o_Min( Get_Own_Handle() );
			}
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

		private void _VCL_InitMembers( Vcl.IVclContainer container, SystemMixerFaderCollectionItem other )
		{
			// An item created in a container that reports storage also starts buffered, so values
			// copied below land in its buffer.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
				VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				__m_VCL_ValuePin = new OpenWire.Proxy.StatePin( this, "ValuePin", other.ValuePin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_ValuePin );
				// A buffered source passes its value only if one is assigned. An unbuffered source
				// passes its native value when it has a handle or reports storage. The assignment
				// goes through the Value setter, so this item's own state decides whether it is
				// buffered or written natively.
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

		public SystemMixerFaderCollectionItem()
		{
			// No handle exists yet, so the buffer is created before initialisation and early Value
			// writes are kept.
			VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		public SystemMixerFaderCollectionItem( Vcl.IVclContainer container ) :
			base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public SystemMixerFaderCollectionItem( Vcl.IVclContainer container, string property_name ) :
			base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public SystemMixerFaderCollectionItem( Vcl.IVclContainer container, string property_name, SystemMixerFaderCollectionItem other ) :
			base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public SystemMixerFaderCollectionItem( Vcl.IVclContainer container, IntPtr handle ) :
			base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public SystemMixerFaderCollectionItem( Vcl.IVclContainer container, IntPtr handle, SystemMixerFaderCollectionItem other ) :
			base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public SystemMixerFaderCollectionItem( IntPtr handle ) :
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~SystemMixerFaderCollectionItem()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_ValuePin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_ValuePin );
			base.__INT_Disposed( disposing );
		}

        public override void VCLUpdate()
        {
			// After the base update, the pin is replaced by a newly registered one built without a
			// source pin.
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

        static SystemMixerFaderCollectionItem()
        {
			Vcl.TGlobalMap.RegisterVclName( "TALSystemMixerFaderCollectionItem", "Ixvotix.AudioLab.SystemMixerFaderCollectionItem" );
        }
    }

}
