/*
 * Adds an enabled flag to the basic audio-format settings, buffered in this class's own temporary
 * storage or kept on the native instance behind Get_Own_Handle(). Reads follow the same order as
 * the base: storage, then the native getter, then the default false. Writes follow the same rule:
 * storage when present, otherwise the native setter. Its storage overrides handle only Enabled and
 * then chain to AudioFormatBasic, which moves the four inherited settings through its separate
 * storage.
 */
namespace Ixvotix
{
namespace AudioLab
{
	[System.ComponentModel.ToolboxItem(false)]
	[System.ComponentModel.Description("Optional audio format property class.")]
	public partial class OptionalBasicAudioFormat : AudioFormatBasic
	{
		static OptionalBasicAudioFormat()
		{
			// Maps the native class name to this managed type; calling ____ForceInit____ below
			// guarantees this has run.
			Vcl.TGlobalMap.RegisterVclName("TALOptionalBasicAudioFormat", "Ixvotix.AudioLab.OptionalBasicAudioFormat");
		}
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
	public partial class OptionalBasicAudioFormat
	{
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Enabled;
		}
		/// <summary>
		/// Null means Enabled lives on the native instance; when set, it holds the flag whether or
		/// not a handle exists.
		/// </summary>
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
				
				// Read before the field is set, so the Enabled getter still returns the native
				// value rather than an empty slot.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					LocalStorage.Enabled.Set( Enabled );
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
				// Cleared first so the Enabled setter forwards to the native setter instead of
				// refilling storage; the base call afterwards replays the inherited settings.
				__VCL_TMP_Storage__ = null;
				
				
				if( LocalTempStorage.Enabled.IsAssigned() )
					Enabled = LocalTempStorage.Enabled.Get();
				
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
	public partial class OptionalBasicAudioFormat
	{
		/// <summary>
		/// The designer default false must agree with the fallback in the getter.
		/// </summary>
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue(false)]
		[System.ComponentModel.Description("Enables/disables the format.")]
		public virtual bool Enabled
		{
			get
			{
				return __VCL_Getter_Enabled( false );
			}
			set
			{
				// Without a handle or storage, storage is created so the flag is kept until a
				// native instance exists.
				if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null ) 
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set( value );
					return;
				}
				
				
				LocalImports.OptionalBasicAudioFormat.ALAudioFormat_o_TALOptionalBasicAudioFormat_o_SetProperty_o_Enabled( Get_Own_Handle(), value );
			}
		}
		
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Enabled.IsAssigned() )
			return __VCL_TMP_Storage__.Enabled.Get();
			
			// A missing storage object or an unassigned slot falls through to the native value,
			// and without a handle the result is false.
			if( Get_Own_Handle() != System.IntPtr.Zero )
				return LocalImports.OptionalBasicAudioFormat.ALAudioFormat_o_TALOptionalBasicAudioFormat_o_GetProperty_o_Enabled( Get_Own_Handle() );
			
			return _default_value_;
		}
	}
}
}

namespace Ixvotix
{
namespace AudioLab
{
	public partial class OptionalBasicAudioFormat
	{
		void _VCL_InitMembers( Vcl.IVclContainer container, OptionalBasicAudioFormat other )
		{
			if( container != null && container.Get_Has_Storage() )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			
			if( other != null )
			{
				// Only assigned slots of other's storage are copied; otherwise other's Enabled
				// getter supplies the value, provided other reports storage or has a non-zero
				// handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() ) Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
				}
				else
				{
					if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
					{
						Enabled = other.Enabled;
					}
				}
			}
		}

		/// <summary>
		/// Starts with empty storage, so a set value is held here and an unset Enabled falls
		/// through to the handle or to false.
		/// </summary>
		public OptionalBasicAudioFormat()
		{
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			_VCL_InitMembers( null, null );
		}

		public OptionalBasicAudioFormat( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalBasicAudioFormat( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		
		public OptionalBasicAudioFormat( Vcl.IVclContainer container, string property_name, OptionalBasicAudioFormat other ) : base( container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalBasicAudioFormat( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public OptionalBasicAudioFormat( Vcl.IVclContainer container, System.IntPtr handle, OptionalBasicAudioFormat other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public OptionalBasicAudioFormat( System.IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
	}
}
}
