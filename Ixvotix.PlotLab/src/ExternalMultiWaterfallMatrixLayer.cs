/*
 * Wraps a native VCL object of class TPLExternalMultiWaterfallMatrixLayer as a Windows Forms
 * component layer. Each constructor ends in _VCL_InitializeDefaults, which loads the package,
 * opens the native object unless a caller already did, lets the base class initialize, and then
 * copies the native TabStop and Color back into managed properties. The m_InUpdate counter links
 * construction to MakeVCLInstance and to how the native object is opened.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Windows.Forms;
using Vcl;

namespace Ixvotix.PlotLab
{
using Imports = Vcl.Imports;
#region Class Declarartions

//! <include file="PlotLab/LocalImports/ExternalMultiWaterfallMatrixLayer/CD/ExternalMultiWaterfallMatrixLayer.xml" path="doc/doc[@for='ExternalMultiWaterfallMatrixLayer']/*" />
[Description("A waterfall matrix component layer.")]
[ToolboxItem(false)]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.PlotLab.ExternalMultiWaterfallMatrixLayer.bmp")]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class ExternalMultiWaterfallMatrixLayer : ExternalMultiWaterfallElement
{
    /// <summary>
    /// Runs once for the type and maps the native class name to this managed type name.
    /// </summary>
    static ExternalMultiWaterfallMatrixLayer()
	    {
		TGlobalMap.RegisterVclName("TPLExternalMultiWaterfallMatrixLayer", "Ixvotix.PlotLab.ExternalMultiWaterfallMatrixLayer");
	    }
    
    /// <summary>
    /// Has an empty body, but calling it makes the runtime run the static constructor first.
    /// </summary>
    new public static void ____ForceInit____()
    {
    }

    //! <exclude/>
    protected override bool GetIntHasTabStop()
    {
      return true;
    }

    //! <exclude/>
    protected override int GetIntColorType()
    {
      return 1;
    }

    public override void MakeVCLInstance(bool FromAddRange)
    {
      // Reinitialization happens only while m_InUpdate is zero, so it is skipped while a
      // constructor holds the counter up.
      if( m_InUpdate == 0 )
      {
        _VCL_InitializeDefaults(false, false);
      if( !FromAddRange )
        VCL_DestroyIntStorage();
      }
    }

    public ExternalMultiWaterfallMatrixLayer():
        base( null, null, true )
    {
    _VCL_InitializeDefaults(false, false);
    }

    public ExternalMultiWaterfallMatrixLayer( IComponent root ):
        base( null, root, false )
    {
      // While m_InUpdate is raised, OpenVcl's third argument is false unless m_FromDesignMode is
      // set.
      ++m_InUpdate;
        _VCL_InitializeDefaults( root != null, false );
      --m_InUpdate;
    }

    public ExternalMultiWaterfallMatrixLayer( bool FormInitSection ):
      base( null, null, false )
    {
    _VCL_InitializeDefaults( FormInitSection, false );
    }

    public ExternalMultiWaterfallMatrixLayer( IComponent root, bool FormInitSection ):
        base( null, root, false )
    {
        // This overload brackets initialization with m_InLayerUpdate and passes root != null as
        // the init-section flag.
        ++m_InLayerUpdate;
        _VCL_InitializeDefaults( root != null, false );
        --m_InLayerUpdate;
    }

    //! <exclude/>
    protected ExternalMultiWaterfallMatrixLayer(IContainer container, IComponent root, bool from_default) 
                    : base( container, root, from_default)
    {
    }

    private static IntPtr _LoadVCLLibrary_()
    {
    return Package.Get_Package();
    }

    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      // The returned pointer is discarded, so the call only makes Package.Get_Package run first.
      _LoadVCLLibrary_();

      if( !Opened )
        OpenVcl( "TPLExternalMultiWaterfallMatrixLayer", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), true );

      // Passing true sends the base down the already-opened branch, so it does not open a second
      // native object.
      base._VCL_InitializeDefaults( FormInitSection, true );

      // Without a native handle, TabStop and BackColor keep their managed defaults.
      if( Get_VCL_Handle() == IntPtr.Zero )
        return;
      
	    { bool bSaveInInit = fInInit; fInInit = true;
      // A nonzero native integer maps to true.
      TabStop = ( Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "TabStop" ) != 0 );
        int val = Imports.VCL_GetIntegerProperty( Get_VCL_Handle(), "Color" );
        this.BackColor = Imports.GetFromColorVCL( val );
      fInInit = bSaveInInit; }
    }

}
#endregion 
}
