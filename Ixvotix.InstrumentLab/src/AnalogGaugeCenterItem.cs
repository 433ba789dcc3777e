/*
 * Exposes a gauge center item's Size and Color on top of a native object reached through a handle,
 * and can hold values in a private temporary storage instead of sending them to that object.
 * Setters write into the storage when it exists or when there is no handle; otherwise they call
 * the native setter. Getters read an assigned stored value first, then the native object, then a
 * fixed default. VCL_PopulateStorage takes a snapshot of the native values into a new storage, and
 * VCL_PopulateFromStorage later detaches that storage and replays its assigned values onto the
 * handle. Every constructor creates Size as a child ElementSize, and the child is disposed along
 * with the item.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using Ixvotix.BasicLab;
using Vcl;

namespace Ixvotix.InstrumentLab
{
    [System.ComponentModel.Description("Gauge center item properties class.")]
	[System.ComponentModel.ToolboxItem(false)]
    public class AnalogGaugeCenterItem : Ixvotix.BasicLab.BasicControlProperty
    {
		/// <summary>
		/// Non-null while values are being buffered; Get_Has_Storage reports exactly this, and
		/// while it is set the setters write here instead of to the native object.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
		private Ixvotix.BasicLab.ElementSize __m_VCL_Size;

	    /// <summary>
	    /// Records in the global map that the native class name pairs with this managed type name.
	    /// </summary>
	    static AnalogGaugeCenterItem()
	    {
			Vcl.TGlobalMap.RegisterVclName( "TILAnalogGaugeCenterItem", "Ixvotix.InstrumentLab.AnalogGaugeCenterItem" );
	    }
		
    	/// <summary>
    	/// Calling this static method runs the static constructor first, so the name registration
    	/// is in place before the method returns.
    	/// </summary>
    	public static new void ____ForceInit____()
    	{
    	}
    
		#region Temporary Storage
		
        public override bool Get_Has_Storage()
        {
            return !( __VCL_TMP_Storage__ == null );
        }
        
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
			if( __VCL_TMP_Storage__ == null )
			{
				__T_VCL_TMP_STORAGE__ new___VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
				// Values are copied only when a handle exists; without one the new storage starts
				// with nothing assigned, so the getters fall back to native reads or to their
				// defaults.
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					new___VCL_TMP_Storage__.Color.Set( Color );
				}
				
				__VCL_TMP_Storage__ = new___VCL_TMP_Storage__;
			}

			base.VCL_PopulateStorage( InvalidateHandle );
        }
        
        public override void VCL_PopulateFromStorage()
        {
			System.IntPtr localInstance = this.Get_Own_Handle();
			if( ( localInstance != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
			{
				__T_VCL_TMP_STORAGE__ local__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
				// The field must be cleared before the replay, because the Color setter below
				// would otherwise write the value straight back into the storage instead of to the
				// handle.
				__VCL_TMP_Storage__ = null;
			
				if( local__VCL_TMP_Storage__.Color.IsAssigned())
					Color = local__VCL_TMP_Storage__.Color.Get();

			}
		
            base.VCL_PopulateFromStorage();
		}
		
        #endregion Temporary Storage
    
        #region Properties

        #region Size
        
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [BrowsableAttribute( true )]
        [Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( UITypeEditor ) )]
        [DescriptionAttribute( "Specifies the size of the center item." )]
        public virtual Ixvotix.BasicLab.ElementSize Size
        {
			get
			{
				return __m_VCL_Size;
			}
			
			// The passed object's contents are copied into a new child bound to this item, and
			// then the passed object is disposed, so the caller must not use it afterwards; the
			// previous child is removed from the children and disposed.
			set
			{
				IDisposable oldSize = __m_VCL_Size;
				Remove_VCL_Child( ( IVclContainer )( __m_VCL_Size ) );
				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize( ( IVclContainer )( this ), "Size", value );
				VclProperty.DisposeElement<IDisposable>( ref oldSize );
				value.Dispose();
			}
        }
        
        #endregion Size

        #region Color
        
        [Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]
        [DescriptionAttribute( "Specifies the color of the center item." )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [BrowsableAttribute( true )]
        public virtual Color Color
        {
            get
            {
				// Opaque black (A=255, R=G=B=0) is returned when there is neither an assigned
				// stored value nor a handle.
				return __VCL_Getter_Color( Color.FromArgb( 0, 0, 0 ));
            }

            set
			{
				// With no handle there is nowhere to send the value, so a storage is created; once
				// any storage exists, writes stay buffered even if a handle is present.
				if(( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
					return;
				}

				// Packs the color as A<<24 | R<<16 | G<<8 | B; for example A=255, R=0, G=128,
				// B=255 gives 0xFF0080FF.
				LocalImports.AnalogGaugeCenterItem.ILAnalogInstrument_o_TILAnalogGaugeCenterItem_o_SetProperty_o_Color( this.Get_Own_Handle(), value.B + ( ( uint )value.G << 8) + ( ( uint )value.R << 16 ) + ( ( uint )value.A << 24 ));
            }
        }

		protected Color __VCL_Getter_Color( Color _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Color.IsAssigned())
	            return __VCL_TMP_Storage__.Color.Get();

	        // A stored Color that is unassigned falls through to this native read, so a storage
	        // with nothing set still reports the handle's current value.
	        if( this.Get_Own_Handle() != System.IntPtr.Zero )
            	return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.AnalogGaugeCenterItem.ILAnalogInstrument_o_TILAnalogGaugeCenterItem_o_GetProperty_o_Color( this.Get_Own_Handle() ));

            return _default_value_;
		}

        #endregion
        
        #endregion Properties

        public override void VCL_DestroyIntStorage()
        {
			// Buffered values are discarded without being replayed, and the Size child then drops
			// its own storage.
			__VCL_TMP_Storage__ = null;
            
			__m_VCL_Size.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
		}

        #region Delphi

		private void _VCL_InitMembers( Vcl.IVclContainer container, AnalogGaugeCenterItem other )
		{
			// When the container is buffering, this item buffers too, so the values copied below
			// go into storage rather than to a handle.
			if(( container != null ) && ( container.Get_Has_Storage() ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
				
			if( other != null )
			{
				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize(( IVclContainer )( this ), "Size", other.Size );

				// A stored Color is copied only if it is assigned; when the other item has no
				// storage, its getter supplies the value.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Color.IsAssigned())
						Color = other.__VCL_TMP_Storage__.Color.Get();
				
				} else

				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
					Color = other.Color;
			
			} else
				__m_VCL_Size = new Ixvotix.BasicLab.ElementSize(( IVclContainer )( this ), "Size" );
		}
		
		public AnalogGaugeCenterItem()
		{
			// With no container or handle, a parameterless instance keeps every value it is given
			// in storage until VCL_PopulateFromStorage replays them.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
        public AnalogGaugeCenterItem( Vcl.IVclContainer container ) : base( container )
        {
			_VCL_InitMembers( container, null );
		}
		
        public AnalogGaugeCenterItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
			_VCL_InitMembers( container, null );
		}
		
        public AnalogGaugeCenterItem( Vcl.IVclContainer container, string property_name, AnalogGaugeCenterItem other ) : base( container, property_name, other )
        {
			_VCL_InitMembers( container, other );
		}
		
        public AnalogGaugeCenterItem( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
			_VCL_InitMembers( container, null );
		}
		
        public AnalogGaugeCenterItem( Vcl.IVclContainer container, System.IntPtr handle, AnalogGaugeCenterItem other ) : base( container, handle, other )
        {
			_VCL_InitMembers( container, other );
		}

        public AnalogGaugeCenterItem( System.IntPtr handle ) : base( handle )
        {
			_VCL_InitMembers( null, null );
        }

        ~AnalogGaugeCenterItem()
        {
            // The finalizer passes false, yet __INT_Disposed still disposes the Size child before
            // calling the base.
            this.Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ElementSize>( ref __m_VCL_Size );

            base.__INT_Disposed( disposing );
        }

		#endregion

		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
		}
    }
}
