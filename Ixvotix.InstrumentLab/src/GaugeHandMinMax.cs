/*
 * Holds a gauge hand's Min, Max and Enabled settings, caching them in a private storage object
 * while they cannot go to the native side and forwarding them through native get and set calls
 * otherwise. Each setter writes to storage whenever storage exists, creating it first if there is
 * no handle, and calls the native setter only when there is a handle and no storage. Each getter
 * returns an assigned cached value, then the native value, then a fixed default.
 * VCL_PopulateStorage snapshots native values before the handle is invalidated, and
 * VCL_PopulateFromStorage later replays the assigned slots through the setters. The constructors
 * decide through _VCL_InitMembers whether caching starts at once.
 */
using System;
using Vcl;
using OpenWire;
using OpenWire.Proxy;
using Ixvotix.InstrumentLab.LocalImports;

namespace Ixvotix.InstrumentLab
{
	/// <summary>
	/// Optional min/max range on a gauge hand. It follows the same pattern of caching values until
	/// a handle exists.
	/// </summary>
	[global::System.ComponentModel.ToolboxItem( false )]
	[global::System.ComponentModel.Description( "Gauge hand Min/Max properties class." )]
	public class GaugeHandMinMax : Ixvotix.BasicLab.BasicControlProperty
	{
		/// <summary>
		/// Containers and copies read this through Get_Has_Storage, as _VCL_InitMembers does, to
		/// decide whether to cache too.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Captures native values into new storage before the handle is invalidated. Existing
		/// storage is left untouched.
		/// </summary>
		public override void VCL_PopulateStorage( System.Boolean InvalidateHandle )
		{
			// Storage that already exists keeps its pending values rather than being overwritten
			// with native ones.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tmp = new __T_VCL_TMP_STORAGE__();
				if( Get_Own_Handle() != IntPtr.Zero )
				{
					// The storage field is still null at this point, so each getter reads the
					// native value instead of the empty new slots.
					tmp.Min.Set( Min );
					tmp.Max.Set( Max );
					tmp.Enabled.Set( Enabled );
				}
				__VCL_TMP_Storage__ = tmp;
			}
			// The base class runs its own population after this object's storage is in place.
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		/// <summary>
		/// Sends cached values to the native instance once a handle exists. Without a handle, or
		/// without storage, only the base class runs.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			if( handle != IntPtr.Zero && ( __VCL_TMP_Storage__ != null ))
			{
				__T_VCL_TMP_STORAGE__ tmp = __VCL_TMP_Storage__;
				// Cleared first, so the setters below reach the native control instead of the
				// cache.
				__VCL_TMP_Storage__ = null;

				// Unassigned slots are skipped, so the native side keeps its own value for
				// anything never set.
				if( tmp.Min.IsAssigned() )
					Min = tmp.Min.Get();
				if( tmp.Max.IsAssigned() )
					Max = tmp.Max.Get();
				if( tmp.Enabled.IsAssigned() )
					Enabled = tmp.Enabled.Get();
			}
			base.VCL_PopulateFromStorage();
		}

		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
		[global::System.ComponentModel.DefaultValue( 0.0 )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Description( "Specifies the minimal value the component can hold." )]
		public virtual System.Double Min
		{
			get
			{
				// Returns 0 when there is neither an assigned cached value nor a handle.
				return((System.Double)( __VCL_Getter_Min(0) ));
			}
			set
			{
				// For example, setting Min to 5 before any handle exists creates storage and
				// assigns its Min slot. Reading Min then returns 5, and VCL_PopulateFromStorage
				// later sends 5 to the native side.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				// Storage takes priority even when a handle is present, as it is between
				// VCL_PopulateStorage and VCL_PopulateFromStorage.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Min.Set( value );
					return;
				}
				// Reached only with a handle and no storage.
				LocalImports.GaugeHandMinMax.ILAnalogInstrument_o_TILGaugeHandMinMax_o_SetProperty_o_Min( Get_Own_Handle(), value );
			}
		}
		protected System.Double __VCL_Getter_Min(System.Double _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Min.IsAssigned() )
					return __VCL_TMP_Storage__.Min.Get();
			// When storage exists but this slot is unassigned, the native value is still read if
			// there is a handle.
			return Get_Own_Handle() != IntPtr.Zero ? LocalImports.GaugeHandMinMax.ILAnalogInstrument_o_TILGaugeHandMinMax_o_GetProperty_o_Min(Get_Own_Handle()) : _default_value_;
		}
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
		[global::System.ComponentModel.DefaultValue( 100.0 )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Description( "Specifies the maximal value the component can hold." )]
		public virtual System.Double Max
		{
			get
			{
				// Returns 100 when there is neither an assigned cached value nor a handle.
				return((System.Double)( __VCL_Getter_Max(100) ));
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Max.Set( value );
					return;
				}
				LocalImports.GaugeHandMinMax.ILAnalogInstrument_o_TILGaugeHandMinMax_o_SetProperty_o_Max( Get_Own_Handle(), value );
			}
		}
		protected System.Double __VCL_Getter_Max(System.Double _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Max.IsAssigned() )
					return __VCL_TMP_Storage__.Max.Get();
			return Get_Own_Handle() != IntPtr.Zero ? LocalImports.GaugeHandMinMax.ILAnalogInstrument_o_TILGaugeHandMinMax_o_GetProperty_o_Max(Get_Own_Handle()) : _default_value_;
		}
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( global::System.Drawing.Design.UITypeEditor ) )]
		[global::System.ComponentModel.DefaultValue( (System.Boolean)(false) )]
		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.Description( "Enables or disables the Min/Max range." )]
		public virtual System.Boolean Enabled
		{
			// Defaults to false, so the range is off until enabled.
			get
			{
				return((System.Boolean)( __VCL_Getter_Enabled(false) ));
			}
			set
			{
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}
				LocalImports.GaugeHandMinMax.ILAnalogInstrument_o_TILGaugeHandMinMax_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}
		protected System.Boolean __VCL_Getter_Enabled(System.Boolean _default_value_)
		{
			if( __VCL_TMP_Storage__ != null )
				if( __VCL_TMP_Storage__.Enabled.IsAssigned() )
					return __VCL_TMP_Storage__.Enabled.Get();
			return Get_Own_Handle() != IntPtr.Zero ? LocalImports.GaugeHandMinMax.ILAnalogInstrument_o_TILGaugeHandMinMax_o_GetProperty_o_Enabled(Get_Own_Handle()) : _default_value_;
		}

		/// <summary>
		/// Discards cached values without sending them to the native side.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}

		/// <summary>
		/// When the container is itself caching, this object caches too, so writes wait for the
		/// handle. The assigned values of other are then copied across.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, GaugeHandMinMax other )
		{
			// A caching container makes this object cache too, so the values copied below wait for
			// the handle.
			if( ( (object)container != null ) && container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if( (object)other != null )
			{
				// Only entries that other has assigned are copied from its cache, leaving the rest
				// at their defaults.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Min.IsAssigned() )
						Min = other.__VCL_TMP_Storage__.Min.Get();
					if( other.__VCL_TMP_Storage__.Max.IsAssigned() )
						Max = other.__VCL_TMP_Storage__.Max.Get();
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero )) {
					// other has no cache here, so its getters return native values. These
					// assignments go through this object's setters and are cached if this object
					// has storage.
					Min = other.Min;
					Max = other.Max;
					Enabled = other.Enabled;
				}
			}
		}
		
		/// <summary>
		/// No handle exists yet, so storage is created before any value can be set.
		/// </summary>
		public GaugeHandMinMax() : base()
		{
			// The parameterless form always starts with storage. Every set is cached until a
			// handle is populated.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			// With no container and no source, this call changes nothing.
			_VCL_InitMembers( null, null );
		}
		public GaugeHandMinMax( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public GaugeHandMinMax( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		/// <summary>
		/// Copies the assigned values of other after deciding on storage from the container.
		/// </summary>
		public GaugeHandMinMax( IVclContainer container, string property_name, GaugeHandMinMax other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public GaugeHandMinMax( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public GaugeHandMinMax( IVclContainer container, IntPtr handle, GaugeHandMinMax other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		/// <summary>
		/// No container is given, so no storage is created here and the setters depend on whether
		/// the handle is nonzero.
		/// </summary>
		public GaugeHandMinMax( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// Registers the mapping from the native class name to this type before any instance is
		/// created.
		/// </summary>
		static GaugeHandMinMax()
		{
			Vcl.TGlobalMap.RegisterVclName("TILGaugeHandMinMax", "Ixvotix.InstrumentLab.GaugeHandMinMax");
		}
		
		/// <summary>
		/// Calling this empty method runs the static constructor and so its registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}
		
		/// <summary>
		/// Per-property slots, each tracking whether it has been assigned.
		/// </summary>
		class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Double> Min;
			public Vcl.VclTmpStorage<System.Double> Max;
			public Vcl.VclTmpStorage<System.Boolean> Enabled;
		}
		#pragma warning disable
		/// <summary>
		/// While null, the setters send values straight to the native side when a handle exists.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	}
}
