/*
 * Wraps a native highlighting-settings object and exposes its Enabled and Color values. While
 * there is no native handle, or while pending values are being held, property writes go into a
 * private temporary storage object instead of the native object. Reads take an assigned stored
 * value first, then the native value, and otherwise a default (true for Enabled, Red for Color).
 * VCL_PopulateStorage snapshots the native values into storage, and VCL_PopulateFromStorage
 * replays the assigned ones once a handle exists. The constructors decide whether storage exists
 * from the start and can copy values from another instance.
 */
using System;
using Vcl;
using System.Drawing;
using System.ComponentModel;

namespace Ixvotix.PlotLab
{    
    [ToolboxItem( false )]
    [Description( "Display Highlighting settings class." )]
    public class DisplayOptionalHighlighting : Vcl.VclProperty
    {
        /// <summary>
        /// Registers the native class name against this managed type's full name in the global map.
        /// </summary>
        static DisplayOptionalHighlighting()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLDisplayOptionalHighlighting", "Ixvotix.PlotLab.DisplayOptionalHighlighting" );
        }
        /// <summary>
        /// Empty on purpose: calling any static member runs the static constructor first, so this
        /// forces the registration above.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// True while writes are being held in temporary storage rather than sent to the native
        /// object.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return( this.__VCL_TMP_Storage__ != null );
        }

        /// <summary>
        /// One slot per property; IsAssigned tells a value that was written apart from one that was
        /// never set, so replay and copy skip untouched properties.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<bool> Enabled;
            public VclTmpStorage<System.Drawing.Color> Color;
        }
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Creates storage only if none exists, so earlier pending values are never overwritten by
        /// a new snapshot.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( this.__VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ local_TMP = new __T_VCL_TMP_STORAGE__();
                // Without a handle there is nothing to read, and the new storage starts with no
                // slot assigned.
                if (this.Get_Own_Handle() != IntPtr.Zero )
                {
			        local_TMP.Enabled.Set( this.Enabled );	    
			        local_TMP.Color.Set( this.Color );	    
                }                
                this.__VCL_TMP_Storage__ = local_TMP;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }

        /// <summary>
        /// Does nothing unless there is both a handle and pending storage.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr opt_handle = this.Get_Own_Handle();            
            if( ( opt_handle != IntPtr.Zero ) 
                &&
                ( this.__VCL_TMP_Storage__ != null ) )
            {
                    __T_VCL_TMP_STORAGE__ local_TMP = this.__VCL_TMP_Storage__;
                    // Storage is cleared before the values are replayed, so the setters below
                    // reach the native object instead of writing back into storage.
                    this.__VCL_TMP_Storage__ = null;
			        if( local_TMP.Enabled.IsAssigned() )
				        this.Enabled = local_TMP.Enabled.Get();	
			        if( local_TMP.Color.IsAssigned() )
				        this.Color = local_TMP.Color.Get();	
            }            
            base.VCL_PopulateFromStorage();
        }

        [ Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor ) ) ]
        [ Description("Enables the Mouse Hit Point.")]
        [ DefaultValue(true)]
        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
		public virtual bool Enabled
		{
		    get	
		    {
			    return __VCL_Getter_Enabled( true );
		    }
		    set
		    {            
                    // With no handle, the first write creates storage. Once storage exists, writes
                    // stay deferred even if a handle appears, until VCL_PopulateFromStorage runs.
                    if( ( this.Get_Own_Handle() == IntPtr.Zero ) && (this.__VCL_TMP_Storage__ == null ) )
                        this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();                
                    if( this.__VCL_TMP_Storage__ != null )
                    {
                        this.__VCL_TMP_Storage__.Enabled.Set( value );                        
                        return;
                    }
                LocalImports.DisplayOptionalHighlighting.SLDataDisplay_o_TSLDisplayOptionalHighlighting_o_SetProperty_o_Enabled( this.Get_Own_Handle(),  value );
		    }
		}
        /// <summary>
        /// Example: a new parameterless instance has empty storage and no handle, so Enabled
        /// returns the default true. After Enabled = false it returns false from storage.
        /// </summary>
        protected bool __VCL_Getter_Enabled( bool _default_value_ )
		{
		    if( ( this.__VCL_TMP_Storage__ != null ) && (this.__VCL_TMP_Storage__.Enabled.IsAssigned() ) )
                return( this.__VCL_TMP_Storage__.Enabled.Get() );
		    if( this.Get_Own_Handle() != IntPtr.Zero )
		        return( LocalImports.DisplayOptionalHighlighting.SLDataDisplay_o_TSLDisplayOptionalHighlighting_o_GetProperty_o_Enabled( this.Get_Own_Handle() ) );
		    return( _default_value_ );
		}

        [ DefaultValue(typeof(System.Drawing.Color), "Red")]
        [ Browsable(true) ]
        [ Description("Specifies the Color of the Label box if the UseChannelColor is set to False.")]        
        [ DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[ Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor ) ) ]
		public virtual System.Drawing.Color Color
		{
		    get	
		    {
			    return __VCL_Getter_Color( System.Drawing.Color.Red );
		    }
		    set
		    {            
                    if( ( this.Get_Own_Handle() == IntPtr.Zero ) && (this.__VCL_TMP_Storage__ == null ) )
                        this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();                
                    if( this.__VCL_TMP_Storage__ != null )
                    {
                        this.__VCL_TMP_Storage__.Color.Set( value );                        
                        return;
                    }
                // The color is converted to the native int encoding. The getter below converts it
                // back with GetFromColorVCL.
                LocalImports.DisplayOptionalHighlighting.SLDataDisplay_o_TSLDisplayOptionalHighlighting_o_SetProperty_o_Color( this.Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
		    }
		}
        protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
		{
		    if( ( this.__VCL_TMP_Storage__ != null ) && (this.__VCL_TMP_Storage__.Color.IsAssigned() ) )
                return( this.__VCL_TMP_Storage__.Color.Get() );
		    if( this.Get_Own_Handle() != IntPtr.Zero )
		        return( Vcl.Imports.GetFromColorVCL( LocalImports.DisplayOptionalHighlighting.SLDataDisplay_o_TSLDisplayOptionalHighlighting_o_GetProperty_o_Color( this.Get_Own_Handle() ) ) );
		    return( _default_value_ );
		}
        /// <summary>
        /// Drops any pending values without applying them to the native object.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            this.__VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }
        /// <summary>
        /// If the container holds deferred storage, this instance starts with its own storage, so
        /// copied values are deferred too.
        /// </summary>
        private void _VCL_InitMembers( Vcl.IVclContainer container, DisplayOptionalHighlighting other )
        {
            if( ( container != null ) && container.Get_Has_Storage() )
                this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( other != null )
            {
                // A source that still has pending values passes on only its assigned slots,
                // leaving the rest at their defaults, and returns early.
                if ( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Enabled.IsAssigned() )
                        this.Enabled = other.__VCL_TMP_Storage__.Enabled.Get();

                    if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
                        this.Color = other.__VCL_TMP_Storage__.Color.Get();

                    return;
                }                
			    // Otherwise both values are read through the source's getters, which take the
			    // native value when it has a handle.
			    if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                {
                    this.Enabled = other.Enabled;
                    this.Color = other.Color;
                }                
            }
        }
        public DisplayOptionalHighlighting()
        {
            // Created before _VCL_InitMembers, so every write is deferred until a handle exists.
            this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            this._VCL_InitMembers( null, null );
        }
        public DisplayOptionalHighlighting( Vcl.IVclContainer container ) : base( container )
        {
            this._VCL_InitMembers( container, null );
        }

        public DisplayOptionalHighlighting( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            this._VCL_InitMembers( container, null );
        }

        public DisplayOptionalHighlighting( Vcl.IVclContainer container, string property_name, DisplayOptionalHighlighting other ) : base( container, property_name, other )
        {
            this._VCL_InitMembers( container, other );
        }

        public DisplayOptionalHighlighting( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
        {
            this._VCL_InitMembers( container, null );
        }
        
        public DisplayOptionalHighlighting( Vcl.IVclContainer container, IntPtr handle, DisplayOptionalHighlighting other ) : base( container, handle, other )
        {
            this._VCL_InitMembers( container, other );
        }

        public DisplayOptionalHighlighting( IntPtr handle ) : base( handle )
        {
            this._VCL_InitMembers( null, null );
        }


    }
}
