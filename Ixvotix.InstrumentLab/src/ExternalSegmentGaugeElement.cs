/*
 * Wraps a native segment gauge element for .NET designers and exposes its Position and Size as
 * wrapper objects bound to this component. Every public constructor chains to the protected
 * three-argument constructor, which adds no setup of its own, and then runs this class's
 * _VCL_InitializeDefaults. That method loads the package, opens the native object under its class
 * name and rebuilds both wrappers. MakeVCLInstance repeats the initialization later unless
 * m_InUpdate is nonzero. VCL_DestroyIntStorage clears pending values, and __INT_Disposed releases
 * the wrappers; each handles its own fields before calling the base. A companion class declares
 * raw native get and set entry points for the two properties.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
  [System.ComponentModel.ToolboxItem( false )]
  [System.ComponentModel.Description( "Component element drawing external data 7, 9, 14 or 16 segment gauge." )]
  [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
  [System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), "Ixvotix.InstrumentLab.ExternalSegmentGaugeElement.bmp" )]

  public class ExternalSegmentGaugeElement : Ixvotix.InstrumentLab.SegmentGauge
  {
    /// <summary>
    /// Chains with from_default true and initializes with no init section, leaving m_InUpdate
    /// untouched. OpenVcl's third flag is therefore true whenever m_InUpdate is zero.
    /// </summary>
    public ExternalSegmentGaugeElement() : base( null, null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }

    /// <summary>
    /// Raising m_InUpdate during initialization has two effects: OpenVcl's third flag reduces to
    /// m_FromDesignMode, and any MakeVCLInstance reached meanwhile returns early. A non-null root
    /// becomes the init-section flag.
    /// </summary>
    public ExternalSegmentGaugeElement( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( root != null, false );
      m_InUpdate --;
    }

    /// <summary>
    /// The caller supplies the init-section flag directly, and no update counter is touched.
    /// </summary>
    public ExternalSegmentGaugeElement( bool FormInitSection ) : base( null, null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }

    /// <summary>
    /// This overload brackets the call with m_InLayerUpdate rather than m_InUpdate. The flag handed
    /// to initialization is root != null, as in the root-only overload.
    /// </summary>
    public ExternalSegmentGaugeElement( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
    {
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults( root != null, false );
      m_InLayerUpdate --;
    }

    /// <summary>
    /// Runs once per type before first use and maps the native class name to this .NET type in
    /// TGlobalMap.
    /// </summary>
    static ExternalSegmentGaugeElement()
    {
      Vcl.TGlobalMap.RegisterVclName( "TILExternalSegmentGaugeElement", "Ixvotix.InstrumentLab.ExternalSegmentGaugeElement" );
    }

    /// <summary>
    /// Calling this empty method runs the static constructor first, as for any static member, which
    /// forces the name registration.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    protected override int GetIntColorType()
    {
      return 2;
    }

    /// <summary>
    /// Wrapper bound to this component under the name "Position". The setter and
    /// _VCL_InitializeDefaults replace it rather than mutate it.
    /// </summary>
    Ixvotix.SignalLab.ElementOffsets __m_VCL_Position;
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Description( "Specifies the X,Y position of the element." )]
    [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    public virtual Ixvotix.SignalLab.ElementOffsets Position
    {
      get
      {
        return __m_VCL_Position;
      }
      set
      {
        // The assigned object is not stored. The old wrapper is detached and disposed, a new one
        // is built from value, and then value itself is disposed, so the caller's instance is
        // disposed by the assignment.
        System.IDisposable VCL_DisposableVariableOld = __m_VCL_Position;
        Remove_VCL_Child( __m_VCL_Position );
        __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position", value );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref VCL_DisposableVariableOld );
        (value as Vcl.VclProperty).Dispose ();
      }
    }

    Ixvotix.BasicLab.Element2DSize __m_VCL_Size;
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    [System.ComponentModel.Description( "Specifies the size of the element." )]
    [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    public virtual Ixvotix.BasicLab.Element2DSize Size
    {
      get
      {
        return __m_VCL_Size;
      }
      set
      {
        // Same sequence as Position: detach the old wrapper, build a new one from value, dispose
        // the old one, then dispose value.
        System.IDisposable VCL_DisposableVariableOld = __m_VCL_Size;
        Remove_VCL_Child( __m_VCL_Size );
        __m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size", value );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref VCL_DisposableVariableOld );
        (value as Vcl.VclProperty).Dispose ();
      }
    }

    /// <summary>
    /// Clears pending values held by both wrappers before the base clears its own.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
      __m_VCL_Position.VCL_DestroyIntStorage();
      __m_VCL_Size.VCL_DestroyIntStorage();
      base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Returns at once while m_InUpdate is nonzero, as inside the root-taking constructor.
    /// Otherwise it reruns initialization and, when FromAddRange is false, then drops stored
    /// values.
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
    /// Chain target for subclasses and the public constructors. It only forwards to the base, so
    /// all setup comes from whichever _VCL_InitializeDefaults runs afterwards.
    /// </summary>
    protected ExternalSegmentGaugeElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }

    static private IntPtr _LoadVCLLibrary_()
    {
      return 
        Ixvotix.InstrumentLab
        .Package
        .Get_Package();
    }
    /// <summary>
    /// Non-virtual and redeclared in each subclass, so each level calls its own version. Passing
    /// Opened true to the base stops it from opening a second native object under the base class
    /// name.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();
      if( !Opened )
        base.OpenVcl( "TILExternalSegmentGaugeElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );
      base._VCL_InitializeDefaults( FormInitSection, true );
      if( this.Get_VCL_Handle () != IntPtr.Zero )
      {
        bool VCL_OldInInit = fInInit;
        fInInit = true;

        fInInit = VCL_OldInInit;
      }
      { System.IDisposable VCL_DisposableVariableOld = __m_VCL_Position;
        // Both wrappers are recreated even when there is no native handle. Each old one is
        // detached as a child before its replacement is built and disposed after.
        Remove_VCL_Child( __m_VCL_Position );
        __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets( this, "Position" );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref VCL_DisposableVariableOld ); }
      { System.IDisposable VCL_DisposableVariableOld = __m_VCL_Size;
        Remove_VCL_Child( __m_VCL_Size );
        __m_VCL_Size = new Ixvotix.BasicLab.Element2DSize( this, "Size" );
        Vcl.VclProperty.DisposeElement<System.IDisposable>( ref VCL_DisposableVariableOld ); }
    }

    ~ExternalSegmentGaugeElement()
    {
      Dispose(false);
    }

    /// <summary>
    /// Releases the two wrappers before the base disposal runs.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
      Vcl.VclProperty.DisposeElement<Ixvotix.SignalLab.ElementOffsets>( ref __m_VCL_Position );
      Vcl.VclProperty.DisposeElement<Ixvotix.BasicLab.Element2DSize>( ref __m_VCL_Size );
      base.__INT_Disposed( disposing );
    }
  }
}

namespace Ixvotix.InstrumentLab.LocalImports
{
  /// <summary>
  /// P/Invoke bindings into the native package, each taking the native instance handle first.
  /// SetLastError lets a caller read the OS error through Marshal.GetLastWin32Error after a call.
  /// </summary>
  class ExternalSegmentGaugeElement
  {
    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILExternalSegmentGaugeElement_o_GetProperty_o_Position", SetLastError = true)]
    public static extern IntPtr ILSegmentGauge_o_TILExternalSegmentGaugeElement_o_GetProperty_o_Position(IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILExternalSegmentGaugeElement_o_SetProperty_o_Position", SetLastError = true)]
    public static extern void ILSegmentGauge_o_TILExternalSegmentGaugeElement_o_SetProperty_o_Position(IntPtr _Instance, IntPtr _Value);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILExternalSegmentGaugeElement_o_GetProperty_o_Size", SetLastError = true)]
    public static extern IntPtr ILSegmentGauge_o_TILExternalSegmentGaugeElement_o_GetProperty_o_Size(IntPtr _Instance);

    [System.Runtime.InteropServices.DllImportAttribute("VSInstrumentLabPkg260.bpl", EntryPoint="ILSegmentGauge_o_TILExternalSegmentGaugeElement_o_SetProperty_o_Size", SetLastError = true)]
    public static extern void ILSegmentGauge_o_TILExternalSegmentGaugeElement_o_SetProperty_o_Size(IntPtr _Instance, IntPtr _Value);

  }
}
