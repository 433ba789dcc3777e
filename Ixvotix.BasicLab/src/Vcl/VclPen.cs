/*
 * Wraps a pen whose Color, Mode, Style and Width sit in a local temporary store while no own
 * handle exists, and on a native object addressed by handle and property name afterwards. Setters
 * buffer into the store when there is no handle or a store already exists; getters prefer the
 * store, then the handle, then a fixed default. VCL_PopulateStorage and VCL_PopulateFromStorage
 * move values between the two sides, and GetEnumsData and SetEnumsData pack Mode and Style ahead
 * of the base class's enum values in one integer array.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;
using System.Drawing.Design;

namespace Vcl
{
    public class VclPen : VclProperty
    {
         /// <summary>
         /// Registers TPen as the name for this class when the type is first used.
         /// </summary>
         static VclPen()
         {
           TGlobalMap.RegisterVclName( "TPen", "Vcl.VclPen" );
         }

         /// <summary>
         /// Calling this empty method is enough to run the static constructor and its registration.
         /// </summary>
         public static void ____ForceInit____()
         {
         }

        /// <summary>
        /// One pending slot per property; only assigned slots are replayed when a handle appears or
        /// another pen copies from this one.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<System.Drawing.Color> Color;
            public VclTmpStorage<PenMode> Mode;
            public VclTmpStorage<PenStyle> Style;
            public VclTmpStorage<int> Width;
        }
    
        /// <summary>
        /// Null means values go to and come from the handle; non-null means they are buffered here.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        
        /// <summary>
        /// True only while this pen buffers its values locally.
        /// </summary>
        public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }


        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                // The snapshot is filled before being attached, because an attached store would
                // make the getters read the empty store instead of the handle.
                __T_VCL_TMP_STORAGE__ temp_storage = new __T_VCL_TMP_STORAGE__();
                // Without an own handle there is nothing live to copy, so the store starts empty.
                if( Get_Own_Handle() != IntPtr.Zero )
				{
                            temp_storage.Color.Set( Color ); 
                            temp_storage.Mode.Set( Mode ); 
                            temp_storage.Style.Set( Style ); 
                            temp_storage.Width.Set( Width ); 
                    
				}

                // An existing store is left alone, so repeated calls keep the first snapshot.
                __VCL_TMP_Storage__ = temp_storage;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }


        public override void VCL_PopulateFromStorage()
        {
           IntPtr own_handle = Get_Own_Handle();
        
            // Replay happens only once a handle exists; until then the store is kept.
            if( own_handle != IntPtr.Zero )
            {
               if( __VCL_TMP_Storage__ != null )
               {
               
                  __T_VCL_TMP_STORAGE__ temp_storage = __VCL_TMP_Storage__;
                  // Clearing the field first makes each setter below take the handle path; with
                  // the store still attached they would just write back into it.
                  __VCL_TMP_Storage__ = null;
    
                  if( temp_storage.Color.IsAssigned() )
                      Color = temp_storage.Color.Get();
    
                  if( temp_storage.Mode.IsAssigned() )
                      Mode = temp_storage.Mode.Get();
    
                  if( temp_storage.Style.IsAssigned() )
                      Style = temp_storage.Style.Get();
    
                  // Unassigned slots are skipped, so the handle keeps whatever value it already
                  // has for them.
                  if( temp_storage.Width.IsAssigned() )
                      Width = temp_storage.Width.Get();
    
                 }
           }
            
            base.VCL_PopulateFromStorage();
        }


                                [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        [DefaultValue( typeof( Color ), "Black" )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Description( "The color of the pen." )]
        public virtual System.Drawing.Color Color
        {
            get
            {
               return __VCL_Getter_Color( System.Drawing.Color.Black );
            }
            set
            {
                // The first write on a pen without a handle creates the store; after that every
                // write is buffered until the store is cleared.
                if( ( Get_Own_Handle() == IntPtr.Zero  ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                    
                if( __VCL_TMP_Storage__ != null )
                {
                      __VCL_TMP_Storage__.Color.Set( value );
                      return;
                }

                                // The color is converted to its native integer form and set under
                                // the name Color.
                                int __temp__value = Imports.GetVCLColor(  value );
                Imports.VCL_SetIntegerProperty(  Get_VCL_Handle(), "Color", __temp__value);
            }
        }
        
        /// <summary>
        /// Store first, then handle, then the given default, so a fresh pen with no store and no
        /// handle reports Black.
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
        [DefaultValue( PenMode.Copy )]
        [Description( "Determines how the pen draws lines." )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        public virtual Vcl.PenMode Mode
        {
            get
            {
               return __VCL_Getter_Mode( PenMode.Copy );
            }
            set
            {
                // Same buffering rule as Color; on the handle path the mode goes over as its
                // integer value.
                if( ( Get_Own_Handle() == IntPtr.Zero  ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                    
                if( __VCL_TMP_Storage__ != null )
                {
                      __VCL_TMP_Storage__.Mode.Set( value );
                      return;
                }

                Imports.VCL_SetIntegerProperty(  Get_VCL_Handle(), "Mode", (int)value );
            }
        }
        
        /// <summary>
        /// When nothing is buffered, reads the mode by name from the handle and casts the integer
        /// back to PenMode.
        /// </summary>
        protected Vcl.PenMode __VCL_Getter_Mode( Vcl.PenMode _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Mode.Get();
                  
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                int ___value__ = Imports.VCL_GetIntegerProperty(  Get_VCL_Handle(), "Mode" );
                return (Vcl.PenMode)(___value__);
            }
            return _default_value_;
        }
                        [Browsable(true)]
        [DefaultValue( PenStyle.Solid )]
        [Description( "The style of the pen." )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        public virtual Vcl.PenStyle Style
        {
            get
            {
               return __VCL_Getter_Style( Vcl.PenStyle.Solid );
            }
            set
            {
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
        
        /// <summary>
        /// Gives Solid through the caller's default when there is neither a store nor a handle.
        /// </summary>
        protected Vcl.PenStyle __VCL_Getter_Style( Vcl.PenStyle _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Style.Get();
                  
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                int ___value__ = Imports.VCL_GetIntegerProperty(  Get_VCL_Handle(), "Style" );
                return (Vcl.PenStyle)(___value__);
            }
            return _default_value_;
        }
                        [Browsable(true)]
        [DefaultValue( 1 )]
        [Description( "The width of the pen in pixels." )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        public virtual int Width
        {
            get
            {
               return __VCL_Getter_Width( 1 );
            }
            set
            {
                // Width passes through as a plain integer on both paths, with no conversion.
                if( ( Get_Own_Handle() == IntPtr.Zero  ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                    
                if( __VCL_TMP_Storage__ != null )
                {
                      __VCL_TMP_Storage__.Width.Set( value );
                      return;
                }

                Imports.VCL_SetIntegerProperty(  Get_VCL_Handle(), "Width", value );
            }
        }
        
        /// <summary>
        /// The value read from the handle is returned as is; 1 is used only when there is no store
        /// and no handle.
        /// </summary>
        protected int __VCL_Getter_Width( int _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.Width.Get();
                  
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                int ___value__ = Imports.VCL_GetIntegerProperty(  Get_VCL_Handle(), "Width" );
                return(___value__);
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
                // Binary data is passed to the base helper; the getter just returns the base
                // value.
                __VCL_SetBinaryDataProperty( value );
            }
        }
        
        /// <summary>
        /// Layout is Mode at index 0, Style at 1, then the base array shifted by two. Example: if
        /// the base returns [5, 7], the result is [Mode, Style, 5, 7]; if the base returns null,
        /// the result has length 2.
        /// </summary>
        public override int[] GetEnumsData()
        {
            int[] temp_result = base.GetEnumsData();
            
            int _new_length = 0;
            if( temp_result != null )
                _new_length = (int)( temp_result.Length );
                // This line is outside the if, so the two slots are always added.
                _new_length += 2;
                
            int [] result = new int[ _new_length ];
            result[0] = (int)Mode;
result[1] = (int)Style;

            if( temp_result != null )
                for( int _temp_index_ = 0; _temp_index_ < temp_result.Length; _temp_index_ ++ )
                    result[ _temp_index_ + 2 ] = temp_result[ _temp_index_ ];
                
            return result;
        }


        public override void SetEnumsData( int [] enums, int start_index )
        {
            // Reads values in the order GetEnumsData wrote them: Mode, Style, then the base class
            // from start_index + 2. If start_index is at or past the array's end, it returns
            // without touching any value.
            if( start_index >= enums.Length )
                return;
                        Mode = (Vcl.PenMode)(enums[ start_index + 0 ] );
            Style = (Vcl.PenStyle)(enums[ start_index + 1 ] );

            // Passing the shifted index lets the base class read its own values from the rest of
            // the array.
            base.SetEnumsData( enums, start_index + 2 );
            

        }

        public override void VCL_DestroyIntStorage()
        {
               // Drops any pending pen values before the base releases its storage.
               __VCL_TMP_Storage__ = null;
               base.VCL_DestroyIntStorage();
        }
        
        /// <summary>
        /// Gives the pen its own store when its container buffers, so early writes stay local. When
        /// copying from another pen, a buffered source gives only its assigned slots; otherwise a
        /// source with a handle is read through its getters, which query that handle.
        /// </summary>
        void _VCL_InitMembers( IVclContainer container, VclPen other ) 
        {
            if( ( container != null ) && container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
            if( other != null )
                if( other.__VCL_TMP_Storage__ != null )
                {
                    // These setters follow the buffering rule, so copied values land in this pen's
                    // store if it has one, else on its handle or in a new store.
                    if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
                                          Color = other.__VCL_TMP_Storage__.Color.Get();
                    if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
                                          Mode = other.__VCL_TMP_Storage__.Mode.Get();
                    if( other.__VCL_TMP_Storage__.Style.IsAssigned() )
                                          Style = other.__VCL_TMP_Storage__.Style.Get();
                    if( other.__VCL_TMP_Storage__.Width.IsAssigned() )
                                          Width = other.__VCL_TMP_Storage__.Width.Get();
                }  
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != IntPtr.Zero ) )
                {
                                          Color = other.Color;
                                          Mode = other.Mode;
                                          Style = other.Style;
                                          Width = other.Width;
                    
                }
        }
        
        /// <summary>
        /// A stand-alone pen starts buffered, so values set before any handle exists are kept
        /// locally.
        /// </summary>
        public VclPen() 
        {
			__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers( null, null  );
            
        }        

        public VclPen( IVclContainer container ) : base( container ) 
        {
            _VCL_InitMembers( container, null  );
        }        

        public VclPen( IVclContainer container, string property_name ) : base( container, property_name ) 
        {
            _VCL_InitMembers( container, null  );
        }        

        /// <summary>
        /// Copies from other after the base constructor has handled the property name and other.
        /// </summary>
        public VclPen( IVclContainer container, string property_name, VclPen other ) : base( container, property_name, other ) 
        {
            _VCL_InitMembers( container, other  );
        }        

        public VclPen( IVclContainer container, IntPtr handle ) : base( container, handle ) 
        {
            _VCL_InitMembers( container, null  );
        }        

        public VclPen( IVclContainer container, IntPtr handle, VclPen other ) : base( container, handle, other ) 
        {
            _VCL_InitMembers( container, other  );
        }        

        
		/// <summary>
		/// With no container and no source, initialization leaves the store null.
		/// </summary>
		public VclPen( IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }
        
                /// <summary>
                /// The store is created before the assignments, so all four values are buffered
                /// regardless of any handle.
                /// </summary>
                public VclPen( System.Drawing.Color color, Vcl.PenMode mode, Vcl.PenStyle style, int width ) 
        {
			                                                                                                                                                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                        Color = color;
                        Mode = mode;
                        Style = style;
                        Width = width;
        }
        /// <summary>
        /// The integer mode and style are cast to their enums before the same buffered assignments.
        /// </summary>
        public VclPen( System.Drawing.Color color, int mode, int style, int width ) 
        {
			                                                                                                                                                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                        Color = color;
                        Mode = (Vcl.PenMode)(mode);
                        Style = (Vcl.PenStyle)(style);
                        Width = width;
        }



    }
}
