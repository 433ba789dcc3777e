/*
 * Adds the Started event on top of the generic filter base, using the same scheme as Stopped: the
 * managed delegate chain is kept beside a dispatch object that registers it with the native
 * instance. The dispatch object is created when defaults are initialized and re-checked against
 * the handle in VCL_PopulateFromStorage. It is released before the base's delegates on release or
 * disposal.
 */
namespace Ixvotix.SignalLab {
  using System;
  using Vcl;
  using MVComponent = Vcl.VclComponent;
  using MVComponentConverter = Vcl.VCLCopmonentConverter;

  /// <summary><para>Base class for generic binary filters.</para></summary>
  [System.ComponentModel.ToolboxItem(false)]
  [System.ComponentModel.Description("Base class for generic binary filters.")]
  public class BasicStartGenericFilter : BasicGenericFilter
  {
    /// <summary>
    /// Started handler chain, paired with the dispatch object that registers it natively.
    /// </summary>
    private VclEventStorage<BasicLab.StartNotify, LocalImports.BasicStartGenericFilter.__t_VCL_OnStart> __m_VCL_OnStart;

    /// <summary>Occurs when the data pumping starts.</summary>
    [System.ComponentModel.Description("Occurs when the data pumping starts.")]
    public event BasicLab.StartNotify Started 
    {
      add
      {
        __m_VCL_OnStart.Value = (BasicLab.StartNotify)System.Delegate.Combine( __m_VCL_OnStart.Value, value );
        // Hands over the whole combined chain after each addition.
        __m_VCL_OnStart.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
      }
      remove
      {
        __m_VCL_OnStart.Value = (BasicLab.StartNotify)System.Delegate.Remove( __m_VCL_OnStart.Value, value );
        __m_VCL_OnStart.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
      }
    }

    /// <summary>
    /// Public constructors initialize once here; the protected constructor leaves initialization to
    /// the type actually created.
    /// </summary>
    public BasicStartGenericFilter() : 
        base( null, (System.ComponentModel.IComponent)null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }
    public BasicStartGenericFilter( System.ComponentModel.IComponent root ) : 
        base( null, root, false )
    {
      ++m_InUpdate;
      _VCL_InitializeDefaults( root != null, false );
      --m_InUpdate;
    }
    public BasicStartGenericFilter( System.ComponentModel.IContainer container ) :
        base( container, (System.ComponentModel.IComponent)null, false )
    {
      ++m_InUpdate;
      _VCL_InitializeDefaults( container != null, false );
      --m_InUpdate;
    }
    public BasicStartGenericFilter( bool FormInitSection ) : 
        base( null, (System.ComponentModel.IComponent)null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }
    public BasicStartGenericFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
        base( null, root, false )
    {
      // This overload adjusts m_InLayerUpdate rather than m_InUpdate around initialization.
      ++m_InLayerUpdate;
      _VCL_InitializeDefaults( root != null, false );
      --m_InLayerUpdate;
    }
    protected BasicStartGenericFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
         : base( container, root, from_default )
    {
    }
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      // Base initialization runs first, with Opened forced to true, and then the Started dispatch
      // object is created.
      base._VCL_InitializeDefaults( FormInitSection, true );
      __m_VCL_OnStart.Dispatch = new LocalImports.BasicStartGenericFilter.__t_VCL_OnStart( this );
    }
    private void VCL_Int_ReleaseDelegates()
    {
      IntPtr _self_ = Get_Own_Handle();
      if( __m_VCL_OnStart.Dispatch != null )
      {
        // The null check above makes a repeated release harmless.
        __m_VCL_OnStart.Dispatch.ClearReff( _self_ );
        __m_VCL_OnStart.Dispatch.Dispose();
        __m_VCL_OnStart.Dispatch = null;
      }
    }

    protected override void VCL_ReleaseDelegates()
    {
      VCL_Int_ReleaseDelegates();
      base.VCL_ReleaseDelegates();
    }

    public override void VCL_PopulateFromStorage()
    {
      IntPtr _self_ = Get_Own_Handle();
      if( _self_ != System.IntPtr.Zero )
      {
        // Re-syncs the Started registration with the current handle before the base restores its
        // stored settings.
        __m_VCL_OnStart.Dispatch.CheckReff( _self_, __m_VCL_OnStart.Value );
      }
      base.VCL_PopulateFromStorage();
    }

    ~BasicStartGenericFilter()
    {
      Dispose( false );
    }

    protected override void __INT_Disposed(bool disposing)
    {
      // Started is unregistered only when disposing is true.
      if( disposing ) 
        VCL_Int_ReleaseDelegates();
      base.__INT_Disposed( disposing );
    }
    static BasicStartGenericFilter()
    {
      // Registers the mapping from the native class name to this type once per type.
      TGlobalMap.RegisterVclName( "TSLBasicStartGenericFilter", "Ixvotix.SignalLab.BasicStartGenericFilter" );
    }
    public static void ____ForceInit____()
    {
    }
  }

}
