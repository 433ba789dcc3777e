/*
 * Wraps a gauge center's settings as a managed property object made of four owned child elements:
 * a position offset, a bottom center item, a top center item and a shadow. Every constructor
 * passes through _VCL_InitMembers, which either builds fresh children or copies each one from
 * another instance. Assigning a child property stores a new copy owned by this object, then
 * disposes both the old child and the assigned object. Disposal and internal storage teardown
 * reach the four children before the base class, and a static constructor registers the type's
 * name mapping with the global map.
 */
namespace Ixvotix.InstrumentLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "Gauge center properties class.")]
    public class AnalogInstrumentCenter : Ixvotix.BasicLab.BasicControlProperty
    {
        #region Constructor

        /// <summary>
        /// Shared by all constructors, and the container argument is not read here. When other is
        /// given, each child is built as a copy of the matching child of other. Otherwise each
        /// child gets default state. Each child receives this object as owner and its own property
        /// name.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, AnalogInstrumentCenter other )
        {
            if ( other != null )
            {
                __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", other.Position );
                __m_VCL_Bottom = new AnalogGaugeCenterItem( this, "Bottom", other.Bottom );
                __m_VCL_Top = new AnalogGaugeCenterItem( this, "Top", other.Top );
                __m_VCL_Shadow = new ElementShadow( this, "Shadow", other.Shadow );
            }

            else
            {
                __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
                __m_VCL_Bottom = new AnalogGaugeCenterItem( this, "Bottom" );
                __m_VCL_Top = new AnalogGaugeCenterItem( this, "Top" );
                __m_VCL_Shadow = new ElementShadow( this, "Shadow" );
            }
        }

        public AnalogInstrumentCenter() : base()
        {
            _VCL_InitMembers( null, null );
        }

        public AnalogInstrumentCenter( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public AnalogInstrumentCenter( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        /// <summary>
        /// Copy path: the base constructor handles its own state from other, then _VCL_InitMembers
        /// copies the four children.
        /// </summary>
        public AnalogInstrumentCenter( Vcl.IVclContainer container, string property_name, AnalogInstrumentCenter other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        /// <summary>
        /// Binds to an existing handle, but the children here are created without a source object.
        /// </summary>
        public AnalogInstrumentCenter( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle  )
        {
            _VCL_InitMembers( container, null );
        }

        public AnalogInstrumentCenter( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.InstrumentLab.AnalogInstrumentCenter other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public AnalogInstrumentCenter( System.IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        #endregion
        #region Properties

        /// <summary>
        /// Backing field owned by this object. In this class it is only ever replaced as a whole on
        /// assignment, never changed in place.
        /// </summary>
        Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the position of the center.")]
        public virtual Ixvotix.SignalLab.ElementOffsets Position
        {
            get	{ return __m_VCL_Position; }
            set	
            {
              // The old child is kept in a local so it can still be disposed after the field is
              // overwritten below.
              System.IDisposable _DestroyObject = __m_VCL_Position;
              // Unlinks the old child from this object before a replacement with the same property
              // name is created.
              Remove_VCL_Child( __m_VCL_Position );
              // The stored child is a fresh copy owned by this object, not the assigned instance
              // itself.
              __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
              Vcl.VclProperty.DisposeElement( ref _DestroyObject );
              // The assigned object is disposed once its state is copied, so a caller must not
              // keep using it, and value must not be null because Dispose is called on it
              // directly.
              value.Dispose();
            }
        }

        AnalogGaugeCenterItem __m_VCL_Bottom;
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the bottom gauge center.")]
        public virtual AnalogGaugeCenterItem Bottom
        {
            get	{ return __m_VCL_Bottom; }
            set	
            {
              // Same replace-by-copy sequence as Position: keep the old child, unlink it, store a
              // copy of value, dispose the old child, then dispose value.
              System.IDisposable _DestroyObject = __m_VCL_Bottom;
              Remove_VCL_Child( __m_VCL_Bottom );
              __m_VCL_Bottom = new AnalogGaugeCenterItem( this, "Bottom", value );
              Vcl.VclProperty.DisposeElement( ref _DestroyObject );
              value.Dispose();
            }
        }

        AnalogGaugeCenterItem __m_VCL_Top;
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies the top gauge center.")]
        public virtual AnalogGaugeCenterItem Top
        {
            get	{ return __m_VCL_Top; }
            set	
            {
              // Same sequence as Bottom, so the object assigned to Top is disposed after copying.
              System.IDisposable _DestroyObject = __m_VCL_Top;
              Remove_VCL_Child( __m_VCL_Top );
              __m_VCL_Top = new AnalogGaugeCenterItem( this, "Top", value );
              Vcl.VclProperty.DisposeElement( ref _DestroyObject );
              value.Dispose();
            }
        }

        ElementShadow __m_VCL_Shadow;
		[System.ComponentModel.Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(System.Drawing.Design.UITypeEditor) )]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description( "Specifies how the shadow will be displayed.")]
        public virtual ElementShadow Shadow
        {
            get	{ return __m_VCL_Shadow; }
            set	
            {
              // Same sequence again, and the ElementShadow passed in cannot be used after the
              // assignment.
              System.IDisposable _DestroyObject = __m_VCL_Shadow;
              Remove_VCL_Child( __m_VCL_Shadow );
              __m_VCL_Shadow = new ElementShadow( this, "Shadow", value );
              Vcl.VclProperty.DisposeElement( ref _DestroyObject );
              value.Dispose();
            }
        }

        #endregion
        #region Destructor

        /// <summary>
        /// Finalizer path: Dispose(false) tells the disposal code it runs from the finalizer rather
        /// than from an explicit Dispose call.
        /// </summary>
        ~AnalogInstrumentCenter()
        {
            Dispose( false );
        }

        /// <summary>
        /// Releases the four children first, then lets the base class release its own state.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Bottom );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Top );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Shadow );
            base.__INT_Disposed( disposing );
        }

        #endregion
        #region Methods

        /// <summary>
        /// Passes the storage teardown to each child, then to the base; this class has no temporary
        /// storage of its own to drop.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Position.VCL_DestroyIntStorage();
            __m_VCL_Bottom.VCL_DestroyIntStorage();
            __m_VCL_Top.VCL_DestroyIntStorage();
            __m_VCL_Shadow.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        #endregion
        #region Class Registration

        /// <summary>
        /// Runs once before the type is first used and registers the native class name with this
        /// managed type name in the global map.
        /// </summary>
        static AnalogInstrumentCenter()
        {
            Vcl.TGlobalMap.RegisterVclName( "TILAnalogInstrumentCenter", "Ixvotix.InstrumentLab.AnalogInstrumentCenter" );
        }

        #endregion
        #region ForceInit

        /// <summary>
        /// Calling this empty static method makes the runtime run the static constructor first, so
        /// the name registration happens at a point the caller chooses.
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
    /// P/Invoke entry points into the native package library that read and write the four child
    /// properties by instance handle; getters return a handle and setters take one.
    /// </summary>
    unsafe class AnalogInstrumentCenter
    {
        #region Import

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern System.IntPtr ILAnalogInstrument_o_TILAnalogInstrumentCenter_o_GetProperty_o_Position( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern void ILAnalogInstrument_o_TILAnalogInstrumentCenter_o_SetProperty_o_Position(System.IntPtr _Instance,  System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern System.IntPtr ILAnalogInstrument_o_TILAnalogInstrumentCenter_o_GetProperty_o_Bottom( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern void ILAnalogInstrument_o_TILAnalogInstrumentCenter_o_SetProperty_o_Bottom(System.IntPtr _Instance,  System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern System.IntPtr ILAnalogInstrument_o_TILAnalogInstrumentCenter_o_GetProperty_o_Top( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern void ILAnalogInstrument_o_TILAnalogInstrumentCenter_o_SetProperty_o_Top(System.IntPtr _Instance,  System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern System.IntPtr ILAnalogInstrument_o_TILAnalogInstrumentCenter_o_GetProperty_o_Shadow( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImportAttribute( "VSInstrumentLabPkg260.bpl", SetLastError = true )]
        public static extern void ILAnalogInstrument_o_TILAnalogInstrumentCenter_o_SetProperty_o_Shadow(System.IntPtr _Instance,  System.IntPtr _Value );

        #endregion
    }

}
