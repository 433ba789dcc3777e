/*
 * Adds a buffer-size setting to the inherited audio-format settings, held either in this class's
 * own temporary storage or on the native instance behind Get_Own_Handle(). Reads try an assigned
 * storage value, then the native getter, then 1024. Writes go to storage whenever it exists, and
 * to the native setter otherwise. The storage overrides move BufferSize between the two places and
 * then chain to AudioFormatBasic, whose separate storage handles the remaining settings.
 */
namespace Ixvotix
{
namespace AudioLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Audio Format settings class.")]
	public partial class AudioFormat : AudioFormatBasic
	{
		static AudioFormat()
		{
			// Maps the native class name to this managed type in the global name map, once, before
			// the type is first used.
			Vcl.TGlobalMap.RegisterVclName("TALAudioFormat", "Ixvotix.AudioLab.AudioFormat");
		}
		/// <summary>
		/// Has no body, but calling it still makes the runtime run the static constructor above
		/// first, so the name registration happens.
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
	public partial class AudioFormat
	{
		/// <summary>
		/// DefaultValue must match the 1024 fallback in the getter, or designers treat an unset
		/// value as changed.
		/// </summary>
		[System.ComponentModel.DefaultValue(1024)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Specifies the desired buffer size for the audio data.")]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		public virtual uint BufferSize
		{
			get
			{
				return __VCL_Getter_BufferSize( 1024 );
			}
			set
			{
				// With no native handle and no storage yet, the value has nowhere to go, so
				// storage is created to hold it.
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) 
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				// While storage exists, the value stays managed even if a handle is present; it
				// reaches the native side later through VCL_PopulateFromStorage.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.BufferSize.Set( value );
					return;
				}
				
				
				LocalImports.AudioFormat.ALAudioFormat_o_TALAudioFormat_o_SetProperty_o_BufferSize( Get_Own_Handle(), value );
			}
		}
		
		protected uint __VCL_Getter_BufferSize( uint _default_value_ )
		{
			// An assigned storage value wins, then the live native value, then the caller's
			// default. Example: with storage present, BufferSize never set and no handle, this
			// returns 1024.
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.BufferSize.IsAssigned() )
			return __VCL_TMP_Storage__.BufferSize.Get();
			
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.AudioFormat.ALAudioFormat_o_TALAudioFormat_o_GetProperty_o_BufferSize( Get_Own_Handle() );
			
			return _default_value_;
		}
	}
}
}

namespace Ixvotix
{
namespace AudioLab
{
	public partial class AudioFormat
	{
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<uint> BufferSize;
		}
		private __T_VCL_TMP_STORAGE__  __VCL_TMP_Storage__;

		public override bool Get_Has_Storage()
		{
			return  ! ( __VCL_TMP_Storage__ == null );
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ LocalStorage = new __T_VCL_TMP_STORAGE__();
				
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					LocalStorage.BufferSize.Set( BufferSize );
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
				// Storage is detached before replaying so that the BufferSize setter sees no
				// storage and forwards to the native setter instead of writing back into storage.
				__VCL_TMP_Storage__ = null;
				
				
				if( LocalTempStorage.BufferSize.IsAssigned() )
					BufferSize = LocalTempStorage.BufferSize.Get();
				
			}
			base.VCL_PopulateFromStorage();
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
	public partial class AudioFormat
	{
		void _VCL_InitMembers( Vcl.IVclContainer container, AudioFormat other )
		{
			if( container != null && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( other != null )
			{
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.BufferSize.IsAssigned() ) BufferSize = other.__VCL_TMP_Storage__.BufferSize.Get();
				}
				else
				{
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						BufferSize = other.BufferSize;
					}
				}
			}
		}

		public AudioFormat()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			_VCL_InitMembers( null, null );
		}

		public AudioFormat( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioFormat( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public AudioFormat( Vcl.IVclContainer container, string property_name, AudioFormat other ) : base( container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public AudioFormat( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioFormat( Vcl.IVclContainer container, System.IntPtr handle, AudioFormat other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public AudioFormat( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
}
