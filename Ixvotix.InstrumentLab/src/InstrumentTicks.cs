/*
 * Holds an instrument's tick-mark settings: thickness, length and brush as owned child elements,
 * plus a tick count. The count lives either in the native object reached through the handle or,
 * while buffering, in a temporary storage object. Reads prefer an assigned stored value, then the
 * native getter, then zero. VCL_PopulateStorage snapshots the count into storage,
 * VCL_PopulateFromStorage writes it back through the handle and drops the storage, and
 * VCL_DestroyIntStorage drops it without writing back. Child properties are replaced by copy, and
 * the assigned object is disposed afterwards.
 */
namespace Ixvotix.InstrumentLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "Instrument ticks properties class.")]
    public class InstrumentTicks : Ixvotix.BasicLab.OptionalInstrumentProperty
    {
        /// <summary>
        /// Null while the count goes straight through the handle. While non-null, values are
        /// buffered here, and Get_Has_Storage reports exactly this.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        #region Constructor

        void _VCL_InitMembers( Vcl.IVclContainer container, InstrumentTicks other )
        {
            // A child of a buffering container buffers too, so values set before a native object
            // takes them are kept.
            if( container != null && container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 

            if ( other != null )
            {
                __m_VCL_Thickness = new Ixvotix.BasicLab.ElementSize( this, "Thickness", other.Thickness );
                __m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length", other.Length );
                __m_VCL_Brush = new Ixvotix.BasicLab.GPBrush( this, "Brush", other.Brush );

                // If other buffers, the count is copied only when it was explicitly set there.
                // Otherwise other.Count is read only if other has storage or a native handle, so a
                // detached other with neither does not pass on its fallback of zero.
                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.Count.IsAssigned() )
                        Count = other.__VCL_TMP_Storage__.Count.Get();
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                    Count = other.Count;

            }

            else
            {
                __m_VCL_Thickness = new Ixvotix.BasicLab.ElementSize( this, "Thickness" );
                __m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length" );
                __m_VCL_Brush = new Ixvotix.BasicLab.GPBrush( this, "Brush" );
            }
        }

        /// <summary>
        /// A parameterless instance has no handle, so storage is created before initialization and
        /// the count is buffered from the start.
        /// </summary>
        public InstrumentTicks() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); 
            _VCL_InitMembers( null, null );
        }

        public InstrumentTicks( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public InstrumentTicks( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public InstrumentTicks( Vcl.IVclContainer container, string property_name, InstrumentTicks other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public InstrumentTicks( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle  )
        {
            _VCL_InitMembers( container, null );
        }

        public InstrumentTicks( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.InstrumentTicks other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public InstrumentTicks( System.IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        #endregion
        #region Properties

        /// <summary>
        /// Owned child element, replaced by a copy whenever Thickness is assigned.
        /// </summary>
        Ixvotix.BasicLab.ElementSize __m_VCL_Thickness;
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the thickness of the ticks.")]
        public virtual Ixvotix.BasicLab.ElementSize Thickness
        {
            get	{ return __m_VCL_Thickness; }
            set	
            {
              // The old child is held in a local, unlinked from this object, and disposed only
              // after the new copy is stored in the field.
              System.IDisposable _DestroyObject = __m_VCL_Thickness;
              Remove_VCL_Child( __m_VCL_Thickness );
              __m_VCL_Thickness = new Ixvotix.BasicLab.ElementSize( this, "Thickness", value );
              Vcl.VclProperty.DisposeElement( ref _DestroyObject );
              // value is disposed after its state is copied, so the caller's instance is unusable
              // afterwards, and null cannot be assigned.
              value.Dispose();
            }
        }

        Ixvotix.BasicLab.ElementSize __m_VCL_Length;
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the length of the ticks.")]
        public virtual Ixvotix.BasicLab.ElementSize Length
        {
            get	{ return __m_VCL_Length; }
            set	
            {
              // Same replace-by-copy sequence as Thickness.
              System.IDisposable _DestroyObject = __m_VCL_Length;
              Remove_VCL_Child( __m_VCL_Length );
              __m_VCL_Length = new Ixvotix.BasicLab.ElementSize( this, "Length", value );
              Vcl.VclProperty.DisposeElement( ref _DestroyObject );
              value.Dispose();
            }
        }

        Ixvotix.BasicLab.GPBrush __m_VCL_Brush;
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the brush to be used to draw the ticks.")]
        public virtual Ixvotix.BasicLab.GPBrush Brush
        {
            get	{ return __m_VCL_Brush; }
            set	
            {
              // Same sequence for the brush, and the GPBrush passed in is disposed after copying.
              System.IDisposable _DestroyObject = __m_VCL_Brush;
              Remove_VCL_Child( __m_VCL_Brush );
              __m_VCL_Brush = new Ixvotix.BasicLab.GPBrush( this, "Brush", value );
              Vcl.VclProperty.DisposeElement( ref _DestroyObject );
              value.Dispose();
            }
        }

		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the count of ticks.")]
        public virtual uint Count
        {
            // Example: if storage holds an assigned 12, reads return 12 even when a handle exists.
            // With no storage but a handle, the native value is returned. With neither, the result
            // is 0.
            get	{ return __VCL_Getter_Count( 0 ); }
            set	
            {
              // With no handle and no storage there is nowhere to keep the value, so storage is
              // created on demand.
              if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

              // Whenever storage exists, the write stays in it even if a handle is present; it
              // reaches the native object only through VCL_PopulateFromStorage.
              if( __VCL_TMP_Storage__ != null )
                {
                  __VCL_TMP_Storage__.Count.Set( value );
                  return;
                }

              Ixvotix.InstrumentLab.LocalImports.InstrumentTicks.ILAnalogInstrument_o_TILInstrumentTicks_o_SetProperty_o_Count( Get_Own_Handle(), value );
            }
        }

        #endregion
        /// <summary>
        /// Buffer for the count. IsAssigned separates a value set through the setter from a slot
        /// that was never written.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<uint> Count;
        }

        /// <summary>
        /// Storage is used only when its slot is assigned. An unassigned slot falls through to the
        /// handle, then to the supplied default.
        /// </summary>
        protected uint __VCL_Getter_Count( uint _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
            {
                if( __VCL_TMP_Storage__.Count.IsAssigned() )
                    return __VCL_TMP_Storage__.Count.Get();

            }

            if ( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.InstrumentLab.LocalImports.InstrumentTicks.ILAnalogInstrument_o_TILInstrumentTicks_o_GetProperty_o_Count( Get_Own_Handle() );
                return _default_value_;
        }
        #region Destructor

        ~InstrumentTicks()
        {
            Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Thickness );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Length );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Brush );
            base.__INT_Disposed( disposing );
        }

        #endregion
        #region Methods

        /// <summary>
        /// Buffering is reported purely by whether the storage object exists.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }

        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
          // Existing storage is left as is, so a second call does not overwrite buffered values
          // with native ones.
          if( __VCL_TMP_Storage__ == null )
            {
              __T_VCL_TMP_STORAGE__ _NewStorage_ = new __T_VCL_TMP_STORAGE__();

          	  if( Get_Own_Handle() != System.IntPtr.Zero )
              {
                  // The count is read while the field is still null, so the getter asks the native
                  // object and not the empty new storage; this is why the storage is assigned only
                  // afterwards.
                  _NewStorage_.Count.Set( Count );
              }


          	  __VCL_TMP_Storage__ = _NewStorage_;
            }
            // The base class then does its own buffering, and InvalidateHandle is only passed
            // through here.
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
          System.IntPtr handle = Get_Own_Handle();
          // Needs both a handle and storage; without a handle the buffered count stays where it
          // is.
          if( ( handle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null )  )
          {
              __T_VCL_TMP_STORAGE__ _Storage_ = __VCL_TMP_Storage__;
              // Storage is cleared before Count is assigned, because the setter would otherwise
              // write into storage again instead of through the handle.
              __VCL_TMP_Storage__ = null;
              if( _Storage_.Count.IsAssigned() )
              	Count = _Storage_.Count.Get();
          }
          base.VCL_PopulateFromStorage();
        }

        public override void VCL_DestroyIntStorage()
        {
            // Buffered values are discarded without being written to the native object, then each
            // child and the base tear down their own storage.
            __VCL_TMP_Storage__ = null;
            __m_VCL_Thickness.VCL_DestroyIntStorage();
            __m_VCL_Length.VCL_DestroyIntStorage();
            __m_VCL_Brush.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        #endregion
        #region Class Registration

        /// <summary>
        /// Registers the native class name with this managed type name once, before the type is
        /// first used.
        /// </summary>
        static InstrumentTicks()
        {
            Vcl.TGlobalMap.RegisterVclName( "TILInstrumentTicks", "Ixvotix.InstrumentLab.InstrumentTicks" );
        }

        #endregion
        #region ForceInit

        /// <summary>
        /// Calling this empty method triggers the static constructor and so the registration.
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
    /// P/Invoke entry points into the native package library for the tick properties. Child
    /// elements pass as handles and the count passes as an unsigned integer.
    /// </summary>
    unsafe class InstrumentTicks
    {
        #region Import

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern System.IntPtr ILAnalogInstrument_o_TILInstrumentTicks_o_GetProperty_o_Thickness( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern void ILAnalogInstrument_o_TILInstrumentTicks_o_SetProperty_o_Thickness(System.IntPtr _Instance,  System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern System.IntPtr ILAnalogInstrument_o_TILInstrumentTicks_o_GetProperty_o_Length( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern void ILAnalogInstrument_o_TILInstrumentTicks_o_SetProperty_o_Length(System.IntPtr _Instance,  System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern System.IntPtr ILAnalogInstrument_o_TILInstrumentTicks_o_GetProperty_o_Brush( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern void ILAnalogInstrument_o_TILInstrumentTicks_o_SetProperty_o_Brush(System.IntPtr _Instance,  System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern uint ILAnalogInstrument_o_TILInstrumentTicks_o_GetProperty_o_Count( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern void ILAnalogInstrument_o_TILInstrumentTicks_o_SetProperty_o_Count(System.IntPtr _Instance,  uint _Value );

        #endregion
    }

}
