/*
 * Exposes a glass cover's Visible, Color and LightColor on top of a native object reached through
 * a handle, with a private temporary storage that can hold the values while no handle is in use.
 * Each setter creates the storage when there is no handle, writes into the storage whenever it
 * exists, and otherwise calls the native setter. Each getter reads an assigned stored value first,
 * then the native object, then its own default. VCL_PopulateStorage copies all three native values
 * into a new storage, and VCL_PopulateFromStorage detaches it and replays only the values that
 * were assigned. Unlike the gauge center item, this class owns no child elements.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using Vcl;

namespace Ixvotix.InstrumentLab
{
    [System.ComponentModel.Description("Glass cover properties class.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class Glass : Ixvotix.BasicLab.ControlProperty
    {
		/// <summary>
		/// Non-null while values are being buffered; it holds one assignable slot for each of the
		/// three properties.
		/// </summary>
		private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	    static Glass()
	    {
			// Records in the global map that the native class name pairs with this managed type
			// name.
			Vcl.TGlobalMap.RegisterVclName( "TILGlass", "Ixvotix.InstrumentLab.Glass" );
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
				
				// All three values are read from the handle only when one exists; without it the
				// new storage starts with every slot unassigned.
				if( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					new___VCL_TMP_Storage__.Visible.Set( Visible );
					new___VCL_TMP_Storage__.Color.Set( Color );
					new___VCL_TMP_Storage__.LightColor.Set( LightColor );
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
				// Clearing the field first makes the three setters below reach the native object;
				// if it stayed set, the replay would only write into the same storage again.
				__VCL_TMP_Storage__ = null;
			
				// Only assigned slots are replayed, so the native object keeps its own value for
				// any property that was never set while buffered.
				if( local__VCL_TMP_Storage__.Visible.IsAssigned())
					Visible = local__VCL_TMP_Storage__.Visible.Get();

				if( local__VCL_TMP_Storage__.Color.IsAssigned())
					Color = local__VCL_TMP_Storage__.Color.Get();

				if( local__VCL_TMP_Storage__.LightColor.IsAssigned())
					LightColor = local__VCL_TMP_Storage__.LightColor.Get();

			}
		
            base.VCL_PopulateFromStorage();
		}
		
        #endregion Temporary Storage

        #region Properties
        
        #region Ixvotix::TILGlass::Visible
        
        [BrowsableAttribute( true )]
        [EditorAttribute( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( UITypeEditor ) )]
        [DescriptionAttribute( "Specifies if the glass is visible." )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( true )]
        public virtual bool Visible
        {
            get
            {
				// Without a handle or an assigned stored value, the glass reads as visible, which
				// matches the DefaultValue attribute.
				return __VCL_Getter_Visible( true );
			}

            set
            {
				// With no handle, the value is buffered; once a storage exists, writes stay there
				// even when a handle is present.
				if(( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Visible.Set( value );
					return;
				}

				// The bool is passed to the native setter unchanged; the import controls how it is
				// marshalled.
				LocalImports.Glass.ILAnalogInstrument_o_TILGlass_o_SetProperty_o_Visible( this.Get_Own_Handle(), value );
            }
        }

		protected bool __VCL_Getter_Visible( bool _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Visible.IsAssigned())
	            return __VCL_TMP_Storage__.Visible.Get();

	        if( this.Get_Own_Handle() != System.IntPtr.Zero )
            	return LocalImports.Glass.ILAnalogInstrument_o_TILGlass_o_GetProperty_o_Visible( this.Get_Own_Handle() );

            return _default_value_;
		}
        
        #endregion
        
        #region Color
        
        [BrowsableAttribute( true )]
        [Editor( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]
        [DescriptionAttribute( "Specifies the color of the glass." )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [DefaultValue( typeof( System.Drawing.Color ), "Transparent" )]
        public virtual Color Color
        {
            get
            {
				// Color.Transparent is the fallback, which is A=0, R=G=B=255 and packs to
				// 0x00FFFFFF.
				return __VCL_Getter_Color( Color.Transparent );
			}

            set
            {
				if(( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.Color.Set( value );
					return;
				}

				// Packs the color as A<<24 | R<<16 | G<<8 | B; for example A=0, R=G=B=255 gives
				// 0x00FFFFFF.
				LocalImports.Glass.ILAnalogInstrument_o_TILGlass_o_SetProperty_o_Color( this.Get_Own_Handle(), value.B + ( ( uint )value.G << 8) + ( ( uint )value.R << 16 ) + ( ( uint )value.A << 24 ));
	
            }
        }

		protected Color __VCL_Getter_Color( Color _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Color.IsAssigned())
	            return __VCL_TMP_Storage__.Color.Get();

	        // The raw value read back is converted by Vcl.Imports.GetFromAlphaColorVCL before it
	        // is returned.
	        if( this.Get_Own_Handle() != System.IntPtr.Zero )
            	return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.Glass.ILAnalogInstrument_o_TILGlass_o_GetProperty_o_Color( this.Get_Own_Handle() ));

            return _default_value_;
		}


        #endregion
        
        #region LightColor
        
        [BrowsableAttribute( true )]
        [EditorAttribute( "Vcl.VclAlphaColorEditor, Ixvotix.BasicLab.Design", typeof( UITypeEditor ) )]
        [DescriptionAttribute( "Specifies the light color of the glass." )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValueAttribute( typeof( System.Drawing.Color ), "0xAAFFFFFF" )]
        public virtual Color LightColor
        {
            get
            {
				// The fallback is white with alpha 170, which packs to 0xAAFFFFFF and matches the
				// DefaultValue attribute.
				return __VCL_Getter_LightColor( Color.FromArgb( 170, 255, 255, 255 ));
			}

            set
            {
				if(( this.Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.LightColor.Set( value );
					return;
				}

				// Same packing as Color; A=170, R=G=B=255 gives 0xAAFFFFFF.
				LocalImports.Glass.ILAnalogInstrument_o_TILGlass_o_SetProperty_o_LightColor( this.Get_Own_Handle(), value.B + ( ( uint )value.G << 8) + ( ( uint )value.R << 16 ) + ( ( uint )value.A << 24 ));
            }
        }

		protected Color __VCL_Getter_LightColor( Color _default_value_ )
		{
			if(( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.LightColor.IsAssigned())
	            return __VCL_TMP_Storage__.LightColor.Get();

	        // Reached when the storage is missing or its LightColor slot is unassigned.
	        if( this.Get_Own_Handle() != System.IntPtr.Zero )
            	return Vcl.Imports.GetFromAlphaColorVCL( LocalImports.Glass.ILAnalogInstrument_o_TILGlass_o_GetProperty_o_LightColor( this.Get_Own_Handle() ));

            return _default_value_;
		}

        #endregion
        
        #endregion Properties
		
        public override void VCL_DestroyIntStorage()
        {
			// Drops buffered values without replaying them; anything not yet replayed to a handle
			// is lost.
			__VCL_TMP_Storage__ = null;

            base.VCL_DestroyIntStorage();
		}

        #region Delphi
    
		private void _VCL_InitMembers( Vcl.IVclContainer container, Glass other )
		{
			// When the container is buffering, this glass buffers too, so values copied below go
			// into storage.
			if(( container != null ) && ( container.Get_Has_Storage() ))
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( other != null )
			{
				// From a buffering source, only the slots it assigned are copied, and unassigned
				// ones keep this instance's own defaults.
				if( other.__VCL_TMP_Storage__ != null )
				{
					if( other.__VCL_TMP_Storage__.Visible.IsAssigned())
						Visible = other.__VCL_TMP_Storage__.Visible.Get();

					if( other.__VCL_TMP_Storage__.Color.IsAssigned())
						Color = other.__VCL_TMP_Storage__.Color.Get();

					if( other.__VCL_TMP_Storage__.LightColor.IsAssigned())
						LightColor = other.__VCL_TMP_Storage__.LightColor.Get();

				} else

				if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
				{
					// Otherwise all three values are read through the source's getters, so each
					// comes from its native object or its default.
					Visible = other.Visible;
					Color = other.Color;
					LightColor = other.LightColor;
				}
			}
		}
		
		public Glass()
		{
			// A parameterless glass starts out buffered, so every value set on it stays in storage
			// until VCL_PopulateFromStorage replays it onto a handle.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}
		
        public Glass( Vcl.IVclContainer container ) : base( container )
        {
			_VCL_InitMembers( container, null );
		}
		
        public Glass( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
			_VCL_InitMembers( container, null );
		}
		
        public Glass( Vcl.IVclContainer container, string property_name, Glass other ) : base( container, property_name, other )
        {
			_VCL_InitMembers( container, other );
		}
		
        public Glass( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
			_VCL_InitMembers( container, null );
		}
		
        public Glass( Vcl.IVclContainer container, System.IntPtr handle, Glass other ) : base( container, handle, other )
        {
			_VCL_InitMembers( container, other );
		}

        /// <summary>
        /// With only a handle there is no storage, so setters go straight to the native object when
        /// the handle is non-zero.
        /// </summary>
        public Glass( System.IntPtr handle ) : base( handle )
        {
			_VCL_InitMembers( null, null );
        }

		#endregion

		/// <summary>
		/// Each VclTmpStorage slot tracks whether it has been assigned, so that getters and replays
		/// can tell a value that was set apart from one that was left alone.
		/// </summary>
		private class __T_VCL_TMP_STORAGE__
		{
			public Vcl.VclTmpStorage<bool> Visible;
			public Vcl.VclTmpStorage<System.Drawing.Color> Color;
			public Vcl.VclTmpStorage<System.Drawing.Color> LightColor;
		}
    }
}
