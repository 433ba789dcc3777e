/*
 * Wraps a native auto-reset settings object with two properties, Enabled and Interval, and keeps
 * their values in temporary storage while no native object is bound. Each setter writes into that
 * storage when it exists, or creates it when there is no handle. Only when there is a handle and
 * no storage does a setter call the native import. Each getter reads an assigned storage slot
 * first, then the native object, then a fixed default. VCL_PopulateStorage snapshots live values
 * into storage, and VCL_PopulateFromStorage replays the assigned slots once a handle exists. Every
 * constructor ends in _VCL_InitMembers, which can copy values from another instance.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
	[Description("Auto reset properties class.")]
	[ToolboxItem(false)]
	public class GaugeMinMaxAutoReset : VclProperty
	{
		/// <summary>
		/// Registers the native class name against this wrapper type so the runtime can build a
		/// GaugeMinMaxAutoReset for a native instance of that class.
		/// </summary>
		static GaugeMinMaxAutoReset()
		{
			TGlobalMap.RegisterVclName( "TILGaugeMinMaxAutoReset", "Ixvotix.InstrumentLab.GaugeMinMaxAutoReset" );
		}

		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Each slot records whether it was set, which lets getters and replay tell an explicit
		/// value from the default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public VclTmpStorage<bool> Enabled;
			public VclTmpStorage<int> Interval;
		}

		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// True as soon as the storage object exists, even if no slot in it has been assigned.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return !( __VCL_TMP_Storage__ == null );
		}

		/// <summary>
		/// Existing storage is left as it is, so values written while no handle existed are not
		/// overwritten by the live values.
		/// </summary>
		public override void VCL_PopulateStorage( bool InvalidateHandle  )
        {
			if( __VCL_TMP_Storage__ == null )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					__VCL_TMP_Storage__.Enabled.Set( Enabled );
					__VCL_TMP_Storage__.Interval.Set( Interval );
				}
			}

			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Without a handle this does nothing, and the storage stays in place for a later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr Handle = Get_Own_Handle();
			if( ( Handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ tempStorage = __VCL_TMP_Storage__;
				__VCL_TMP_Storage__ = null;
				// Storage was detached just above, so these setters write straight to the native
				// object.
				if( tempStorage.Enabled.IsAssigned() ) Enabled = tempStorage.Enabled.Get();
				if( tempStorage.Interval.IsAssigned() ) Interval = tempStorage.Interval.Get();
			}

			base.VCL_PopulateFromStorage();
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[DefaultValue( true )]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[Description("Enables/Disables the auto reset.")]
		[Browsable(true)]
		public virtual  bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled(true);
			}
			set
			{
				// With a handle but storage still present, the value is kept in storage and
				// reaches the native object only when the storage is replayed.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}

				Ixvotix.InstrumentLab.LocalImports.GaugeMinMaxAutoReset.ILAnalogInstrument_o_TILGaugeMinMaxAutoReset_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// For example, a fresh parameterless instance has no handle and an empty slot, so Enabled
		/// returns true.
		/// </summary>
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Enabled.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Enabled.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return Ixvotix.InstrumentLab.LocalImports.GaugeMinMaxAutoReset.ILAnalogInstrument_o_TILGaugeMinMaxAutoReset_o_GetProperty_o_Enabled( Get_Own_Handle() );
			}

			return _default_value_;
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible)]
		[Browsable(true)]
		[Description("Specifies the time interval before auto resetting.")]
		[DefaultValue( 1500 )]
		[Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual  int Interval
		{
			get
			{
				// The default is 1500. The setter does not check the range, so zero or negative
				// values pass through as given.
				return __VCL_Getter_Interval(1500);
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Interval.Set( value );
					return;
				}

				Ixvotix.InstrumentLab.LocalImports.GaugeMinMaxAutoReset.ILAnalogInstrument_o_TILGaugeMinMaxAutoReset_o_SetProperty_o_Interval( Get_Own_Handle(), value );
			}
		}

		/// <summary>
		/// For example, setting Interval to 500 before a handle exists stores 500 and the getter
		/// returns 500. After VCL_PopulateFromStorage, the native object receives 500.
		/// </summary>
		protected int __VCL_Getter_Interval( int _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Interval.IsAssigned() )
			{
				return __VCL_TMP_Storage__.Interval.Get();
			}

			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return Ixvotix.InstrumentLab.LocalImports.GaugeMinMaxAutoReset.ILAnalogInstrument_o_TILGaugeMinMaxAutoReset_o_GetProperty_o_Interval( Get_Own_Handle() );
			}

			return _default_value_;
		}

        /// <summary>
        /// Any stored values that have not yet been replayed are lost.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Creates storage when the container is still storage-backed. Values are then copied from
        /// other: its assigned stored slots if it has storage, otherwise its live values.
        /// </summary>
        private void _VCL_InitMembers( IVclContainer container, GaugeMinMaxAutoReset other )
        {
			if( ( container != null ) && container.Get_Has_Storage() )
			{
				// A container that still uses storage gets storage here too, so the copies below
				// are held until the container is populated.
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}

            if( other != null )
            {
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
					if( other.__VCL_TMP_Storage__.Interval.IsAssigned() ) Interval = other.__VCL_TMP_Storage__.Interval.Get();
				}
				else
				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
				{
					Enabled = other.Enabled;
					Interval = other.Interval;
				}
			}
        }

        public GaugeMinMaxAutoReset()
        {
			// The parameterless constructor always starts storage-backed, so every set is held
			// until the storage is populated into a native object.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

		public GaugeMinMaxAutoReset( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public GaugeMinMaxAutoReset( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public GaugeMinMaxAutoReset( IVclContainer container, string property_name, GaugeMinMaxAutoReset other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Storage is created only when the container has storage; a null container leaves every
		/// write going to the handle.
		/// </summary>
		public GaugeMinMaxAutoReset( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public GaugeMinMaxAutoReset( IVclContainer container, IntPtr handle, GaugeMinMaxAutoReset other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public GaugeMinMaxAutoReset( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }
	}
}
