/*
 * The concrete filter shown in the toolbox: it raises ProcessData for each received buffer and
 * returns the handler's output choice through ProcessBlockNotifyArgs. Its _VCL_InitializeDefaults
 * is the only one in the chain that loads the package and opens the native instance. It then runs
 * the base chain with Opened set to true and finally creates the ProcessData dispatch object. The
 * nested LocalImports.GenericFilter.__t_VCL_OnProcessData binds the shared handler logic to the
 * native exports that set and clear OnProcessData.
 */
namespace Ixvotix.SignalLab {
  using System;
  using System.Runtime.InteropServices;
  using Vcl;
  using MVComponent = Vcl.VclComponent;
  using MVComponentConverter = Vcl.VCLCopmonentConverter;

  /// <summary><para>User defined filter for Binary data.</para></summary>
  /// <event cref = "GenericFilter.ProcessData">GenericFilter.ProcessData</event>
  [System.ComponentModel.ToolboxItem(true)]
  [System.ComponentModel.Description("User defined filter for Binary data.")]
  [System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), @"Ixvotix.SignalLabBasic.GenericFilter.bmp")]
  [System.ComponentModel.Designer("Ixvotix.Design.SignalLabBasic.LocalComponentDesigner, Ixvotix.SignalLabBasic.Design")]
  [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
  public class GenericFilter : BasicDelphiGenericFilter
  {
    /// <summary>
    /// ProcessData handler chain, paired with the dispatch object that registers it natively.
    /// </summary>
    private VclEventStorage<ProcessBlockNotify, LocalImports.GenericFilter.__t_VCL_OnProcessData> __m_VCL_OnProcessData;

    /// <summary>Occurs when a data buffer is received.</summary>
    [System.ComponentModel.Description("Occurs when a data buffer is received.")]
    public event ProcessBlockNotify ProcessData 
    {
      add
      {
        __m_VCL_OnProcessData.Value = (ProcessBlockNotify)System.Delegate.Combine( __m_VCL_OnProcessData.Value, value );
        // Registration follows every change, so the native side receives the whole current chain.
        __m_VCL_OnProcessData.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnProcessData.Value );
      }
      remove
      {
        __m_VCL_OnProcessData.Value = (ProcessBlockNotify)System.Delegate.Remove( __m_VCL_OnProcessData.Value, value );
        // After the last handler is removed the chain is null, and null is what gets passed.
        __m_VCL_OnProcessData.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnProcessData.Value );
      }
    }

    /// <summary>
    /// Does nothing while m_InUpdate is non-zero. Otherwise it re-runs initialization and, unless
    /// called from an add-range, discards pending stored values.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
      if( m_InUpdate == 0 )
      {
        _VCL_InitializeDefaults( false, false );

        if( ! FromAddRange )
          VCL_DestroyIntStorage();
      }
    }

    /// <summary>
    /// Creates, opens and initializes a standalone filter.
    /// </summary>
    public GenericFilter() : 
        base( null, (System.ComponentModel.IComponent)null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }
    public GenericFilter( System.ComponentModel.IComponent root ) : 
        base( null, root, false )
    {
      // Raising m_InUpdate here makes OpenVcl's third argument false unless m_FromDesignMode is
      // set.
      ++m_InUpdate;
      _VCL_InitializeDefaults( root != null, false );
      --m_InUpdate;
    }
    public GenericFilter( System.ComponentModel.IContainer container ) :
        base( container, (System.ComponentModel.IComponent)null, false )
    {
      ++m_InUpdate;
      _VCL_InitializeDefaults( container != null, false );
      --m_InUpdate;
    }
    public GenericFilter( bool FormInitSection ) : 
        base( null, (System.ComponentModel.IComponent)null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }
    public GenericFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
        base( null, root, false )
    {
      ++m_InLayerUpdate;
      _VCL_InitializeDefaults( root != null, false );
      --m_InLayerUpdate;
    }
    /// <summary>
    /// Leaves initialization to the constructor of the derived type.
    /// </summary>
    protected GenericFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
         : base( container, root, from_default )
    {
    }
    private static IntPtr _LoadVCLLibrary_()
    { 
      // _VCL_InitializeDefaults calls this before opening the instance and discards the returned
      // value.
      return Ixvotix.SignalLabBasic.Package.Get_Package();
    }
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      _LoadVCLLibrary_();
      // Opens the native TSLGenericFilter only when the caller has not already opened it. The
      // third flag is true in design mode or when no update is in progress.
      if( ! Opened )
        OpenVcl( "TSLGenericFilter", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

      // Base levels receive Opened as true and then create their own dispatch objects.
      base._VCL_InitializeDefaults( FormInitSection, true );
      __m_VCL_OnProcessData.Dispatch = new LocalImports.GenericFilter.__t_VCL_OnProcessData( this );
    }
    private void VCL_Int_ReleaseDelegates()
    {
      IntPtr _self_ = Get_Own_Handle();
      if( __m_VCL_OnProcessData.Dispatch != null )
      {
        // Unregisters the native callback before disposing the dispatch object.
        __m_VCL_OnProcessData.Dispatch.ClearReff( _self_ );
        __m_VCL_OnProcessData.Dispatch.Dispose();
        __m_VCL_OnProcessData.Dispatch = null;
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
      if(_self_ != System.IntPtr.Zero  )
      {
        // Re-syncs the ProcessData registration with the handle before the base levels restore
        // their settings.
        __m_VCL_OnProcessData.Dispatch.CheckReff( _self_, __m_VCL_OnProcessData.Value );
      }
      base.VCL_PopulateFromStorage();
    }

    ~GenericFilter()
    {
      Dispose( false );
    }

    protected override void __INT_Disposed(bool disposing)
    {
      // ProcessData is released only when disposing is true.
      if( disposing ) 
        VCL_Int_ReleaseDelegates();
      base.__INT_Disposed( disposing );
    }
    static GenericFilter()
    {
      TGlobalMap.RegisterVclName( "TSLGenericFilter", "Ixvotix.SignalLab.GenericFilter" );
    }
    public static void ____ForceInit____()
    {
    }
  }
}
namespace Ixvotix.SignalLab.LocalImports {
  using System;

  /// <summary>
  /// Native bindings for GenericFilter's events.
  /// </summary>
  internal class GenericFilter
  {
    internal class __t_VCL_OnProcessData : Ixvotix.SignalLab._TSLProcessBlockNotify_EventHandler_
    {
      /// <summary>
      /// Imported setter that RegisterDelegate uses to hand the callback and the handler's GCHandle
      /// pointer to the native instance.
      /// </summary>
      [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLGenericFilter_o_TSLGenericFilter_o_SetProperty_o_OnProcessData", SetLastError = true)]
      static extern IntPtr SLGenericFilter_o_TSLGenericFilter_o_SetProperty_o_OnProcessData( IntPtr _Instance, Ixvotix.SignalLab._TSLProcessBlockNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
      [System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLGenericFilter_o_TSLGenericFilter_o_ClearProperty_o_OnProcessData", SetLastError = true)]
      static extern void SLGenericFilter_o_TSLGenericFilter_o_ClearProperty_o_OnProcessData( IntPtr _Instance );

      public __t_VCL_OnProcessData( object aOwner ) : base( aOwner )
      {
      }
      /// <summary>
      /// Called from AddReffInt with the handler's GCHandle pointer as aInstance; StaticDispatch
      /// later turns that pointer back into the handler.
      /// </summary>
      protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.SignalLab._TSLProcessBlockNotify_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
      {
        SLGenericFilter_o_TSLGenericFilter_o_SetProperty_o_OnProcessData( aVCLHandle, aDelegate, aInstance );
      }

      /// <summary>
      /// Clears the native OnProcessData property for the given handle.
      /// </summary>
      protected override void ClearDelegate( IntPtr aVCLHandle )
      {
        SLGenericFilter_o_TSLGenericFilter_o_ClearProperty_o_OnProcessData( aVCLHandle );
      }
    }
  }
}
