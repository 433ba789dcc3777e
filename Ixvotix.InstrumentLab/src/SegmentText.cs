/*
 * Wraps a native segment text display control and exposes an OpenWire text input pin, a collection
 * of component elements, the segment type, and row and column counts. Rows and Cols go into a
 * private temporary storage object whenever no native handle exists or that object is already
 * present. VCL_PopulateStorage snapshots them into it, and VCL_PopulateFromStorage writes them
 * back to the native object once a handle exists. SegmentsType is persisted by prepending it to
 * the base class's enum data. Construction and MakeVCLInstance both run _VCL_InitializeDefaults,
 * which opens the native object, seeds Text and Size, and rebuilds the pin and the Elements
 * collection.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
  [System.ComponentModel.Description( "7, 9, 14 or 16 segment text display." )]
  [System.ComponentModel.Designer( "Ixvotix.Design.InstrumentLab.LocalControlDesigner, Ixvotix.InstrumentLab.Design" )]
  [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
  [System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), "Ixvotix.InstrumentLab.SegmentText.bmp" )]
  [System.ComponentModel.ToolboxItem( true )]

  public class SegmentText : Ixvotix.InstrumentLab.CustomizableSegmentIndicator
  {
    /// <summary>
    /// The protected constructor adds no setup, so this initialization call does all of it.
    /// </summary>
    public SegmentText() : base( null, null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }

    public SegmentText( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( root != null, false );
      m_InUpdate --;
    }

    /// <summary>
    /// Takes a container instead of a root. A non-null container becomes the init-section flag, and
    /// m_InUpdate is raised around the call as in the root overload.
    /// </summary>
    public SegmentText( System.ComponentModel.IContainer container ) : base( container, null, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( container != null, false );
      m_InUpdate --;
    }

    public SegmentText( bool FormInitSection ) : base( null, null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }

    public SegmentText( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
    {
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults( root != null, false );
      m_InLayerUpdate --;
    }

    static SegmentText()
    {
      Vcl.TGlobalMap.RegisterVclName( "TILSegmentText", "Ixvotix.InstrumentLab.SegmentText" );
    }

    public static void ____ForceInit____()
    {
    }

    protected override int GetIntTextType()
    {
      return 2;
    }

    protected override int GetIntColorType()
    {
      return 2;
    }

    /// <summary>
    /// Created and registered in _VCL_InitializeDefaults, deregistered in _VCL_UnRegisterPins and
    /// disposed in __INT_Disposed.
    /// </summary>
    OpenWire.Proxy.SinkPin __m_VCL_InputPin;
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Category( "OpenWire" )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Description( "The text input pin of the component." )]
    public virtual OpenWire.Proxy.SinkPin InputPin
    {
      get
      {
        return __m_VCL_InputPin;
      }
      set
      {
        // The old pin is captured before the field is replaced. The new pin is registered with
        // OpenWire before the old one is disposed, so a registered pin exists throughout.
        OpenWire.Proxy.SinkPin VCL_DisposableVariableOld = InputPin;
        __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
        VCL_DisposableVariableOld.Dispose (  );
      }
    }

    Ixvotix.BasicLab.ComponentElements __m_VCL_Elements;
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Content )]
    [System.ComponentModel.Description( "Allows adding component elements." )]
    public virtual Ixvotix.BasicLab.ComponentElements Elements
    {
      get
      {
        return __m_VCL_Elements;
      }
      set
      {
        // The assigned collection is not kept. A new wrapper is built from it, the old wrapper is
        // detached and disposed, and then value itself is disposed.
        System.IDisposable VCL_DisposableVariableOld = __m_VCL_Elements;
        Remove_VCL_Child( __m_VCL_Elements );
        __m_VCL_Elements = new Ixvotix.BasicLab.ComponentElements( this, "Elements", value );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref VCL_DisposableVariableOld );
        (value as Vcl.VclBasicPersistentCollection).Dispose ();
      }
    }

    /// <summary>
    /// SegmentsType is hidden from designer serialization and is persisted through GetEnumsData and
    /// SetEnumsData. It falls back to Sixteen.
    /// </summary>
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DefaultValue( Ixvotix.InstrumentLab.SegmentsType.Sixteen )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
    [System.ComponentModel.Description( "Specifies the segments type - 7, 9, 14 or 16." )]
    [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    public override Ixvotix.InstrumentLab.SegmentsType SegmentsType
    {
      get
      {
        return (Ixvotix.InstrumentLab.SegmentsType)base.__VCL_Getter_SegmentsType( Ixvotix.InstrumentLab.SegmentsType.Sixteen );
      }
      set
      {
        base.SegmentsType = value;
      }
    }

    /// <summary>
    /// Holds Rows and Cols when they are not sent to the native object. Each slot reports
    /// IsAssigned, so a slot never set falls through to the native value or the default.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
      public Vcl.VclTmpStorage<uint> Rows;
      public Vcl.VclTmpStorage<uint> Cols;
    }

    /// <summary>
    /// Null means Rows and Cols go straight to the native object; non-null means they are read and
    /// written here first. Get_Has_Storage reports exactly this state.
    /// </summary>
    private  __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DefaultValue( (uint)2 )]
    [System.ComponentModel.Description( "Specifies the number of rows in the display." )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    public virtual uint Rows
    {
      get
      {
        return __VCL_Getter_Rows(  2u  );
      }
      set
      {
        // Without a handle, storage is created on demand so the value is kept. With a handle, the
        // value still goes to storage if storage exists. Only a handle with no storage reaches the
        // native setter. Example: setting Rows to 4 before the handle exists stores 4, and reading
        // Rows then returns 4 from storage.
        if( this.Get_Own_Handle () == IntPtr.Zero )
        {
          if( __VCL_TMP_Storage__ == null )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        }

        if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.Rows .Set( value );
          return;
        }

        Ixvotix.InstrumentLab.LocalImports.SegmentText.ILSegmentText_o_TILSegmentText_o_SetProperty_o_Rows(this.Get_Own_Handle(), value );
      }
    }
    /// <summary>
    /// Lookup order is storage slot, then native value, then _default_value_. With no handle and
    /// nothing stored, Rows reads as 2, matching its DefaultValue attribute.
    /// </summary>
    protected uint __VCL_Getter_Rows( uint _default_value_ )
    {
      if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Rows.IsAssigned () )
        return __VCL_TMP_Storage__.Rows.Get();

      if( this.Get_Own_Handle () != IntPtr.Zero )
        return Ixvotix.InstrumentLab.LocalImports.SegmentText.ILSegmentText_o_TILSegmentText_o_GetProperty_o_Rows( Get_Own_Handle() );

      return  _default_value_;
    }

    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DefaultValue( (uint)10 )]
    [System.ComponentModel.Description( "Specifies the number of columns in the display." )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    public virtual uint Cols
    {
      get
      {
        return __VCL_Getter_Cols(  10u  );
      }
      set
      {
        // Same routing as Rows: storage when it exists or when there is no handle, the native
        // setter otherwise.
        if( this.Get_Own_Handle () == IntPtr.Zero )
        {
          if( __VCL_TMP_Storage__ == null )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        }

        if( __VCL_TMP_Storage__ != null )
        {
          __VCL_TMP_Storage__.Cols .Set( value );
          return;
        }

        Ixvotix.InstrumentLab.LocalImports.SegmentText.ILSegmentText_o_TILSegmentText_o_SetProperty_o_Cols(this.Get_Own_Handle(), value );
      }
    }
    /// <summary>
    /// Same lookup order as Rows. With no handle, a component that stored only Rows still reads
    /// Cols as 10.
    /// </summary>
    protected uint __VCL_Getter_Cols( uint _default_value_ )
    {
      if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Cols.IsAssigned () )
        return __VCL_TMP_Storage__.Cols.Get();

      if( this.Get_Own_Handle () != IntPtr.Zero )
        return Ixvotix.InstrumentLab.LocalImports.SegmentText.ILSegmentText_o_TILSegmentText_o_GetProperty_o_Cols( Get_Own_Handle() );

      return  _default_value_;
    }

    [System.ComponentModel.Browsable( false )]
    [System.ComponentModel.DefaultValue( (string) null )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public override Vcl.VclBinaryData InternalData
    {
      get
      {
        return base.InternalData;
      }
      set
      {
        // Writes go through __VCL_SetBinaryDataProperty rather than the base setter. The property
        // is hidden from the grid but still serialized.
        base.__VCL_SetBinaryDataProperty( value );
      }
    }

    /// <summary>
    /// Slot 0 holds SegmentsType and the base values follow. The method returns null only when the
    /// base has nothing and the type is Sixteen. A non-default type with no base data gives a
    /// one-element array.
    /// </summary>
    public override int[] GetEnumsData()
    {
      // Example: if the base returns two values, the result has three slots; slot 0 gets
      // SegmentsType, and the two base values move to slots 1 and 2. VCL_Write is false for any
      // type other than Sixteen and is consulted only when the base returned null.
      int[] VCL_DefaultValue = base.GetEnumsData();
      int VCL_length = 1;
      if( VCL_DefaultValue != null )
        VCL_length += VCL_DefaultValue.Length;

      int[] VCL_result = new int[ VCL_length ];
      bool VCL_Write = true;
      VCL_result[ 0 ] = (int)SegmentsType;
      if (SegmentsType != Ixvotix.InstrumentLab.SegmentsType.Sixteen)
        VCL_Write = false;

      if( VCL_DefaultValue == null )
      {
        if( VCL_Write )
          return null;
      }

      else
        for( int VCL_I = 0; VCL_I < VCL_DefaultValue.Length; ++VCL_I )
          VCL_result[ VCL_I + 1 ] = VCL_DefaultValue[ VCL_I ];

      return VCL_result;
    }
    public override void SetEnumsData( int[] enums, int start_index )
    {
    // Mirrors GetEnumsData's layout: slot start_index is SegmentsType, and the base reads from
    // start_index + 1. If start_index is past the end, nothing is set, not even the base data.
    if( start_index >= enums.Length )
      return;

    SegmentsType = (Ixvotix.InstrumentLab.SegmentsType)enums[ start_index ];
      base.SetEnumsData( enums, start_index + 1 );
    }

    /// <summary>
    /// Registers this class's pin before the base registers its own pins; _VCL_UnRegisterPins below
    /// deletes them in the same order.
    /// </summary>
    public override void _VCL_RegisterPins()
    {
      OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
      base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()
    {
      OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
      base._VCL_UnRegisterPins();
    }

    public override void VCL_DestroyIntStorage()
    {
      // Dropping storage discards any Rows or Cols values not yet written to the native object,
      // then Elements and the base clear theirs.
      __VCL_TMP_Storage__ = null;
      __m_VCL_Elements.VCL_DestroyIntStorage();
      base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Returns early while m_InUpdate is nonzero. Otherwise it reinitializes and, when FromAddRange
    /// is false, clears storage through VCL_DestroyIntStorage.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
      if( m_InUpdate != 0 )
        return;

      _VCL_InitializeDefaults( false, false );

      if( !FromAddRange )
        VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Chain target for SegmentTextLayer and the public constructors; it forwards to the base and
    /// adds no setup.
    /// </summary>
    protected SegmentText( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

    public override bool Get_Has_Storage()
    {
      return __VCL_TMP_Storage__ != null;
    }
    /// <summary>
    /// Existing storage is kept as is. Otherwise Rows and Cols are read before the new object is
    /// assigned to the field, so their getters still see null storage and return native values.
    /// With no handle, both slots stay unassigned. The base then stores its own values.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ LocalTmpData = new __T_VCL_TMP_STORAGE__();
        if( this.Get_Own_Handle () != IntPtr.Zero )
        {
          LocalTmpData.Rows .Set( Rows );
          LocalTmpData.Cols .Set( Cols );
        }

        __VCL_TMP_Storage__ = LocalTmpData;
      }

      base.VCL_PopulateStorage( InvalidateHandle );
    }

    /// <summary>
    /// The field is cleared before the values are reapplied, so the Rows and Cols setters find a
    /// handle and no storage and pass the values to the native object. Clearing it afterwards would
    /// send the values back into storage. Unassigned slots are skipped and leave the native values
    /// as they are.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
      IntPtr handle = this.Get_Own_Handle();
      if( handle != IntPtr.Zero && __VCL_TMP_Storage__ != null )
      {
        var LocalTmpData = __VCL_TMP_Storage__;
        __VCL_TMP_Storage__ = null;
      if( LocalTmpData.Rows .IsAssigned () )
        Rows = LocalTmpData.Rows.Get();
      if( LocalTmpData.Cols .IsAssigned () )
        Cols = LocalTmpData.Cols.Get();
      }

      base.VCL_PopulateFromStorage();
    }

    static private IntPtr _LoadVCLLibrary_()
    {
      return 
        Ixvotix.InstrumentLab
        .Package
        .Get_Package();
    }
    /// <summary>
    /// Opens the native object under this class's name unless Opened is true, which is how
    /// SegmentTextLayer reuses this method after opening its own object.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();
      if( !Opened )
        base.OpenVcl( "TILSegmentText", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
      base._VCL_InitializeDefaults( FormInitSection, true );
      if( this.Get_VCL_Handle () != IntPtr.Zero )
      {
        bool VCL_OldInInit = fInInit;
        fInInit = true;

        // Text is copied from the native object's Text property and Size is set to 250 by 80 while
        // fInInit is held true; the earlier value of fInInit is restored afterwards.
        this.Text = Vcl.Imports.VCL_GetStringProperty( this.Get_VCL_Handle(), "Text" );
        this.Size = new System.Drawing.Size ( 250, 80 );

        fInInit = VCL_OldInInit;
      }
      { Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
        __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
        OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin ); }
      { System.IDisposable VCL_DisposableVariableOld = __m_VCL_Elements;
        // Elements is replaced the same way: the old collection is detached as a child, a new one
        // is built, and the old one is then disposed.
        Remove_VCL_Child( __m_VCL_Elements );
        __m_VCL_Elements = new Ixvotix.BasicLab.ComponentElements( this, "Elements" );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref VCL_DisposableVariableOld ); }
    }

    ~SegmentText()
    {
      Dispose(false);
    }

    protected override void __INT_Disposed( bool disposing )
    {
      // The pin is disposed through OpenWire first, then its wrapper and the Elements collection
      // are released, and only then does the base disposal run.
      OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
      Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
      Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.ComponentElements>( ref __m_VCL_Elements );
      base.__INT_Disposed( disposing );
    }
  }
}

namespace Ixvotix.InstrumentLab.LocalImports
{
  /// <summary>
  /// P/Invoke entry points for this class's properties, each taking the native instance handle
  /// first. The Rows and Cols accessors above pass Get_Own_Handle.
  /// </summary>
  class SegmentText
  {
    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentText_o_TILSegmentText_o_GetProperty_o_InputPin", SetLastError = true)]
    public static extern IntPtr ILSegmentText_o_TILSegmentText_o_GetProperty_o_InputPin(IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentText_o_TILSegmentText_o_SetProperty_o_InputPin", SetLastError = true)]
    public static extern void ILSegmentText_o_TILSegmentText_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentText_o_TILSegmentText_o_GetProperty_o_Elements", SetLastError = true)]
    public static extern IntPtr ILSegmentText_o_TILSegmentText_o_GetProperty_o_Elements(IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentText_o_TILSegmentText_o_SetProperty_o_Elements", SetLastError = true)]
    public static extern void ILSegmentText_o_TILSegmentText_o_SetProperty_o_Elements(IntPtr _Instance, IntPtr _Value);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentText_o_TILSegmentText_o_GetProperty_o_SegmentsType", SetLastError = true)]
    public static extern Ixvotix.InstrumentLab.SegmentsType ILSegmentText_o_TILSegmentText_o_GetProperty_o_SegmentsType(IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentText_o_TILSegmentText_o_SetProperty_o_SegmentsType", SetLastError = true)]
    public static extern void ILSegmentText_o_TILSegmentText_o_SetProperty_o_SegmentsType(IntPtr _Instance, Ixvotix.InstrumentLab.SegmentsType _Value);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentText_o_TILSegmentText_o_GetProperty_o_Rows", SetLastError = true)]
    public static extern uint ILSegmentText_o_TILSegmentText_o_GetProperty_o_Rows(IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentText_o_TILSegmentText_o_SetProperty_o_Rows", SetLastError = true)]
    public static extern void ILSegmentText_o_TILSegmentText_o_SetProperty_o_Rows(IntPtr _Instance, uint _Value);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentText_o_TILSegmentText_o_GetProperty_o_Cols", SetLastError = true)]
    public static extern uint ILSegmentText_o_TILSegmentText_o_GetProperty_o_Cols(IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentText_o_TILSegmentText_o_SetProperty_o_Cols", SetLastError = true)]
    public static extern void ILSegmentText_o_TILSegmentText_o_SetProperty_o_Cols(IntPtr _Instance, uint _Value);

  }
}
