/*
 * Wraps a native karaoke-mode settings object so its Mode value can be held in one of two places.
 * While there is no native handle, or while a buffer exists, Mode reads and writes go to the
 * private __T_VCL_TMP_STORAGE__ buffer; otherwise they go straight through the LocalImports calls.
 * VCL_PopulateStorage copies the native value into a new buffer, and VCL_PopulateFromStorage, once
 * a handle exists, pushes buffered values back to the native side and hands the Available handlers
 * to the dispatcher. Available handlers live in __m_VCL_OnAvailable, and __INT_Disposed(true)
 * detaches them from the native object.
 */
using Ixvotix.VideoLab.LocalImports;
using System;
using System.ComponentModel;
using System.Drawing.Design;
using Vcl;

namespace Ixvotix.VideoLab
{
    [ToolboxItem( false )]
    [Description( "DVD karaoke mode settings class." )]
    public class DVDKaraokeModeSettings : DVDBasicDefaultItem
    {
        /// <summary>
        /// True exactly while a value buffer exists, which is also the condition that makes the
        /// Mode accessors skip the native object.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }

        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            // An existing buffer is kept as it is, so repeated calls don't overwrite values
            // already buffered with fresh native reads.
            if( __VCL_TMP_Storage__ == null )
            {
                var __vcl_temp = new __T_VCL_TMP_STORAGE__();
                // With no handle there is nothing to read, so the buffer starts empty and Mode
                // reads return the DVDKaraokeMode(0) default until Mode is set.
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    __vcl_temp.Mode.Set(Mode.AsInt());
                }

                __VCL_TMP_Storage__ = __vcl_temp;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            var __vcl_handle = Get_Own_Handle();
            if( __vcl_handle != IntPtr.Zero )
            {
                if( __VCL_TMP_Storage__ != null )
                {
                    var __vcl_temp = __VCL_TMP_Storage__;
                    // The buffer is cleared before Mode is assigned; otherwise the Mode setter
                    // would see the buffer and write into it again instead of calling the native
                    // setter.
                    __VCL_TMP_Storage__ = null;
                    if(__vcl_temp.Mode.IsAssigned()) Mode = new DVDKaraokeMode(__vcl_temp.Mode.Get());
                }
                // Runs whenever a handle exists, even with no buffer, because handlers may have
                // been added while Get_Own_Handle() was still zero; the dispatcher gets the live
                // handle and the full combined delegate.
                __m_VCL_OnAvailable.Dispatch.CheckReff( __vcl_handle, __m_VCL_OnAvailable.Value );
            }

            base.VCL_PopulateFromStorage();
        }

        static DVDKaraokeModeSettings()
        {
            // Maps the native class name to this .NET type name in TGlobalMap, once per type.
            TGlobalMap.RegisterVclName( "TVLDVDKaraokeModeSettings" , "Ixvotix.VideoLab.DVDKaraokeModeSettings" );
        }

        /// <summary>
        /// Has no body, but calling it still forces the static constructor above, since C# runs
        /// that before any static member is used.
        /// </summary>
        public static void ____ForceInit____()
        {
        }


        [Description("On the Navigator has either begun playing or finished playing karaoke data.")]
        public event DVDAvailableNotify Available
        {
            add
            {
                // The event storage is read, changed and written back as a whole, and the
                // dispatcher then receives the full combined delegate, not just the added one.
                var __vcl_temp = __m_VCL_OnAvailable;
                __vcl_temp.Value = (DVDAvailableNotify)Delegate.Combine( __vcl_temp.Value, value );
                __m_VCL_OnAvailable = __vcl_temp;
                __m_VCL_OnAvailable.Dispatch.AddReff( Get_Own_Handle() , __m_VCL_OnAvailable.Value );
            }
            remove
            {
                // Mirrors add; once the last handler is removed Delegate.Remove yields null, and
                // that null is what RemoveReff receives.
                var __vcl_temp = __m_VCL_OnAvailable;
                __vcl_temp.Value = (DVDAvailableNotify)Delegate.Remove( __vcl_temp.Value, value );
                __m_VCL_OnAvailable = __vcl_temp;
                __m_VCL_OnAvailable.Dispatch.RemoveReff( Get_Own_Handle() , __m_VCL_OnAvailable.Value );
            }
        }

        /// <summary>
        /// Holds the combined Available delegate (Value) and the native dispatcher (Dispatch),
        /// which _VCL_InitMembers creates and VCL_Int_ReleaseDelegates releases.
        /// </summary>
        private Vcl.VclEventStorage<DVDAvailableNotify, Ixvotix.VideoLab.LocalImports.DVDKaraokeModeSettings.__t_VCL_OnAvailable> __m_VCL_OnAvailable;

        /// <summary>
        /// Null means Mode goes straight to the native object; non-null means Mode values are
        /// buffered here.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        [EditorAttribute("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Description("Specifies the desired karaoke mode.")]
        public virtual DVDKaraokeMode Mode
        {
            get
            {
                return __VCL_Getter_Mode(new DVDKaraokeMode(0));
            }
            set
            {
                // A detached object with no buffer gets one on its first write, so a value set
                // before a handle exists is kept rather than sent with a zero handle.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                // Once a buffer exists it takes priority even when a handle is present, until
                // VCL_PopulateFromStorage or VCL_DestroyIntStorage drops it.
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Mode.Set( value.AsInt() );
                    return;
                }
                // Reached only with a non-zero handle and no buffer.
                LocalImports.DVDKaraokeModeSettings.VLDVDPlayer_o_TVLDVDKaraokeModeSettings_o_SetProperty_o_Mode(Get_Own_Handle(), value.AsInt());
            }
        }

        /// <summary>
        /// Resolves Mode in priority order: an assigned buffered value, then the native value when
        /// a handle exists, then _default_value_. Example: a buffer that was never assigned and a
        /// zero handle give the default; the same buffer with a live handle gives the native
        /// reading.
        /// </summary>
        protected DVDKaraokeMode __VCL_Getter_Mode( DVDKaraokeMode _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.Mode.IsAssigned() )
                    return new DVDKaraokeMode( __VCL_TMP_Storage__.Mode.Get() );
            }
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                return new DVDKaraokeMode( LocalImports.DVDKaraokeModeSettings.VLDVDPlayer_o_TVLDVDKaraokeModeSettings_o_GetProperty_o_Mode(Get_Own_Handle()) );
            }

            return _default_value_;
        }

        /// <summary>
        /// Hidden from the property grid but serialized by the designer; writes go through
        /// __VCL_SetBinaryDataProperty rather than the base setter.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue(null)]
        public override Vcl.VclBinaryData InternalData
		{
			get
			{
				return base.InternalData;
			}
			set
			{
				__VCL_SetBinaryDataProperty( value );
			}
		}

        [Description("Indicates that the karaoke mode is available.")]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual bool CanKaraoke
        {
            get
            {
                // Always asks the native object with whatever handle is current; unlike Mode there
                // is no buffered or default fallback.
                return LocalImports.DVDKaraokeModeSettings.VLDVDPlayer_o_TVLDVDKaraokeModeSettings_o_GetProperty_o_CanKaraoke(Get_Own_Handle());
            }
        }

        /// <summary>
        /// Puts Mode as an int in front of the base class's enum array, so this class owns index 0
        /// and the base values follow. Example: base returns {3, 5} and Mode is 2, result {2, 3,
        /// 5}; a null base result gives {2}.
        /// </summary>
        public override Int32[] GetEnumsData()
        {
            Int32[] __result = base.GetEnumsData();
			int __result_length = 1;
            if( __result != null )
                __result_length += __result.Length;

			Int32[] __vcl_result = new Int32[__result_length];
            __vcl_result[0] = Mode.AsInt();
            if( __result != null )
    			for(int i = 0; i < __result.Length; i ++)
                    __vcl_result[ i + 1 ] = __result[ i ];
            return __vcl_result;
		}

		/// <summary>
		/// Reverse of GetEnumsData: takes enums[start_index] as Mode and passes start_index + 1 to
		/// the base class. enums must be non-null; an index at or past the end leaves Mode and
		/// every base value unchanged, because the base call is skipped too.
		/// </summary>
		public override void SetEnumsData(Int32[] enums, int start_index)
		{
			if( start_index >= enums.Length )
                return;
			
			Mode = new DVDKaraokeMode( enums[ start_index ] );
            base.SetEnumsData( enums, start_index + 1 );
		}

		public override void VCL_DestroyIntStorage()
		{
            // Buffered values are dropped without being applied to the native object.
            __VCL_TMP_Storage__ = null;
			
			base.VCL_DestroyIntStorage();
		}

        /// <summary>
        /// Shared by every constructor: binds a new Available dispatcher to this object, starts
        /// buffered when the container itself buffers, then copies Mode from other if one is given.
        /// </summary>
        private void _VCL_InitMembers( Vcl.IVclContainer container, DVDKaraokeModeSettings other  )
        {
            __m_VCL_OnAvailable.Dispatch = new Ixvotix.VideoLab.LocalImports.DVDKaraokeModeSettings.__t_VCL_OnAvailable( this );
            if( ( container != null ) && container.Get_Has_Storage() )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( other != null )
            {
                // A buffered source copies only a value that was assigned there; an unbuffered
                // source is read through its Mode property, and a source with neither buffer nor
                // handle copies nothing.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if(other.__VCL_TMP_Storage__.Mode.IsAssigned()) Mode = new DVDKaraokeMode(other.__VCL_TMP_Storage__.Mode.Get());
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                {
                    Mode = other.Mode;
                }
            }
        }

        public DVDKaraokeModeSettings() : base()
        {
            // Created before _VCL_InitMembers so a parameterless instance starts out buffering
            // Mode.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null );
        }

        public DVDKaraokeModeSettings( Vcl.IVclContainer container ) : 
                base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public DVDKaraokeModeSettings( Vcl.IVclContainer container, string property_name ) : 
                base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public DVDKaraokeModeSettings( Vcl.IVclContainer container, string property_name, DVDKaraokeModeSettings other  ) : 
                base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DVDKaraokeModeSettings( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public DVDKaraokeModeSettings( Vcl.IVclContainer container, System.IntPtr handle, DVDKaraokeModeSettings other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DVDKaraokeModeSettings( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        private void VCL_Int_ReleaseDelegates()
        {
            // Clears the native registration for the current handle before disposing the
            // dispatcher, then nulls it so a second call does nothing.
            IntPtr __vcl_handle = Get_Own_Handle();
            if( __m_VCL_OnAvailable.Dispatch != null )
            {
                __m_VCL_OnAvailable.Dispatch.ClearReff( __vcl_handle );
                __m_VCL_OnAvailable.Dispatch.Dispose();
                __m_VCL_OnAvailable.Dispatch = null;
            }
        }

        ~DVDKaraokeModeSettings()
        {
            // Passes false, and __INT_Disposed releases the delegates only when disposing is true,
            // so the finalizer path leaves the dispatcher alone.
            Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            if( disposing ) 
            {
                VCL_Int_ReleaseDelegates();
            }
            base.__INT_Disposed( disposing );
        }

        /// <summary>
        /// One buffered slot per property that can be set while no handle exists.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<int> Mode;
        }
    }
}
