/*
 * Holds four audio-format settings (channels, bits, sample rate and channel mask) for a native
 * instance reached through Get_Own_Handle(). The values are buffered in a private temporary
 * storage object whenever that storage exists or no handle is available. Each property reads
 * storage first, then the native getter, then a fixed default. It writes to storage if present and
 * to the native setter otherwise. VCL_PopulateStorage and VCL_PopulateFromStorage move values
 * between the native instance and storage. GetEnumsData and SetEnumsData carry the channel mask as
 * one integer slot ahead of the base class's slots.
 */
namespace Ixvotix
{
namespace AudioLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Basic Audio Format settings class.")]
	public partial class AudioFormatBasic : Vcl.VclProperty
	{
		static AudioFormatBasic()
		{
			Vcl.TGlobalMap.RegisterVclName("TALAudioFormatBasic", "Ixvotix.AudioLab.AudioFormatBasic");
		}
		/// <summary>
		/// Calling this empty method forces the static constructor, and with it the name
		/// registration, to run; `new` hides the base class's method of the same name.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}
	}
}
}

namespace Ixvotix
{
namespace AudioLab
{
	public partial class AudioFormatBasic
	{
		[System.ComponentModel.DefaultValue(2)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Description("Specifies the desired count of channels for the audio data. (1 - mono, 2 - stereo)")]
		[System.ComponentModel.Browsable(true)]
		public virtual uint Channels
		{
			get
			{
				return __VCL_Getter_Channels( 2 );
			}
			set
			{
				// Without a handle there is no native instance to write to, so storage is created
				// on the first set.
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) 
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				// Any existing storage captures the value even when a handle is present;
				// VCL_PopulateFromStorage later pushes it to the native side.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Channels.Set( value );
					return;
				}
				
				
				LocalImports.AudioFormatBasic.ALAudioFormat_o_TALAudioFormatBasic_o_SetProperty_o_Channels( Get_Own_Handle(), value );
			}
		}
		
		protected uint __VCL_Getter_Channels( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Channels.IsAssigned() )
			return __VCL_TMP_Storage__.Channels.Get();
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.AudioFormatBasic.ALAudioFormat_o_TALAudioFormatBasic_o_GetProperty_o_Channels( Get_Own_Handle() );
			
			return _default_value_;
		}
	}
}
}

namespace Ixvotix
{
namespace AudioLab
{
	public partial class AudioFormatBasic
	{
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the desired bits per channels for the audio data.")]
		[System.ComponentModel.DefaultValue(16)]
		public virtual uint Bits
		{
			get
			{
				return __VCL_Getter_Bits( 16 );
			}
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) 
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Bits.Set( value );
					return;
				}
				
				
				LocalImports.AudioFormatBasic.ALAudioFormat_o_TALAudioFormatBasic_o_SetProperty_o_Bits( Get_Own_Handle(), value );
			}
		}
		
		protected uint __VCL_Getter_Bits( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Bits.IsAssigned() )
			return __VCL_TMP_Storage__.Bits.Get();
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.AudioFormatBasic.ALAudioFormat_o_TALAudioFormatBasic_o_GetProperty_o_Bits( Get_Own_Handle() );
			
			return _default_value_;
		}
	}
}
}

namespace Ixvotix
{
namespace AudioLab
{
	public partial class AudioFormatBasic
	{
		[System.ComponentModel.Description("Specifies the desired sample rate for the audio data.")]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.DefaultValue(11025)]
		public virtual uint SampleRate
		{
			get
			{
				return __VCL_Getter_SampleRate( 11025 );
			}
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) 
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.SampleRate.Set( value );
					return;
				}
				
				
				LocalImports.AudioFormatBasic.ALAudioFormat_o_TALAudioFormatBasic_o_SetProperty_o_SampleRate( Get_Own_Handle(), value );
			}
		}
		
		protected uint __VCL_Getter_SampleRate( uint _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.SampleRate.IsAssigned() )
			return __VCL_TMP_Storage__.SampleRate.Get();
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.AudioFormatBasic.ALAudioFormat_o_TALAudioFormatBasic_o_GetProperty_o_SampleRate( Get_Own_Handle() );
			
			return _default_value_;
		}
	}
}
}

namespace Ixvotix
{
namespace AudioLab
{
	public partial class AudioFormatBasic
	{
		/// <summary>
		/// Unlike the other settings, this property is hidden from designer serialization; its
		/// integer is what this class contributes through GetEnumsData.
		/// </summary>
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue(3)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the desired channel mask (Active Speakers ).")]
		public virtual Speakers ChannelMask
		{
			get
			{
				// The default mask is a Speakers built from the integer 3, matching
				// DefaultValue(3) and the all-default test in GetEnumsData.
				return __VCL_Getter_ChannelMask( new Speakers(3) );
			}
			set
			{
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) 
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if( __VCL_TMP_Storage__ != null )
				{
					// Storage keeps the mask as a plain integer, and the getter rebuilds a
					// Speakers from it.
					__VCL_TMP_Storage__.ChannelMask.Set( value.AsInt() );
					return;
				}
				
				
				LocalImports.AudioFormatBasic.ALAudioFormat_o_TALAudioFormatBasic_o_SetProperty_o_ChannelMask( Get_Own_Handle(), value.AsInt() );
			}
		}
		
		protected Speakers __VCL_Getter_ChannelMask( Speakers _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.ChannelMask.IsAssigned() )
			return new Speakers(__VCL_TMP_Storage__.ChannelMask.Get());
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return new Speakers(LocalImports.AudioFormatBasic.ALAudioFormat_o_TALAudioFormatBasic_o_GetProperty_o_ChannelMask( Get_Own_Handle() ));
			
			return _default_value_;
		}
	}
}
}

namespace Ixvotix
{
namespace AudioLab
{
	public partial class AudioFormatBasic
	{
		/// <summary>
		/// Hidden from the property grid; reads pass through to the base, and writes go through the
		/// base's binary-data setter.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		[System.ComponentModel.DefaultValue((string)null)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				base.__VCL_SetBinaryDataProperty( value );
			}
		}
	}
}
}

namespace Ixvotix
{
namespace AudioLab
{
	public partial class AudioFormatBasic
	{
		/// <summary>
		/// Holds one slot per setting; a slot left unassigned makes the getter fall through to the
		/// native value or the default.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<uint> Channels;
			public Vcl.VclTmpStorage<uint> Bits;
			public Vcl.VclTmpStorage<uint> SampleRate;
			public Vcl.VclTmpStorage<int> ChannelMask;
		}
		/// <summary>
		/// Private to this class, so a derived class's storage field is a separate object; null
		/// means the values live on the native instance.
		/// </summary>
		private __T_VCL_TMP_STORAGE__  __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return  ! ( __VCL_TMP_Storage__ == null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			// Storage that already exists is kept as is, so repeated calls do not overwrite
			// buffered values with native ones.
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ LocalStorage = new __T_VCL_TMP_STORAGE__();
				
				// The snapshot is read before LocalStorage is stored in the field, so these
				// getters still reach the native instance rather than the new empty storage.
				// Without a handle, the storage starts empty and getters fall back to their
				// defaults.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					LocalStorage.Channels.Set( Channels );
					LocalStorage.Bits.Set( Bits );
					LocalStorage.SampleRate.Set( SampleRate );
					LocalStorage.ChannelMask.Set( ChannelMask.AsInt() );
				}
				
				
				__VCL_TMP_Storage__ = LocalStorage;
			}
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr LocalHandle = Get_Own_Handle();
			if( LocalHandle != System.IntPtr.Zero && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ LocalTempStorage = __VCL_TMP_Storage__;
				// Clearing the field before replaying is what makes the setters below forward to
				// the native setters; with storage still set, they would write back into it.
				__VCL_TMP_Storage__ = null;
				
				
				if( LocalTempStorage.Channels.IsAssigned() )
					Channels = LocalTempStorage.Channels.Get();
				
				if( LocalTempStorage.Bits.IsAssigned() )
					Bits = LocalTempStorage.Bits.Get();
				
				if( LocalTempStorage.SampleRate.IsAssigned() )
					SampleRate = LocalTempStorage.SampleRate.Get();
				
				if( LocalTempStorage.ChannelMask.IsAssigned() )
					ChannelMask = new Speakers(LocalTempStorage.ChannelMask.Get());
				
			}
			base.VCL_PopulateFromStorage();
		}
		
		public override int[] GetEnumsData()
		{
			// Result layout: this class's ChannelMask at index 0, followed by the base's array.
			// Example: mask 3 with a null base result returns null; mask 5 with a null base
			// returns [5]; mask 3 with base [7, 8] returns [3, 7, 8].
			int[] _inherited_ = base.GetEnumsData();
			int LocalSize = 1;
			if( _inherited_ != null )
				LocalSize += _inherited_.Length;
				
			int[]	LocalResult = new int[LocalSize];
			bool	AllDefaults = true;
			
			LocalResult[0] = ChannelMask.AsInt();
			if( ChannelMask.AsInt() != 3 ) AllDefaults = false;
			
			if( _inherited_ == null )
			{
				// A null array stands for all defaults, but only when the base also returned null.
				if( AllDefaults )
					return null;
			}
			else
			{
				for( int i = 0; i < _inherited_.Length; i++ )
					LocalResult[i + 1] = _inherited_[i];
			}
			return LocalResult;
		}

		public override void SetEnumsData( int[] enums, int start_index )
		{
			// An index past the end leaves ChannelMask and the base untouched, so a shorter array
			// skips all remaining levels.
			if( start_index >= enums.Length )
				return;
		
			ChannelMask = new Speakers(enums[start_index]);
			
			
			// The base reads from the next slot, mirroring the order of GetEnumsData. Example:
			// enums [5, 7, 8] with start_index 0 sets the mask to 5 and hands index 1 to the base.
			base.SetEnumsData( enums, start_index + 1 );
		}
		
		public override void VCL_DestroyIntStorage()
		{
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
	}	
}
}

namespace Ixvotix
{
namespace AudioLab
{
	public partial class AudioFormatBasic
	{
		void _VCL_InitMembers( Vcl.IVclContainer container, AudioFormatBasic other )
		{
			// A container that has storage makes this object start buffering too, before anything
			// is copied from other.
			if( container != null && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( other != null )
			{
				// Other's buffered values are copied slot by slot, and unassigned slots are
				// skipped, so they stay unassigned here as well.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Channels.IsAssigned() ) Channels = other.__VCL_TMP_Storage__.Channels.Get();
					if( other.__VCL_TMP_Storage__.Bits.IsAssigned() ) Bits = other.__VCL_TMP_Storage__.Bits.Get();
					if( other.__VCL_TMP_Storage__.SampleRate.IsAssigned() ) SampleRate = other.__VCL_TMP_Storage__.SampleRate.Get();
					if( other.__VCL_TMP_Storage__.ChannelMask.IsAssigned() ) ChannelMask = new Speakers(other.__VCL_TMP_Storage__.ChannelMask.Get());
				}
				else
				{
					// When other has no storage at this level, values come through other's getters
					// (native or default); Get_Has_Storage is virtual, so for a derived other it
					// checks that class's storage.
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						Channels = other.Channels;
						Bits = other.Bits;
						SampleRate = other.SampleRate;
						ChannelMask = other.ChannelMask;
						
					}
				}
			}
		}

		/// <summary>
		/// Starts with empty storage, so sets are buffered here and unset getters fall through to
		/// the handle or the default; _VCL_InitMembers then has nothing to do.
		/// </summary>
		public AudioFormatBasic()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			_VCL_InitMembers( null, null );
		}

		public AudioFormatBasic( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioFormatBasic( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public AudioFormatBasic( Vcl.IVclContainer container, string property_name, AudioFormatBasic other ) : base( container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public AudioFormatBasic( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioFormatBasic( Vcl.IVclContainer container, System.IntPtr handle, AudioFormatBasic other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// No storage is created here, so once the handle is non-zero, the properties read and
		/// write the native instance directly.
		/// </summary>
		public AudioFormatBasic( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
}
