/*
 * Wraps a brush whose Color and Style live either in a local temporary store or on a native object
 * reached through a handle. While the object has no own handle, setters create the store and write
 * into it; getters read the store first, then the handle, then a fixed default.
 * VCL_PopulateStorage snapshots live values into a new store, and VCL_PopulateFromStorage pushes
 * stored values back once a handle exists. The constructors decide whether a store exists from the
 * start and can copy values from another brush.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using System.Drawing.Design;

namespace Vcl
{
    [TypeConverter(typeof(VclBrushConverter))]
    public class VclBrush : VclProperty
    {
         /// <summary>
         /// Maps the name TBrush to this class in TGlobalMap, once, before the type is first used.
         /// </summary>
         static VclBrush()
         {
           TGlobalMap.RegisterVclName( "TBrush", "Vcl.VclBrush" );
         }

         /// <summary>
         /// Empty; calling it makes the runtime run the static constructor first, which performs
         /// the registration.
         /// </summary>
         public static void ____ForceInit____()
         {
         }

        /// <summary>
        /// Holds one pending slot per property; IsAssigned tells which slots were set, so only
        /// those are replayed later.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<System.Drawing.Color> Color;
            public VclTmpStorage<BrushStyle> Style;
        }
    
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        
        public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }


        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                // Values are read before the store is attached to the field, because the getters
                // would otherwise read the still empty store instead of the handle.
                __T_VCL_TMP_STORAGE__ temp_storage = new __T_VCL_TMP_STORAGE__();
                // Without an own handle the new store stays empty, and reads fall back to the
                // getters' defaults.
                if( Get_Own_Handle() != IntPtr.Zero )
				{
                            temp_storage.Color.Set( Color ); 
                            temp_storage.Style.Set( Style ); 
                    
				}

                __VCL_TMP_Storage__ = temp_storage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }


        public override void VCL_PopulateFromStorage()
        {
           IntPtr own_handle = Get_Own_Handle();
        
            // Without an own handle the store is kept as it is for a later call.
            if( own_handle != IntPtr.Zero )
            {
               if( __VCL_TMP_Storage__ != null )
               {
               
                  // The field is cleared before replaying, so the property setters write through
                  // the handle instead of back into the store.
                  __T_VCL_TMP_STORAGE__ temp_storage = __VCL_TMP_Storage__;
                  __VCL_TMP_Storage__ = null;
    
                  if( temp_storage.Color.IsAssigned() )
                      Color = temp_storage.Color.Get();
    
                  if( temp_storage.Style.IsAssigned() )
                      Style = temp_storage.Style.Get();
    
                 }
           }
            
            base.VCL_PopulateFromStorage();
        }


                                [Browsable(true)]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [DefaultValue( typeof( Color ), "White" )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Description( "The color of the brush." )]
        public virtual System.Drawing.Color Color
        {
            get
            {
               return __VCL_Getter_Color( System.Drawing.Color.White );
            }
            set
            {
                // A value set before any handle exists goes into a new store; once a store exists,
                // writes go there even if a handle is present.
                if( ( Get_Own_Handle() == IntPtr.Zero  ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                    
                if( __VCL_TMP_Storage__ != null )
                {
                      __VCL_TMP_Storage__.Color.Set( value );
                      return;
                }

                                // The color is converted to its native integer form before being
                                // set under the name Color.
                                int __temp__value = Imports.GetVCLColor(  value );
                Imports.VCL_SetIntegerProperty(  Get_VCL_Handle(), "Color", __temp__value);
            }
        }
        
        /// <summary>
        /// Lookup order is store, then live handle, then the caller's default, so a brush with
        /// neither reports White.
        /// </summary>
        protected System.Drawing.Color __VCL_Getter_Color( System.Drawing.Color _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Color.Get();
                  
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                                int ___value__ = Imports.VCL_GetIntegerProperty(  Get_VCL_Handle(), "Color" );
                System.Drawing.Color __result_value_ = Imports.GetFromColorVCL( ___value__ );
                return(__result_value_);
            }
            return _default_value_;
        }
                        [Browsable(true)]
        [DefaultValue( BrushStyle.Solid )]
        [Description( "The pattern for the brush." )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        public virtual Vcl.BrushStyle Style
        {
            get
            {
               return __VCL_Getter_Style( Vcl.BrushStyle.Solid );
            }
            set
            {
                // Same buffering rule as Color; on the handle path the enum is sent as its integer
                // value.
                if( ( Get_Own_Handle() == IntPtr.Zero  ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                    
                if( __VCL_TMP_Storage__ != null )
                {
                      __VCL_TMP_Storage__.Style.Set( value );
                      return;
                }

                Imports.VCL_SetIntegerProperty(  Get_VCL_Handle(), "Style", (int)value );
            }
        }
        
        protected Vcl.BrushStyle __VCL_Getter_Style( Vcl.BrushStyle _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Style.Get();
                  
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                int ___value__ = Imports.VCL_GetIntegerProperty(  Get_VCL_Handle(), "Style" );
                // The integer read from the handle is cast back to BrushStyle.
                return (Vcl.BrushStyle)(___value__);
            }
            return _default_value_;
        }
                        [Browsable(false)]
        [DefaultValue( (string)null )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        public override VclBinaryData InternalData
        {
            get
            {
               return base.InternalData;
            }
            set
            {
                // Binary data is handed to the base helper; the getter returns the base value
                // unchanged.
                __VCL_SetBinaryDataProperty( value );
            }
        }
        
		public override void VCL_DestroyIntStorage()
        {
               // Drops pending brush values before the base class releases its own storage.
               __VCL_TMP_Storage__ = null;
               base.VCL_DestroyIntStorage();
        }
        
        /// <summary>
        /// A brush inside a container that buffers gets its own store, so its setters buffer too.
        /// From a buffered source only assigned slots are copied; otherwise, if the source has a
        /// handle, its current values are read through its getters.
        /// </summary>
        void _VCL_InitMembers( IVclContainer container, VclBrush other ) 
        {
            if( ( container != null ) && container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            if( other != null )
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
                                          Color = other.__VCL_TMP_Storage__.Color.Get();
                    if( other.__VCL_TMP_Storage__.Style.IsAssigned() )
                                          Style = other.__VCL_TMP_Storage__.Style.Get();
                }  
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                {
                                          Color = other.Color;
                                          Style = other.Style;
                    
                }
        }
        
        public VclBrush() 
        {
			// Created before initialization so a stand-alone brush keeps its values locally.
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null  );
            
        }        

        public VclBrush( IVclContainer container ) : base( container ) 
        {
            _VCL_InitMembers( container, null  );
        }        

        public VclBrush( IVclContainer container, string property_name ) : base( container, property_name ) 
        {
            _VCL_InitMembers( container, null  );
        }        

        /// <summary>
        /// The base receives other first; the initializer then copies Color and Style from it.
        /// </summary>
        public VclBrush( IVclContainer container, string property_name, VclBrush other ) : base( container, property_name, other ) 
        {
            _VCL_InitMembers( container, other  );
        }        

        public VclBrush( IVclContainer container, IntPtr handle ) : base( container, handle ) 
        {
            _VCL_InitMembers( container, null  );
        }        

        public VclBrush( IVclContainer container, IntPtr handle, VclBrush other ) : base( container, handle, other ) 
        {
            _VCL_InitMembers( container, other  );
        }        

        
		public VclBrush( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }
        
                /// <summary>
                /// The store is created first, so both values are buffered whatever handle the base
                /// constructor left.
                /// </summary>
                public VclBrush( System.Drawing.Color color, Vcl.BrushStyle style ) 
        {
			                                                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                        Color = color;
                        Style = style;
        }
        public VclBrush( System.Drawing.Color color, int style ) 
        {
			                                                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                        Color = color;
                        // The integer style is cast to BrushStyle before the buffered assignment.
                        Style = (Vcl.BrushStyle)(style);
        }



    }
}
