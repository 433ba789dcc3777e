/*
 * Adds a single Visible flag to a control element and keeps it either in the native object reached
 * through the handle or in a temporary buffer. Reads prefer an assigned buffered value, then the
 * native getter, then true, matching the declared default. VCL_PopulateStorage snapshots the flag
 * into the buffer. VCL_PopulateFromStorage clears the buffer and writes the flag through the
 * handle, and VCL_DestroyIntStorage drops it unwritten.
 */
namespace Ixvotix.InstrumentLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "Optional element properties class.")]
    public class OptionalInstrumentElement : Ixvotix.SignalLab.ControlElement
    {
        /// <summary>
        /// Non-null while Visible is buffered rather than passed through the handle;
        /// Get_Has_Storage reports exactly this.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        #region Constructor

        /// <summary>
        /// This class has no child elements, so this only sets up buffering and copies Visible.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, OptionalInstrumentElement other )
        {
            // Buffering follows the container, so a child of a buffering container keeps Visible
            // locally.
            if( container != null && container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 

            if ( other != null )
            {

                // A buffering other contributes Visible only when it was set there. Otherwise
                // other.Visible is read only if other has storage or a handle, so an unattached
                // other does not pass on its fallback of true.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
                        Visible = other.__VCL_TMP_Storage__.Visible.Get();
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    Visible = other.Visible;
            }
        }

        /// <summary>
        /// No handle exists yet, so storage is created before initialization.
        /// </summary>
        public OptionalInstrumentElement() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
            _VCL_InitMembers( null, null );
        }

        public OptionalInstrumentElement( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public OptionalInstrumentElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public OptionalInstrumentElement( Vcl.IVclContainer container, string property_name, OptionalInstrumentElement other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public OptionalInstrumentElement( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle  )
        {
            _VCL_InitMembers( container, null );
        }

        public OptionalInstrumentElement( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.OptionalInstrumentElement other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public OptionalInstrumentElement( System.IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        #endregion
        #region Properties

		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies if the element is visible.")]
        [System.ComponentModel.DefaultValue(true)]
        public virtual bool Visible
        {
            // True is the fallback when neither storage nor handle supplies a value, which agrees
            // with DefaultValue(true).
            get	{ return __VCL_Getter_Visible( true ); }
            set	
            {
              if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

              // With storage present the write stays buffered, even if a handle exists.
              if( __VCL_TMP_Storage__ != null )
                {
                  __VCL_TMP_Storage__.Visible.Set( value );
                  return;
                }

              Ixvotix.InstrumentLab.LocalImports.OptionalInstrumentElement.ILAnalogInstrument_o_TILOptionalInstrumentElement_o_SetProperty_o_Visible( Get_Own_Handle(), value );
            }
        }

        #endregion
        class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> Visible;
        }

        /// <summary>
        /// An unassigned buffer slot falls through to the handle and then to the supplied default.
        /// </summary>
        protected bool __VCL_Getter_Visible( bool _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.Visible.IsAssigned() )
                    return __VCL_TMP_Storage__.Visible.Get();

            }

            if ( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.InstrumentLab.LocalImports.OptionalInstrumentElement.ILAnalogInstrument_o_TILOptionalInstrumentElement_o_GetProperty_o_Visible( Get_Own_Handle() );
                return _default_value_;
        }
        #region Methods

        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
          // Existing storage is kept, so a repeated call does not overwrite a buffered value.
          if( __VCL_TMP_Storage__ == null )
            {
              __T_VCL_TMP_STORAGE__ _NewStorage_ = new __T_VCL_TMP_STORAGE__();

          	  if( Get_Own_Handle() != System.IntPtr.Zero )
              {
                  // Visible is read before the new storage is assigned, so the getter asks the
                  // native object.
                  _NewStorage_.Visible.Set( Visible );
              }


          	  __VCL_TMP_Storage__ = _NewStorage_;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
          System.IntPtr handle = Get_Own_Handle();
          if( ( handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null )  )
          {
              __T_VCL_TMP_STORAGE__ _Storage_ = __VCL_TMP_Storage__;
              // The buffer is cleared first so the assignment below goes through the handle
              // instead of back into storage.
              __VCL_TMP_Storage__ = null;
              if( _Storage_.Visible.IsAssigned() )
              	Visible = _Storage_.Visible.Get();
          }
          base.VCL_PopulateFromStorage();
        }

        public override void VCL_DestroyIntStorage()
        {
            // Drops a buffered Visible without writing it to the native object.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        #endregion
        #region Class Registration

        /// <summary>
        /// Registers the native class name with this managed type name once, before first use.
        /// </summary>
        static OptionalInstrumentElement()
        {
            Vcl.TGlobalMap.RegisterVclName( "TILOptionalInstrumentElement", "Ixvotix.InstrumentLab.OptionalInstrumentElement" );
        }

        #endregion
        #region ForceInit

        /// <summary>
        /// Calling this empty method forces the static constructor, and so the registration, to
        /// run.
        /// </summary>
        public static void ____ForceInit____() // Empty function to force class initialization
        {
        }

        #endregion
    }

}
namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// P/Invoke getter and setter for the flag in the native package library, addressed by instance
    /// handle.
    /// </summary>
    unsafe class OptionalInstrumentElement
    {
        #region Import

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern bool ILAnalogInstrument_o_TILOptionalInstrumentElement_o_GetProperty_o_Visible( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern void ILAnalogInstrument_o_TILOptionalInstrumentElement_o_SetProperty_o_Visible(System.IntPtr _Instance,  bool _Value );

        #endregion
    }

}
