/*
 * Managed wrappers for ASIO device settings objects that live in a native library, each holding a
 * native handle that is passed to P/Invoke declarations in nested LocalImports classes. The
 * writable settings (UseCurrent, Rate, Enabled) share one scheme: while there is no handle, values
 * are held in a private per-class buffer. VCL_PopulateStorage copies live native values into that
 * buffer, and VCL_PopulateFromStorage pushes buffered values back once a handle exists. Getters
 * read the buffer first, then the native object, then a fixed default. The clock source types are
 * read-only views that query the native side on every access.
 */
using SystemType = System.IntPtr;

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Base for optional ASIO settings with one buffered boolean, UseCurrent; ASIOSampleRate
	/// derives from it and adds Rate with a buffer of its own, separate from this one.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Type for optional ASIO properties.")]
	public class ASIOOptionalProperty : Vcl.VclProperty
	{
		/// <summary>
		/// Runs once before the type is first used and registers the pairing of the native class
		/// name with this managed type name in Vcl.TGlobalMap.
		/// </summary>
		static ASIOOptionalProperty()
		{
			Vcl.TGlobalMap.RegisterVclName("TALASIOOptionalProperty", "Ixvotix.AudioLab.ASIOOptionalProperty");
		}

		/// <summary>
		/// The body is empty, but calling any static member forces the static constructor to run,
		/// so a call here makes sure the name registration above has happened.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Reports only whether this class's own buffer exists; a derived class that overrides it
		/// reports its own buffer instead, so the answer depends on the runtime type.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Creates a buffer only if none exists, so repeated calls never overwrite values that are
		/// already buffered. This level's buffer is in place before the base call runs, and
		/// InvalidateHandle is only passed on to the base.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ new_tmp_storage = new __T_VCL_TMP_STORAGE__( );
		
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// The buffer field is still null at this point, so reading UseCurrent here
					// goes to the native getter and captures the live value.
					new_tmp_storage.UseCurrent.Set( UseCurrent );
				}

				__VCL_TMP_Storage__ = new_tmp_storage;
			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		/// <summary>
		/// Applies buffered values to the native object and drops the buffer, reversing
		/// VCL_PopulateStorage; with no handle or no buffer this level does nothing, but the base
		/// is still called.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			SystemType _Handle = Get_Own_Handle();
			if( ( _Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ old_tmp_storage = __VCL_TMP_Storage__;

				// The buffer must be cleared before the assignment below, because the UseCurrent
				// setter writes into any existing buffer; with the buffer still set, the value
				// would be buffered again instead of reaching the native object.
				__VCL_TMP_Storage__ = null;
				// Unassigned entries are skipped, so an empty buffer leaves the native value
				// unchanged.
				if( old_tmp_storage.UseCurrent.IsAssigned() )
				{
					UseCurrent = old_tmp_storage.UseCurrent.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}

		#region properties
		/// <summary>
		/// DefaultValue(true) must match the default passed to __VCL_Getter_UseCurrent; the
		/// designer compares against it to decide whether the property needs serializing.
		/// </summary>
		[System.ComponentModel.Description("Specifies if the current device settings will be used.")]
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual bool UseCurrent
		{
			get { return __VCL_Getter_UseCurrent(true); }
			// There are three cases: with no handle and no buffer, a buffer is created so the
			// value is kept; with a buffer, whether or not there is a handle, the value goes only
			// to the buffer; with a handle and no buffer, it is written straight to the native
			// object.
			set 
			{ 
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__( );
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.UseCurrent.Set( value );
					return;
				}

				LocalImports.ASIOOptionalProperty.ALASIOAudioDevice_o_TALASIOOptionalProperty_o_SetProperty_o_UseCurrent( Get_Own_Handle(), value ); 
			}
		}

		/// <summary>
		/// Values are resolved in order: an assigned buffered value, then the native value when a
		/// handle exists, then the caller's default. Example: a default-constructed instance with
		/// nothing set returns true; after UseCurrent = false, it returns false from the buffer,
		/// even if a handle is later attached before VCL_PopulateFromStorage runs.
		/// </summary>
		protected bool __VCL_Getter_UseCurrent( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.UseCurrent.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.UseCurrent.Get();
			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.ASIOOptionalProperty.ALASIOAudioDevice_o_TALASIOOptionalProperty_o_GetProperty_o_UseCurrent( Get_Own_Handle() );
			}

			return _default_value_;
		}
		#endregion properties 

		/// <summary>
		/// Holds this class's buffered values; IsAssigned on a field separates a value that was set
		/// from one that never was, so an unset flag is not mistaken for false.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> UseCurrent;
		};
 
		/// <summary>
		/// Null means no buffering, so property access goes to the native handle. Being private,
		/// each class in the hierarchy keeps an independent buffer for its own properties.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		/// <summary>
		/// Drops this level's buffer, discarding any values not yet applied by
		/// VCL_PopulateFromStorage, then lets the base handle its own.
		/// </summary>
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Every constructor calls this after its base constructor. A buffer is created only when
		/// the container reports storage; with a null container, whatever the constructor already
		/// set is kept. UseCurrent is then copied from other: a buffered value if other has one
		/// assigned, otherwise the value read through other's property when other reports storage
		/// or has a handle. If other has a buffer but UseCurrent was never assigned in it, nothing
		/// is copied and the default stays.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, ASIOOptionalProperty other )
		{
			if( container != null )
      {
			  if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__( );
      }

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.UseCurrent.IsAssigned() )
					{
						// The setter sends this to this instance's buffer or native object,
						// following the rules in the UseCurrent setter.
						UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();
						return;
					}
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					UseCurrent = other.UseCurrent;
				}
			}
		}

		/// <summary>
		/// The parameterless form always starts with an empty buffer, so values set before any
		/// handle exists are buffered.
		/// </summary>
		public ASIOOptionalProperty() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__( );

			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// With a container, whether values are buffered depends on container.Get_Has_Storage()
		/// inside _VCL_InitMembers.
		/// </summary>
		public ASIOOptionalProperty( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIOOptionalProperty( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		/// <summary>
		/// Copy form: other goes to the base first, then UseCurrent is copied as described in
		/// _VCL_InitMembers.
		/// </summary>
		public ASIOOptionalProperty( Vcl.IVclContainer container, string property_name, ASIOOptionalProperty other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ASIOOptionalProperty( Vcl.IVclContainer container, SystemType handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
    
		public ASIOOptionalProperty( Vcl.IVclContainer container, SystemType handle, ASIOOptionalProperty other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// With a handle only, no buffer is created, so UseCurrent reads and writes go directly to
		/// the native object.
		/// </summary>
		public ASIOOptionalProperty( SystemType handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}

namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		/// <summary>
		/// P/Invoke entry points for the native UseCurrent property, each taking the native
		/// instance handle as its first argument. bool uses default marshaling as a 4-byte Win32
		/// BOOL, and SetLastError=true makes the runtime save the native last error for
		/// Marshal.GetLastWin32Error.
		/// </summary>
		class ASIOOptionalProperty
		{
			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOOptionalProperty_o_GetProperty_o_UseCurrent", SetLastError=true)]
			public static extern bool ALASIOAudioDevice_o_TALASIOOptionalProperty_o_GetProperty_o_UseCurrent( SystemType _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOOptionalProperty_o_SetProperty_o_UseCurrent", SetLastError=true)]
			public static extern void ALASIOAudioDevice_o_TALASIOOptionalProperty_o_SetProperty_o_UseCurrent( SystemType _Instance, bool _Value );

		}
	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Adds a buffered Rate to the optional-property base. Each override here handles Rate and then
	/// calls the base, so one call covers both Rate and UseCurrent.
	/// </summary>
	[System.ComponentModel.Description("Desired sample rate.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class ASIOSampleRate : ASIOOptionalProperty
	{
		static ASIOSampleRate()
		{
			Vcl.TGlobalMap.RegisterVclName("TALASIOSampleRate", "Ixvotix.AudioLab.ASIOSampleRate");
		}

		public new static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Overrides the base check with Rate's buffer only, so an instance whose Rate buffer is
		/// null reports no storage even if the base level still buffers UseCurrent.
		/// </summary>
		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		/// <summary>
		/// Does for Rate what the base does for UseCurrent; this level's buffer is created and
		/// filled before base.VCL_PopulateStorage handles UseCurrent.
		/// </summary>
		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ new_tmp_storage = new __T_VCL_TMP_STORAGE__( );
		
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// The buffer field is still null here, so Rate reads the native value.
					new_tmp_storage.Rate.Set( Rate );
				}

				__VCL_TMP_Storage__ = new_tmp_storage;
			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			SystemType _Handle = Get_Own_Handle();
			if( ( _Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ old_tmp_storage = __VCL_TMP_Storage__;

				// Cleared first so the Rate assignment below skips the buffer and calls the native
				// setter.
				__VCL_TMP_Storage__ = null;
				if( old_tmp_storage.Rate.IsAssigned() )
				{
					Rate = old_tmp_storage.Rate.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}

		#region properties
		/// <summary>
		/// 44100d here and the literal 44100 passed to the getter must stay equal for the designer
		/// to treat the default correctly.
		/// </summary>
		[System.ComponentModel.DefaultValue( 44100d )]
		[System.ComponentModel.Description("Specifies the desired sample rate.")]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Browsable(true)]
		public virtual double Rate
		{
			// Yields 44100 when there is neither a buffered value nor a handle; a buffered Rate
			// wins over the native value even when a handle exists.
			get { return __VCL_Getter_Rate(44100); }
			set 
			{ 
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__( );
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Rate.Set( value );
					return;
				}

				LocalImports.ASIOSampleRate.ALASIOAudioDevice_o_TALASIOSampleRate_o_SetProperty_o_Rate( Get_Own_Handle(), value ); 
			}
		}

		protected double __VCL_Getter_Rate( double _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Rate.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.Rate.Get();
			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.ASIOSampleRate.ALASIOAudioDevice_o_TALASIOSampleRate_o_GetProperty_o_Rate( Get_Own_Handle() );
			}

			return _default_value_;
		}

		/// <summary>
		/// Has no buffer and no default: every read is a native call on the current handle, so it
		/// reflects the device only while a handle is held; it is hidden from the designer and not
		/// serialized.
		/// </summary>
		[System.ComponentModel.Description("Returns the current running sample rate.")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		public virtual double RunningSampleRate
		{
			get { return LocalImports.ASIOSampleRate.ALASIOAudioDevice_o_TALASIOSampleRate_o_GetProperty_o_RunningSampleRate( Get_Own_Handle() ); }
		}
		#endregion properties 

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<double> Rate;
		};
 
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Applies the base's copy rules to Rate; for the forms that take other, the base
		/// constructor has already run its own version for UseCurrent with the same other.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, ASIOSampleRate other )
		{
			if( container != null )
      {
			  if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__( );
      }

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Rate.IsAssigned() )
					{
						Rate = other.__VCL_TMP_Storage__.Rate.Get();
						return;
					}
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					Rate = other.Rate;
				}
			}
		}

		/// <summary>
		/// The base parameterless constructor has already given the base level an empty buffer;
		/// this adds an empty Rate buffer, so both settings are buffered until a handle exists.
		/// </summary>
		public ASIOSampleRate() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__( );

			_VCL_InitMembers( null, null );
		}

		public ASIOSampleRate( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIOSampleRate( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public ASIOSampleRate( Vcl.IVclContainer container, string property_name, ASIOSampleRate other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ASIOSampleRate( Vcl.IVclContainer container, SystemType handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
    
		public ASIOSampleRate( Vcl.IVclContainer container, SystemType handle, ASIOSampleRate other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// With a handle only, neither level creates a buffer, so Rate and UseCurrent both go
		/// straight to the native object.
		/// </summary>
		public ASIOSampleRate( SystemType handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}

namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		/// <summary>
		/// The double values cross the native boundary by value with no conversion;
		/// RunningSampleRate has only a getter entry point.
		/// </summary>
		class ASIOSampleRate
		{
			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOSampleRate_o_GetProperty_o_Rate", SetLastError=true)]
			public static extern double ALASIOAudioDevice_o_TALASIOSampleRate_o_GetProperty_o_Rate( SystemType _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOSampleRate_o_SetProperty_o_Rate", SetLastError=true)]
			public static extern void ALASIOAudioDevice_o_TALASIOSampleRate_o_SetProperty_o_Rate( SystemType _Instance, double _Value );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOSampleRate_o_GetProperty_o_RunningSampleRate", SetLastError=true)]
			public static extern double ALASIOAudioDevice_o_TALASIOSampleRate_o_GetProperty_o_RunningSampleRate( SystemType _Instance );

		}
	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>
	/// A collection item with one buffered flag, Enabled, using the same buffer-or-native scheme as
	/// the settings above; ASIOOutputChannelItem and ASIOInputChannelItem derive from it.
	/// </summary>
	[System.ComponentModel.Description("ASIO channel.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class ASIOChannelItem : Vcl.VclCollectionItem
	{
		static ASIOChannelItem()
		{
			Vcl.TGlobalMap.RegisterVclName("TALASIOChannelItem", "Ixvotix.AudioLab.ASIOChannelItem");
		}

		public new static void ____ForceInit____()
		{
		}

		public override bool Get_Has_Storage()
		{
			return ( __VCL_TMP_Storage__ != null );
		}

		public override void VCL_PopulateStorage(bool InvalidateHandle)
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ new_tmp_storage = new __T_VCL_TMP_STORAGE__( );
		
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					// The buffer is still null, so Enabled reads the native value here.
					new_tmp_storage.Enabled.Set( Enabled );
				}

				__VCL_TMP_Storage__ = new_tmp_storage;
			}

			base.VCL_PopulateStorage(InvalidateHandle);
		}

		public override void VCL_PopulateFromStorage()
		{
			SystemType _Handle = Get_Own_Handle();
			if( ( _Handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ old_tmp_storage = __VCL_TMP_Storage__;

				// Cleared before the assignment so that the Enabled setter reaches the native
				// object instead of re-buffering.
				__VCL_TMP_Storage__ = null;
				if( old_tmp_storage.Enabled.IsAssigned() )
				{
					Enabled = old_tmp_storage.Enabled.Get();
				}
			}

			base.VCL_PopulateFromStorage();
		}

		#region properties
		[System.ComponentModel.DefaultValue(true)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Enables or disables the channel.")]
		[System.ComponentModel.Browsable(true)]
		public virtual bool Enabled
		{
			// Returns true when neither a buffered value nor a handle supplies one.
			get { return __VCL_Getter_Enabled(true); }
			set 
			{ 
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__( );
				}

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}

				LocalImports.ASIOChannelItem.ALASIOAudioDevice_o_TALASIOChannelItem_o_SetProperty_o_Enabled( Get_Own_Handle(), value ); 
			}
		}

		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.Enabled.Get();
			}

			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.ASIOChannelItem.ALASIOAudioDevice_o_TALASIOChannelItem_o_GetProperty_o_Enabled( Get_Own_Handle() );
			}

			return _default_value_;
		}
		#endregion properties 

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
		};
 
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;

			base.VCL_DestroyIntStorage();
		}
		
		/// <summary>
		/// Same container and copy rules as the other classes, applied to Enabled.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, ASIOChannelItem other )
		{
			if( container != null )
      {
			  if( container.Get_Has_Storage() )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__( );
      }

			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
					{
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
						return;
					}
				}
				else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
				{
					Enabled = other.Enabled;
				}
			}
		}

		public ASIOChannelItem() : base()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__( );

			_VCL_InitMembers( null, null );
		}

		public ASIOChannelItem( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ASIOChannelItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public ASIOChannelItem( Vcl.IVclContainer container, string property_name, ASIOChannelItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ASIOChannelItem( Vcl.IVclContainer container, SystemType handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
    
		public ASIOChannelItem( Vcl.IVclContainer container, SystemType handle, ASIOChannelItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ASIOChannelItem( SystemType handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}

namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Native getter and setter for Enabled; both take the item's instance handle.
		/// </summary>
		class ASIOChannelItem
		{
			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOChannelItem_o_GetProperty_o_Enabled", SetLastError=true)]
			public static extern bool ALASIOAudioDevice_o_TALASIOChannelItem_o_GetProperty_o_Enabled( SystemType _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOChannelItem_o_SetProperty_o_Enabled", SetLastError=true)]
			public static extern void ALASIOAudioDevice_o_TALASIOChannelItem_o_SetProperty_o_Enabled( SystemType _Instance, bool _Value );

		}
	}
}

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Adds no members; it differs from ASIOChannelItem only in the native class name it registers,
	/// and each constructor forwards unchanged to the base.
	/// </summary>
	[System.ComponentModel.Description("ASIO output channel collection item.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class ASIOOutputChannelItem : ASIOChannelItem
	{
		static ASIOOutputChannelItem()
		{
			Vcl.TGlobalMap.RegisterVclName("TALASIOOutputChannelItem", "Ixvotix.AudioLab.ASIOOutputChannelItem");
		}

		public new static void ____ForceInit____()
		{
		}


		public ASIOOutputChannelItem() : base()
		{
		}

		public ASIOOutputChannelItem( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASIOOutputChannelItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		public ASIOOutputChannelItem( Vcl.IVclContainer container, string property_name, ASIOOutputChannelItem other ) : base( container, property_name, other )
		{
		}

		public ASIOOutputChannelItem( Vcl.IVclContainer container, SystemType handle ) : base( container, handle )
		{
		}
    
		public ASIOOutputChannelItem( Vcl.IVclContainer container, SystemType handle, ASIOOutputChannelItem other ) : base( container, handle, other )
		{
		}

		public ASIOOutputChannelItem( SystemType handle ) : base( handle )
		{
		}
	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Adds no members; it differs from ASIOChannelItem only in the native class name it registers,
	/// and each constructor forwards unchanged to the base.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("ASIO output channel collection item.")]
	public class ASIOInputChannelItem : ASIOChannelItem
	{
		static ASIOInputChannelItem()
		{
			Vcl.TGlobalMap.RegisterVclName("TALASIOInputChannelItem", "Ixvotix.AudioLab.ASIOInputChannelItem");
		}

		public new static void ____ForceInit____()
		{
		}


		public ASIOInputChannelItem() : base()
		{
		}

		public ASIOInputChannelItem( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASIOInputChannelItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		public ASIOInputChannelItem( Vcl.IVclContainer container, string property_name, ASIOInputChannelItem other ) : base( container, property_name, other )
		{
		}

		public ASIOInputChannelItem( Vcl.IVclContainer container, SystemType handle ) : base( container, handle )
		{
		}
    
		public ASIOInputChannelItem( Vcl.IVclContainer container, SystemType handle, ASIOInputChannelItem other ) : base( container, handle, other )
		{
		}

		public ASIOInputChannelItem( SystemType handle ) : base( handle )
		{
		}
	}
}

namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Read-only view of one clock source with no buffer: each property is a fresh native call on
	/// the handle, so values reflect the native state at the moment of reading.
	/// </summary>
	[System.ComponentModel.Description("ASIO clock source.")]
	[System.ComponentModel.ToolboxItem(false)]
	public class ASIOAvailableClockSource : Vcl.VclProperty
	{
		static ASIOAvailableClockSource()
		{
			Vcl.TGlobalMap.RegisterVclName("TALASIOAvailableClockSource", "Ixvotix.AudioLab.ASIOAvailableClockSource");
		}

		public new static void ____ForceInit____()
		{
		}


		#region properties
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Description("Returns the associated channel index of the Clock Source.")]
		[System.ComponentModel.Browsable(false)]
		public virtual int AssociatedChannelIndex
		{
			get { return LocalImports.ASIOAvailableClockSource.ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_AssociatedChannelIndex( Get_Own_Handle() ); }
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description("Returns the associated group index of the Clock Source.")]
		public virtual int AssociatedGroupIndex
		{
			get { return LocalImports.ASIOAvailableClockSource.ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_AssociatedGroupIndex( Get_Own_Handle() ); }
		}

		[System.ComponentModel.Description("Indicates if the Clock Source is active.")]
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual bool IsActive
		{
			get { return LocalImports.ASIOAvailableClockSource.ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_IsActive( Get_Own_Handle() ); }
		}

		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description("Returns the name of the clock source.")]
		public virtual string Name
		{
			get { return __VCL_Getter_Name(); }
		}

		/// <summary>
		/// Unlike the other getters here, returns an empty string without any native call when
		/// there is no handle; otherwise the native call returns a string handle that
		/// Vcl.Imports.VCL_GetStringFromInstance_Release turns into a managed string.
		/// </summary>
		protected string __VCL_Getter_Name()
		{
			SystemType _Handle = Get_Own_Handle();
			if( _Handle == System.IntPtr.Zero )
				return "";
      
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.ASIOAvailableClockSource.ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_Name( _Handle ) ); 
		}
		#endregion properties 

		public ASIOAvailableClockSource() : base()
		{
		}

		public ASIOAvailableClockSource( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASIOAvailableClockSource( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		public ASIOAvailableClockSource( Vcl.IVclContainer container, string property_name, ASIOAvailableClockSource other ) : base( container, property_name, other )
		{
		}

		public ASIOAvailableClockSource( Vcl.IVclContainer container, SystemType handle ) : base( container, handle )
		{
		}
    
		public ASIOAvailableClockSource( Vcl.IVclContainer container, SystemType handle, ASIOAvailableClockSource other ) : base( container, handle, other )
		{
		}

		public ASIOAvailableClockSource( SystemType handle ) : base( handle )
		{
		}
	}
}

namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		class ASIOAvailableClockSource
		{
			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_AssociatedChannelIndex", SetLastError=true)]
			public static extern int ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_AssociatedChannelIndex( SystemType _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_AssociatedGroupIndex", SetLastError=true)]
			public static extern int ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_AssociatedGroupIndex( SystemType _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_IsActive", SetLastError=true)]
			public static extern bool ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_IsActive( SystemType _Instance );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_Name", SetLastError=true)]
			public static extern SystemType ALASIOAudioDevice_o_TALASIOAvailableClockSource_o_GetProperty_o_Name( SystemType _Instance );

		}
	}
}
namespace Ixvotix.AudioLab
{
	/// <summary>
	/// Read-only list over native clock sources; Count and get_Items pass the list's handle
	/// straight to the native side.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("List of available ASIO clock sources.")]
	public class ASIOAvailableClockSources : Vcl.VclProperty
	{
		static ASIOAvailableClockSources()
		{
			Vcl.TGlobalMap.RegisterVclName("TALASIOAvailableClockSources", "Ixvotix.AudioLab.ASIOAvailableClockSources");
		}

		public new static void ____ForceInit____()
		{
		}


		#region indexed properties
		/// <summary>
		/// Wraps the returned native handle with the handle-only constructor, so the item has no
		/// container; each call makes a new wrapper, and two calls with the same index give
		/// distinct objects. AIndex is forwarded as given.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description("Returns individual clock source from the list.")]
		public virtual Ixvotix.AudioLab.ASIOAvailableClockSource get_Items( uint AIndex)
		{
			return new Ixvotix.AudioLab.ASIOAvailableClockSource( LocalImports.ASIOAvailableClockSources.ALASIOAudioDevice_o_TALASIOAvailableClockSources_o_GetProperty_o_Items( Get_Own_Handle(), AIndex ) ); 
		}
		#endregion indexed properties

		#region properties
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
		[System.ComponentModel.Description("Returns the number of available clock sources.")]
		public virtual uint Count
		{
			// Read on every access, so a loop bound written as Count queries the native side once
			// per test.
			get { return LocalImports.ASIOAvailableClockSources.ALASIOAudioDevice_o_TALASIOAvailableClockSources_o_GetProperty_o_Count( Get_Own_Handle() ); }
		}
		#endregion properties 

		public ASIOAvailableClockSources() : base()
		{
		}

		public ASIOAvailableClockSources( Vcl.IVclContainer container ) : base( container )
		{
		}

		public ASIOAvailableClockSources( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
		}
		
		public ASIOAvailableClockSources( Vcl.IVclContainer container, string property_name, ASIOAvailableClockSources other ) : base( container, property_name, other )
		{
		}

		public ASIOAvailableClockSources( Vcl.IVclContainer container, SystemType handle ) : base( container, handle )
		{
		}
    
		public ASIOAvailableClockSources( Vcl.IVclContainer container, SystemType handle, ASIOAvailableClockSources other ) : base( container, handle, other )
		{
		}

		public ASIOAvailableClockSources( SystemType handle ) : base( handle )
		{
		}
	}
}

namespace Ixvotix.AudioLab
{
	namespace LocalImports
	{
		/// <summary>
		/// Items returns a raw native handle, which get_Items wraps.
		/// </summary>
		class ASIOAvailableClockSources
		{
			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOAvailableClockSources_o_GetProperty_o_Items", SetLastError=true)]
			public static extern SystemType ALASIOAudioDevice_o_TALASIOAvailableClockSources_o_GetProperty_o_Items( SystemType _Instance, uint AIndex );

			[System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint="ALASIOAudioDevice_o_TALASIOAvailableClockSources_o_GetProperty_o_Count", SetLastError=true)]
			public static extern uint ALASIOAudioDevice_o_TALASIOAvailableClockSources_o_GetProperty_o_Count( SystemType _Instance );

		}
	}
}
