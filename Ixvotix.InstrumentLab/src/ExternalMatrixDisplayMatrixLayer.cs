/*
 * Binds the native class TILExternalMatrixDisplayMatrixLayer to a managed subclass of
 * ExternalMatrixDisplayElement, inheriting its Position and Size children without adding
 * properties. Its constructors chain to the element's protected constructor, which does no work,
 * and then run this class's _VCL_InitializeDefaults. That method calls OpenVcl under the layer's
 * own name and passes Opened true upward, so the element skips its OpenVcl but still rebuilds
 * Position and Size.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;

using Ixvotix;
using Ixvotix.InstrumentLab.LocalImports;
using Vcl;
using BasicLab = Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
[Description( "Matrix layer drawing matrix display." )]
[ToolboxItem( false )]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.InstrumentLab.ExternalMatrixDisplayMatrixLayer.bmp")]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class ExternalMatrixDisplayMatrixLayer : ExternalMatrixDisplayElement
{
    static ExternalMatrixDisplayMatrixLayer()
    {
        Vcl.TGlobalMap.RegisterVclName( "TILExternalMatrixDisplayMatrixLayer", "Ixvotix.InstrumentLab.ExternalMatrixDisplayMatrixLayer" );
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
    /// The three-argument base constructor leaves all setup to the following call, so
    /// initialization runs once, under this class's name.
    /// </summary>
    public ExternalMatrixDisplayMatrixLayer() : base(null, null,true)
    {
        _VCL_InitializeDefaults(false, false);
    }

    public ExternalMatrixDisplayMatrixLayer(IComponent root) : base(null, root, false)
    {
        // Raising m_InUpdate makes MakeVCLInstance a no-op and drops the m_InUpdate == 0 part of
        // the OpenVcl flag during construction.
        m_InUpdate ++;
        _VCL_InitializeDefaults(!(root == null), false);
        m_InUpdate --;
    }

    public ExternalMatrixDisplayMatrixLayer(bool FormInitSection) : base(null, null, false)
    {
        _VCL_InitializeDefaults(FormInitSection, false);
    }

    public ExternalMatrixDisplayMatrixLayer(IComponent root,  bool FormInitSection) : base(null, root, false)
    {
        m_InLayerUpdate ++;
        _VCL_InitializeDefaults(!(root == null), false);
        m_InLayerUpdate --;
    }

    protected ExternalMatrixDisplayMatrixLayer(IContainer container, IComponent root, bool from_default) : base(container, root, from_default)
    {
    }

    static private System.IntPtr _LoadVCLLibrary_()
    {
      return Package.Get_Package();
    }

    /// <summary>
    /// Hides the element's method of the same name; calling base with Opened true is what stops the
    /// element from calling OpenVcl a second time under its own name.
    /// </summary>
    protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
    {
      _LoadVCLLibrary_();
      if( ! Opened )
          OpenVcl( "TILExternalMatrixDisplayMatrixLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );
      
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
