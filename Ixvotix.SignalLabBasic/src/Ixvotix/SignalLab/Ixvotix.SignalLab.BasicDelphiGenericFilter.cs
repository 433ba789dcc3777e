/*
 * Adds SendData, which pushes a caller-built buffer to the native filter's output path outside of
 * any event; everything else comes from BasicStartGenericFilter.
 */
namespace Ixvotix.SignalLab
{ 
  using Vcl;
  using MVComponent = Vcl.VclComponent;
  using MVComponentConverter = Vcl.VCLCopmonentConverter;

  /// <summary>Base class for generic binary filters.</summary>
  [System.ComponentModel.ToolboxItem(false)]
  [System.ComponentModel.Description("Base class for generic binary filters.")]
  public class BasicDelphiGenericFilter : BasicStartGenericFilter
  {
    /// <summary>Sends data to the output path.</summary>
    public void SendData( BlockBuffer AOutBuffer )
    {
      // Only the buffer's proxy crosses to native code. AOutBuffer must not be null, because its
      // proxy is fetched directly.
      LocalImports.BasicDelphiGenericFilter.SLBasicGenericFilter_o_TSLBasicDelphiGenericFilter_o_Method_o_SendData_o_ISLBlockBuffer( Get_Own_Handle(), AOutBuffer.GetDelphiProxy() );
    }
    /// <summary>
    /// Creates and initializes a standalone instance; subclasses use the protected constructor,
    /// which skips initialization.
    /// </summary>
    public BasicDelphiGenericFilter() : 
        base( null, (System.ComponentModel.IComponent)null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }
    public BasicDelphiGenericFilter( System.ComponentModel.IComponent root ) : 
        base( null, root, false )
    {
      // m_InUpdate is raised only for the duration of initialization.
      ++m_InUpdate;
      _VCL_InitializeDefaults( root != null, false );
      --m_InUpdate;
    }
    public BasicDelphiGenericFilter( System.ComponentModel.IContainer container ) :
        base( container, (System.ComponentModel.IComponent)null, false )
    {
      ++m_InUpdate;
      _VCL_InitializeDefaults( container != null, false );
      --m_InUpdate;
    }
    public BasicDelphiGenericFilter( bool FormInitSection ) : 
        base( null, (System.ComponentModel.IComponent)null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }
    public BasicDelphiGenericFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
        base( null, root, false )
    {
      // Uses m_InLayerUpdate instead, and derives the form-init flag from root.
      ++m_InLayerUpdate;
      _VCL_InitializeDefaults( root != null, false );
      --m_InLayerUpdate;
    }
    protected BasicDelphiGenericFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
         : base( container, root, from_default )
    {
    }
    static BasicDelphiGenericFilter()
    {
      // Maps the native class name to this type when the type is first used.
      TGlobalMap.RegisterVclName( "TSLBasicDelphiGenericFilter", "Ixvotix.SignalLab.BasicDelphiGenericFilter" );
     }
    public static void ____ForceInit____()
    {
    }
  }

}
