/*
 * Keeps an optional audio format's Enabled flag either in a temporary storage object or in the
 * native object reached through Get_Own_Handle. When no native handle exists, writes go to
 * storage. VCL_PopulateFromStorage later copies any assigned value into the native object and
 * drops the storage. Reads prefer an assigned stored value, then the native value, then false. For
 * example, new OptionalAudioFormat() followed by Enabled = true stores true, and the getter
 * returns true. Once a handle exists and VCL_PopulateFromStorage runs, the native flag is set to
 * true and the storage is gone.
 */
namespace Ixvotix.AudioLab
{
	[System.ComponentModel.Description( "Optional audio format property class." )]
	[System.ComponentModel.ToolboxItem( false )]
	public class OptionalAudioFormat : AudioFormat
	{
		private class __T_VCL_TMP_STORAGE__
		{
			#pragma warning disable 649
			/// <summary>
			/// Tracks whether a value was ever set, so an unassigned slot is never copied over a
			/// native value.
			/// </summary>
			public Vcl.VclTmpStorage<bool> Enabled;
			#pragma warning restore 649
		}
		static OptionalAudioFormat()
		{
			Vcl.TGlobalMap.RegisterVclName("TALOptionalAudioFormat", "Ixvotix.AudioLab.OptionalAudioFormat");
		}
		public static new void ____ForceInit____()
		{
		}
		#pragma warning disable 414
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		#pragma warning restore 414
		public override bool Get_Has_Storage() {
			// Storage counts as present whenever the object exists, even if nothing in it is
			// assigned.
			return ! (__VCL_TMP_Storage__ == null) ;
		}
		public override void VCL_PopulateStorage(bool InvalidateHandle) {
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ tempStorage = new __T_VCL_TMP_STORAGE__();
				// The current value is captured only when a native object exists; otherwise the
				// new storage stays unassigned, and reads fall back to the default.
				if( Get_Own_Handle() != System.IntPtr.Zero )
				{
					tempStorage.Enabled.Set(this.Enabled);
				}
				__VCL_TMP_Storage__ = tempStorage;
			}
			base.VCL_PopulateStorage(InvalidateHandle);
		}
		public override void VCL_PopulateFromStorage() {
			System.IntPtr Handle = Get_Own_Handle();
			if( Handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ tempStorage = __VCL_TMP_Storage__;
				// Storage is cleared before Enabled is assigned; otherwise the setter would see
				// storage and write back into it instead of into the native object.
				__VCL_TMP_Storage__ = null;
				if( tempStorage.Enabled.IsAssigned() )
				{
					this.Enabled = tempStorage.Enabled.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}
		[System.ComponentModel.Description( "Enables/disables the format." )]
		[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.Browsable( true )]
		[System.ComponentModel.DefaultValue( false )]
		public virtual bool Enabled
		{
			get { return  __VCL_Getter_Enabled( false ) ; }
			set {
				// Without a handle, storage is created on demand, so a write made before the
				// native object exists is kept rather than lost.
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
				{
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				}
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Enabled.Set(value);
					return;
				}
				// Reached only when storage is null, which implies a native handle existed when
				// the first check ran.
				LocalImports.OptionalAudioFormat.ALAudioFormat_o_TALOptionalAudioFormat_o_SetProperty_o_Enabled(Get_Own_Handle(), value);
			}
		}
		
		protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
			// An assigned stored value wins over the native one, so pending writes are visible
			// before they are applied.
			if( ( __VCL_TMP_Storage__ != null )  && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
			{
				return __VCL_TMP_Storage__.Enabled.Get();
			}
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				return LocalImports.OptionalAudioFormat.ALAudioFormat_o_TALOptionalAudioFormat_o_GetProperty_o_Enabled(Get_Own_Handle());
			}
			return _default_value_;
		}
		public override void VCL_DestroyIntStorage() {
			// Drops pending values without applying them to the native object.
			__VCL_TMP_Storage__ = null;
			base.VCL_DestroyIntStorage();
		}
		private void _VCL_InitMembers ( Vcl.IVclContainer container, OptionalAudioFormat other )
		{
			// A container that currently uses storage makes this object start buffering as well.
			if( ( container != null ) && ( container.Get_Has_Storage() ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( other != null )
			{
				// When copying from another format, its pending stored value is taken if assigned;
				// otherwise its live value is read, but only if it has storage or a native handle.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
					{
						Enabled = other.__VCL_TMP_Storage__.Enabled.Get();
					}
				}
				else if(( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
				{
					Enabled = other.Enabled;
				}
			}
		}
		public OptionalAudioFormat()
		{
			// Storage is created first, so Enabled writes are buffered until a native handle is
			// attached.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			this._VCL_InitMembers( null, null );
		}
		public OptionalAudioFormat( Vcl.IVclContainer container ): base( container )
		{
			this._VCL_InitMembers( container, null );
		}
		public OptionalAudioFormat( Vcl.IVclContainer container, string property_name ): base( container, property_name )
		{
			this._VCL_InitMembers( container, null );
		}
		public OptionalAudioFormat( Vcl.IVclContainer container, string property_name, OptionalAudioFormat other ):
			base( container, property_name, other )
		{
			this._VCL_InitMembers( container, other );
		}
		public OptionalAudioFormat( Vcl.IVclContainer container, System.IntPtr handle ): base( container, handle )
		{
			this._VCL_InitMembers( container, null );
		}
		public OptionalAudioFormat( Vcl.IVclContainer container, System.IntPtr handle, OptionalAudioFormat other ):
			base( container, handle, other )
		{
			this._VCL_InitMembers( container, other );
		}
		public OptionalAudioFormat( System.IntPtr handle): base( handle )
		{
			// With no container and no other format, no storage is created here, so Enabled reads
			// and writes go to the native object directly.
			this._VCL_InitMembers( null, null );
		}
	}
}
