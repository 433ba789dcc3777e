/*
 * Specializes the segment text display for the native layer class. It adds no properties; it
 * supplies its own native class name and a GetIntColorType override returning the same 2 as
 * SegmentText. Every public constructor chains to SegmentText's protected constructor, which does
 * no setup, and then runs this class's _VCL_InitializeDefaults. That method opens the native layer
 * object and calls SegmentText's initialization with Opened true. Text, Size, InputPin and
 * Elements are therefore set up on the layer's native object, and no second object is opened.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.InstrumentLab
{
  [System.ComponentModel.Description( "Layer drawing 7, 9, 14 or 16 segment text display." )]
  [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
  [System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), "Ixvotix.InstrumentLab.SegmentTextLayer.bmp" )]
  [System.ComponentModel.ToolboxItem( false )]

  public class SegmentTextLayer : Ixvotix.InstrumentLab.SegmentText
  {
    public SegmentTextLayer() : base( null, null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }

    /// <summary>
    /// m_InUpdate is raised so that OpenVcl's third flag reduces to m_FromDesignMode and
    /// MakeVCLInstance returns early during this call.
    /// </summary>
    public SegmentTextLayer( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
      m_InUpdate ++;
      _VCL_InitializeDefaults( root != null, false );
      m_InUpdate --;
    }

    public SegmentTextLayer( bool FormInitSection ) : base( null, null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }

    public SegmentTextLayer( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
    {
      m_InLayerUpdate ++;
      _VCL_InitializeDefaults( root != null, false );
      m_InLayerUpdate --;
    }

    /// <summary>
    /// Maps the layer's native name to this type, separately from the SegmentText registration.
    /// </summary>
    static SegmentTextLayer()
    {
      Vcl.TGlobalMap.RegisterVclName( "TILSegmentTextLayer", "Ixvotix.InstrumentLab.SegmentTextLayer" );
    }

    public static void ____ForceInit____()
    {
    }

    protected override int GetIntColorType()
    {
      return 2;
    }
    /// <summary>
    /// Skipped while m_InUpdate is nonzero. Otherwise it reinitializes and, outside AddRange,
    /// clears Rows and Cols storage through SegmentText's VCL_DestroyIntStorage.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
      if( m_InUpdate != 0 )
        return;

      _VCL_InitializeDefaults( false, false );

      if( !FromAddRange )
        VCL_DestroyIntStorage();
    }

    protected SegmentTextLayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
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
    /// Unlike SegmentText, the layer passes true as OpenVcl's last flag. It then hands Opened true
    /// to SegmentText so only one native object is opened.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();
      if( !Opened )
        base.OpenVcl( "TILSegmentTextLayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );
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
