/*
 * Binds the native class TILMatrixDisplayLayer to a managed subclass of MatrixDisplay that adds no
 * properties of its own. Every public constructor runs _VCL_InitializeDefaults, which calls
 * OpenVcl under this class's native name and then the base initialization with Opened true so the
 * base does not open a second time. The root constructor raises m_InUpdate, which makes
 * MakeVCLInstance a no-op meanwhile.
 */
using System;
using System.ComponentModel;

using Ixvotix;
using Ixvotix.InstrumentLab.LocalImports;
using Vcl;
using System.Drawing;

namespace Ixvotix.InstrumentLab
{
[Description( "Layer drawing matrix display." )]
[ToolboxItem( false )]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.MatrixDisplayLayer.bmp")]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class MatrixDisplayLayer : MatrixDisplay
{
    static MatrixDisplayLayer()
    {
        Vcl.TGlobalMap.RegisterVclName( "TILMatrixDisplayLayer", "Ixvotix.InstrumentLab.MatrixDisplayLayer" );
    }

    public new static void ____ForceInit____()
    {
    }
#pragma warning disable 1591
    protected override int GetIntColorType() { return 2; }
#pragma warning restore 1591

    public override void MakeVCLInstance( bool FromAddRange )
    {
        if( m_InUpdate == 0 )
        {
            _VCL_InitializeDefaults(false, false);
            if( !FromAddRange )
                VCL_DestroyIntStorage();
        }
    }

    /// <summary>
    /// Passes from_default true to the base and initializes with FormInitSection false.
    /// </summary>
    public MatrixDisplayLayer() : base(null, null,true)
    {
        _VCL_InitializeDefaults(false, false);
    }

    public MatrixDisplayLayer(IComponent root) : base(null, root, false)
    {
        m_InUpdate ++;
        _VCL_InitializeDefaults(!(root == null), false);
        m_InUpdate --;
    }

    public MatrixDisplayLayer(bool FormInitSection) : base(null, null, false)
    {
        _VCL_InitializeDefaults(FormInitSection, false);
    }

    public MatrixDisplayLayer(IComponent root,  bool FormInitSection) : base(null, root, false)
    {
        m_InLayerUpdate ++;
        _VCL_InitializeDefaults(!(root == null), false);
        m_InLayerUpdate --;
    }

    protected MatrixDisplayLayer(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
    {
    }

    static private System.IntPtr _LoadVCLLibrary_()
    {
      return Package.Get_Package();
    }

    /// <summary>
    /// Unlike ExternalMatrixDisplayElement, this level owns no child objects, so after the base
    /// call there is nothing to rebuild, and rerunning it from MakeVCLInstance only repeats the
    /// open and the base setup.
    /// </summary>
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
      _LoadVCLLibrary_();
      if( ! Opened )
          OpenVcl( "TILMatrixDisplayLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
      
        base._VCL_InitializeDefaults( FormInitSection, true );
      if( Get_VCL_Handle() != System.IntPtr.Zero )
      {
        bool OldValue = fInInit;
        fInInit = true;
        fInInit = OldValue;
      };
    }
}
}
