/*
 * Specializes the external gauge element for the native matrix layer class by changing which
 * native class gets opened. Its constructors follow the parent's pattern: each chains to the
 * protected constructor, which adds no setup, and then runs this class's _VCL_InitializeDefaults.
 * That method opens the native object under the matrix-layer name and passes Opened true to the
 * parent, so the inherited Position and Size wrappers are rebuilt without a second native object
 * being opened.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
  [System.ComponentModel.ToolboxItem( false )]
  [System.ComponentModel.Description( "Matrix layer drawing 7, 9, 14 or 16 segment gauge." )]
  [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
  [System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), "Ixvotix.InstrumentLab.ExternalSegmentGaugeMatrixLayer.bmp" )]

  public class ExternalSegmentGaugeMatrixLayer : Ixvotix.InstrumentLab.ExternalSegmentGaugeElement
  {
    public ExternalSegmentGaugeMatrixLayer() : base( null, null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }

    public ExternalSegmentGaugeMatrixLayer( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( root != null, false );
      m_InUpdate --;
    }

    public ExternalSegmentGaugeMatrixLayer( bool FormInitSection ) : base( null, null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }

    public ExternalSegmentGaugeMatrixLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
    {
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults( root != null, false );
      m_InLayerUpdate --;
    }

    static ExternalSegmentGaugeMatrixLayer()
    {
      // Maps the matrix-layer native name to this type; the parent keeps its own registration.
      Vcl.TGlobalMap.RegisterVclName( "TILExternalSegmentGaugeMatrixLayer", "Ixvotix.InstrumentLab.ExternalSegmentGaugeMatrixLayer" );
    }

    public static void ____ForceInit____()
    {
    }

    protected override int GetIntColorType()
    {
      return 2;
    }
    /// <summary>
    /// Same guard as the parent: skipped while m_InUpdate is nonzero. Otherwise it reinitializes
    /// and, outside AddRange, clears stored values through the inherited VCL_DestroyIntStorage.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
      if( m_InUpdate != 0 )
        return;

      _VCL_InitializeDefaults( false, false );

      if( !FromAddRange )
        VCL_DestroyIntStorage();
    }

    protected ExternalSegmentGaugeMatrixLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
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
    /// Opens the native object under the matrix-layer name, then lets the parent rebuild Position
    /// and Size with Opened true.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();
      if( !Opened )
        base.OpenVcl( "TILExternalSegmentGaugeMatrixLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );
      base._VCL_InitializeDefaults( FormInitSection, true );
      if( this.Get_VCL_Handle () != IntPtr.Zero )
      {
        bool VCL_OldInInit = fInInit;
        fInInit = true;

        fInInit = VCL_OldInInit;
      }
    }
  }
}
