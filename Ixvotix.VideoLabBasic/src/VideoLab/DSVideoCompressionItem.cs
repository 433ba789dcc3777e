/*
 * Wraps one video compression item and exposes four settings: Quality, KeyFrameRate, WindowSize
 * and PFramesPerKeyFrame. Each setting lives either in a managed temporary storage object or in
 * the native object reached through the item's own handle. While no handle exists, setters create
 * that storage and buffer values in it. Getters read an assigned buffered value first, then the
 * native value, then a fixed default. VCL_PopulateStorage snapshots native values into a new
 * storage, and VCL_PopulateFromStorage later writes buffered values to the native object once a
 * handle exists; every constructor ends in _VCL_InitMembers, which may copy settings from another
 * item.
 */
using System;

using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
	[System.ComponentModel.Description("DirectShow video compression item.")]
    [System.ComponentModel.ToolboxItem(false)]
	public class DSVideoCompressionItem : Ixvotix.AudioLab.DSCompressionItem
    {
        /// <summary>
        /// Maps the VCL class name to this managed type name in the global registry, so the pairing
        /// exists before the type is first used.
        /// </summary>
        static DSVideoCompressionItem()
        {
            TGlobalMap.RegisterVclName("TVLDSVideoCompressionItem", "Ixvotix.VideoLab.DSVideoCompressionItem");
        }

        /// <summary>
        /// Has no body, but calling it still makes the runtime run the static constructor above, so
        /// the name registration can be triggered without creating an instance.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Holds buffered values of the four settings while they are not written to the native
        /// object; each field records whether it was assigned, so only values actually set are
        /// later written back or copied.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
			public VclTmpStorage<uint> Quality;
			public VclTmpStorage<int> KeyFrameRate;
			public VclTmpStorage<Int64> WindowSize;
			public VclTmpStorage<int> PFramesPerKeyFrame;
        }

        /// <summary>
        /// Null means settings live in the native object; non-null means every setter writes here
        /// instead of calling native code, whether or not a handle exists.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        /// <summary>
        /// True only while buffered storage exists, which is the same condition under which the
        /// setters below write to storage rather than to native code.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Snapshots settings into a fresh storage only if none exists yet, then lets the base
        /// class do its part; an existing storage is kept as it is, so values already buffered are
        /// not overwritten.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if (__VCL_TMP_Storage__ == null)
            {
				__T_VCL_TMP_STORAGE__ __LOC_StorageVar__ = new __T_VCL_TMP_STORAGE__();
                // Without a handle there is nothing to read, so the new storage stays empty and
                // the getters return their defaults until a setter fills it.
                if (Get_Own_Handle() != IntPtr.Zero)
                {
					__LOC_StorageVar__.Quality.Set( Quality );
					__LOC_StorageVar__.KeyFrameRate.Set( KeyFrameRate );
					__LOC_StorageVar__.WindowSize.Set( WindowSize );
					__LOC_StorageVar__.PFramesPerKeyFrame.Set( PFramesPerKeyFrame );
                }

                __VCL_TMP_Storage__ = __LOC_StorageVar__;
            }

            base.VCL_PopulateStorage(InvalidateHandle);
        }

		/// <summary>
		/// Writes buffered settings to the native object once a handle exists, then calls the base;
		/// without a handle nothing is written and the storage is kept for a later call.
		/// </summary>
		public override void VCL_PopulateFromStorage()
        {
            IntPtr __LOC_Handle__ = Get_Own_Handle();
            if (__LOC_Handle__ != IntPtr.Zero)
            {
                if (__VCL_TMP_Storage__ != null)
                {
					__T_VCL_TMP_STORAGE__ __LOC_TempStorage__ = __VCL_TMP_Storage__;
                    // Storage is cleared before the assignments below because each setter writes
                    // to storage whenever it is non-null; with it gone, every assignment goes
                    // through the native setter. Example: a KeyFrameRate of 5 buffered before the
                    // handle existed reaches native code here, and later reads come from native
                    // code.
                    __VCL_TMP_Storage__ = null;
				
					// Only assigned fields are written, so a setting never touched keeps whatever
					// value the native object already holds.
					if( __LOC_TempStorage__.Quality.IsAssigned() )
                        Quality = __LOC_TempStorage__.Quality.Get();

					if( __LOC_TempStorage__.KeyFrameRate.IsAssigned() )
                        KeyFrameRate = __LOC_TempStorage__.KeyFrameRate.Get();

					if( __LOC_TempStorage__.WindowSize.IsAssigned() )
                        WindowSize = __LOC_TempStorage__.WindowSize.Get();

					if( __LOC_TempStorage__.PFramesPerKeyFrame.IsAssigned() )
                        PFramesPerKeyFrame = __LOC_TempStorage__.PFramesPerKeyFrame.Get();


                }
            }

			base.VCL_PopulateFromStorage();
        }

		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Desired compression quality(0 - 100000).")]
        public virtual uint Quality
        {
			get { return __VCL_Getter_Quality( 0 ); }
            set 
			{ 
				// Without a handle, storage is created on demand so the value is buffered; with a
				// handle and no storage, the value goes straight to native code. No range check is
				// made here, so any uint passes through unchanged.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.Quality.Set( value );
				else
      				LocalImports.DSVideoCompressionItem.VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_Quality( Get_Own_Handle(), value );

			}
        }

		/// <summary>
		/// Resolves the value in three steps: an assigned buffered value, else the native value
		/// when a handle exists, else the given default. Example: with no handle and nothing set it
		/// returns 0; after Quality = 5000 with no handle it returns 5000 from storage.
		/// </summary>
		protected uint __VCL_Getter_Quality( uint _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Quality.IsAssigned() ) )
				return ( __VCL_TMP_Storage__.Quality.Get() );

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DSVideoCompressionItem.VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_Quality( Get_Own_Handle() );

			return _default_value_;
			  
		}
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DefaultValue(1)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Desired key-frame rate.")]
        public virtual Int32 KeyFrameRate
        {
			// The default of 1 passed here matches the DefaultValue attribute, so an item with no
			// handle and nothing buffered reports the value the designer treats as unchanged.
			get { return __VCL_Getter_KeyFrameRate( 1 ); }
            set 
			{ 
				// Follows the same buffer-or-native rule as the Quality setter.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.KeyFrameRate.Set( value );
				else
      				LocalImports.DSVideoCompressionItem.VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_KeyFrameRate( Get_Own_Handle(), value );

			}
        }

		protected int __VCL_Getter_KeyFrameRate( int _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.KeyFrameRate.IsAssigned() ) )
				return ( __VCL_TMP_Storage__.KeyFrameRate.Get() );

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DSVideoCompressionItem.VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_KeyFrameRate( Get_Own_Handle() );

			return _default_value_;
			  
		}
		[System.ComponentModel.DefaultValue(10)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Description("Desired window size, expressed as a number of frames.")]
        public virtual Int64 WindowSize
        {
			// Returns 10 when unset, matching its DefaultValue attribute; the value stays 64-bit
			// through storage and the native call.
			get { return __VCL_Getter_WindowSize( 10 ); }
            set 
			{ 
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.WindowSize.Set( value );
				else
      				LocalImports.DSVideoCompressionItem.VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_WindowSize( Get_Own_Handle(), value );

			}
        }

		protected Int64 __VCL_Getter_WindowSize( Int64 _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.WindowSize.IsAssigned() ) )
				return ( __VCL_TMP_Storage__.WindowSize.Get() );

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DSVideoCompressionItem.VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_WindowSize( Get_Own_Handle() );

			return _default_value_;
			  
		}
		[System.ComponentModel.DefaultValue(1)]
		[System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
		[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.Description("Desired number of P frames per key frame.")]
        public virtual Int32 PFramesPerKeyFrame
        {
			// The default of 1 matches its DefaultValue attribute.
			get { return __VCL_Getter_PFramesPerKeyFrame( 1 ); }
            set 
			{ 
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
					__VCL_TMP_Storage__.PFramesPerKeyFrame.Set( value );
				else
      				LocalImports.DSVideoCompressionItem.VLDSCompression_o_TVLDSVideoCompressionItem_o_SetProperty_o_PFramesPerKeyFrame( Get_Own_Handle(), value );

			}
        }

		protected int __VCL_Getter_PFramesPerKeyFrame( int _default_value_ )
		{
			if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.PFramesPerKeyFrame.IsAssigned() ) )
				return ( __VCL_TMP_Storage__.PFramesPerKeyFrame.Get() );

			if( Get_Own_Handle() != IntPtr.Zero )
				return LocalImports.DSVideoCompressionItem.VLDSCompression_o_TVLDSVideoCompressionItem_o_GetProperty_o_PFramesPerKeyFrame( Get_Own_Handle() );

			return _default_value_;
			  
		}

        /// <summary>
        /// Drops buffered values without writing them to native code, so settings made while no
        /// handle existed are lost unless VCL_PopulateFromStorage ran first.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

		/// <summary>
		/// Shared tail of every constructor. A container that holds storage makes this item buffer
		/// too. When another item is given, its assigned buffered values are copied; if it has no
		/// storage but reports storage or a handle, all four values are read through its getters
		/// instead. Each copy goes through this item's setters, so it lands in storage or in native
		/// code according to this item's own state.
		/// </summary>
		private void _VCL_InitMembers(IVclContainer container, DSVideoCompressionItem other)
        {
            if(container != null)
            if(container.Get_Has_Storage())
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			if(other != null)
			{
				if(other.__VCL_TMP_Storage__ != null)
				{
                    if(other.__VCL_TMP_Storage__.Quality.IsAssigned())
                        Quality = other.__VCL_TMP_Storage__.Quality.Get();

                    if(other.__VCL_TMP_Storage__.KeyFrameRate.IsAssigned())
                        KeyFrameRate = other.__VCL_TMP_Storage__.KeyFrameRate.Get();

                    if(other.__VCL_TMP_Storage__.WindowSize.IsAssigned())
                        WindowSize = other.__VCL_TMP_Storage__.WindowSize.Get();

                    if(other.__VCL_TMP_Storage__.PFramesPerKeyFrame.IsAssigned())
                        PFramesPerKeyFrame = other.__VCL_TMP_Storage__.PFramesPerKeyFrame.Get();

                }
                else
            		if((other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero)))
            		{
						Quality = other.Quality;
						KeyFrameRate = other.KeyFrameRate;
						WindowSize = other.WindowSize;
						PFramesPerKeyFrame = other.PFramesPerKeyFrame;
            		}
			}
		}

        /// <summary>
        /// Creates storage before anything else, so settings made on a freshly built item are
        /// buffered until VCL_PopulateFromStorage moves them to native code.
        /// </summary>
        public DSVideoCompressionItem() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers(null, null);
        }

        public DSVideoCompressionItem(IVclContainer container) : base(container)
        {
			_VCL_InitMembers(container, null);
        }

		public DSVideoCompressionItem( IVclContainer container, string property_name ) : base( container, property_name )
        {
			_VCL_InitMembers(container, null);
        }

        public DSVideoCompressionItem(IVclContainer container, string property_name, DSVideoCompressionItem other) : base(container, property_name, other)
        {
			_VCL_InitMembers(container, other);
        }

        public DSVideoCompressionItem(IVclContainer container, IntPtr handle) : base(container, handle)
        {
			_VCL_InitMembers(container, null);
        }

        public DSVideoCompressionItem(IVclContainer container, IntPtr handle, DSVideoCompressionItem other) : base(container, handle, other)
        {
			_VCL_InitMembers(container, other);
        }

        public DSVideoCompressionItem(IntPtr handle) : base(handle)
        {
			_VCL_InitMembers(null, null);
        }

	}
}
