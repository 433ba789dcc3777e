/*
 * Wraps a native component registered as TILExternalMatrixDisplayElement in a designer-visible
 * class that owns two child property objects, Position and Size. Every public constructor ends in
 * _VCL_InitializeDefaults, which loads the package, calls OpenVcl under this class's native name
 * unless a subclass already did, runs the base initialization with Opened set, and then replaces
 * both children with fresh objects. The setters swap in children built from the assigned value,
 * and both teardown paths reach the children before the base class.
 */
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

using Ixvotix;
using Ixvotix.InstrumentLab.LocalImports;
using Vcl;
using BasicLab = Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
[Description( "Component element drawing external data matrix display." )]
[ToolboxItem( false )]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalMatrixDisplayElement.bmp")]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class ExternalMatrixDisplayElement : MatrixDisplay
{
    /// <summary>
    /// Runs once before the type is first used, registering the native class name against this
    /// managed type name in Vcl.TGlobalMap.
    /// </summary>
    static ExternalMatrixDisplayElement()
    {
        Vcl.TGlobalMap.RegisterVclName( "TILExternalMatrixDisplayElement", "Ixvotix.InstrumentLab.ExternalMatrixDisplayElement" );
    }

    /// <summary>
    /// Has no body, but calling it triggers the static constructor, so the name registration exists
    /// before any instance does.
    /// </summary>
    public new static void ____ForceInit____()
    {
    }
#pragma warning disable 1591
    protected override int GetIntColorType() { return 2; }
#pragma warning restore 1591

    SignalLab.ElementOffsets __m_VCL_Position;
    [Description( "Specifies the X,Y position of the element." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
    [Browsable( true )]
    virtual public SignalLab.ElementOffsets Position
    {
        get
        {
            return __m_VCL_Position;
        }
        set
        {
            // The setter consumes the assigned object: the old child is detached, the replacement
            // is built from value, the old one is disposed, and value itself is disposed last, so
            // callers must not use it afterwards.
            System.IDisposable OldPosition = __m_VCL_Position;
            Remove_VCL_Child(__m_VCL_Position);
            __m_VCL_Position = new SignalLab.ElementOffsets(this, "Position",value);
            Vcl.VclProperty.DisposeElement( ref OldPosition );
            value.Dispose();
        }
    }

    BasicLab.Element2DSize __m_VCL_Size;
    [Editor("Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof(UITypeEditor))]
    [Description( "Specifies the size of the element." )]
    [Browsable( true )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    virtual public BasicLab.Element2DSize Size
    {
        get
        {
            return __m_VCL_Size;
        }
        set
        {
            System.IDisposable OldSize = __m_VCL_Size;
            Remove_VCL_Child(__m_VCL_Size);
            __m_VCL_Size = new BasicLab.Element2DSize(this, "Size",value);
            Vcl.VclProperty.DisposeElement( ref OldSize );
            value.Dispose();
        }
    }

    public override void VCL_DestroyIntStorage()
    {
        __m_VCL_Position.VCL_DestroyIntStorage();
        __m_VCL_Size.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Does nothing while m_InUpdate is above zero. Otherwise it reruns initialization and, unless
    /// FromAddRange is true, destroys internal storage right after.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
        if( m_InUpdate == 0 )
        {
            _VCL_InitializeDefaults(false, false);
            if( !FromAddRange )
                VCL_DestroyIntStorage();
        }
    }

    public ExternalMatrixDisplayElement() : base(null, null,true)
    {
        _VCL_InitializeDefaults(false, false);
    }

    /// <summary>
    /// While m_InUpdate is raised, the OpenVcl flag m_FromDesignMode || (m_InUpdate == 0) reduces
    /// to m_FromDesignMode, and any MakeVCLInstance call does nothing; FormInitSection is true
    /// whenever root is non-null.
    /// </summary>
    public ExternalMatrixDisplayElement(IComponent root) : base(null, root, false)
    {
        m_InUpdate ++;
        _VCL_InitializeDefaults(!(root == null), false);
        m_InUpdate --;
    }

    public ExternalMatrixDisplayElement(bool FormInitSection) : base(null, null, false)
    {
        _VCL_InitializeDefaults(FormInitSection, false);
    }

    public ExternalMatrixDisplayElement(IComponent root,  bool FormInitSection) : base(null, root, false)
    {
        m_InLayerUpdate ++;
        _VCL_InitializeDefaults(!(root == null), false);
        m_InLayerUpdate --;
    }

    /// <summary>
    /// Does no initialization; subclass constructors chain here so that only their own
    /// _VCL_InitializeDefaults runs, which then calls this class's version with Opened true.
    /// </summary>
    protected ExternalMatrixDisplayElement(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
    {
    }

    static private System.IntPtr _LoadVCLLibrary_()
    {
      return Package.Get_Package();
    }

    /// <summary>
    /// Opened false means this class is the most derived one and must call OpenVcl under its own
    /// name; a subclass passes true after opening under its name, so this level skips it.
    /// </summary>
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
      _LoadVCLLibrary_();
      if( ! Opened )
          OpenVcl( "TILExternalMatrixDisplayElement", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
      
        base._VCL_InitializeDefaults( FormInitSection, true );
      if( Get_VCL_Handle() != System.IntPtr.Zero )
      {
        bool OldValue = fInInit;
        fInInit = true;
        fInInit = OldValue;
      };
      // Each child is disposed, detached and recreated without a source value, so rerunning
      // initialization from MakeVCLInstance discards earlier Position and Size settings.
      Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
      Remove_VCL_Child(__m_VCL_Position);
      __m_VCL_Position = new Ixvotix.SignalLab.ElementOffsets(this, "Position");
      Vcl.VclProperty.DisposeElement( ref __m_VCL_Size );
      Remove_VCL_Child(__m_VCL_Size);
      __m_VCL_Size = new Ixvotix.BasicLab.Element2DSize(this, "Size");
    }

    ~ExternalMatrixDisplayElement()
    {
        Dispose( false );
    }

    /// <summary>
    /// Releases both child objects before the base class disposes its own state.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Position );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Size );
        base.__INT_Disposed( disposing );
    }
}
}
