/*
 * Wraps a native filter instance reached through Get_Own_Handle and adds the Stopped event, the
 * SynchronizeType setting and the start, stop and clear-queue commands. SynchronizeType is kept in
 * a temporary storage object whenever there is no handle or storage already exists; otherwise it
 * is read and written natively. VCL_PopulateStorage snapshots the live value into storage.
 * VCL_PopulateFromStorage writes it back once a handle exists and re-checks the Stopped
 * registration. GetEnumsData and SetEnumsData flatten enum settings into an int array, with this
 * class's value first and the base values after it.
 */
namespace Ixvotix.SignalLab {
  using System;
  using Vcl;

  /// <summary><para>Base class for generic binary filters.</para></summary>
  [System.ComponentModel.ToolboxItem(false)]
  [System.ComponentModel.Description("Base class for generic binary filters.")]
  public class BasicGenericFilter : SignalLab.CommonBinaryFilter
  {
    /// <summary>
    /// Pairs the managed Stopped delegate chain with the dispatch object that registers it
    /// natively; the dispatch object is created in _VCL_InitializeDefaults.
    /// </summary>
    private VclEventStorage<EventHandler, LocalImports.BasicGenericFilter.__t_VCL_OnStop> __m_VCL_OnStop;

    /// <summary>Occurs when the data pumping stops.</summary>
    [System.ComponentModel.Description("Occurs when the data pumping stops.")]
    public event EventHandler Stopped 
    {
      add
      {
        __m_VCL_OnStop.Value = (EventHandler)System.Delegate.Combine( __m_VCL_OnStop.Value, value );
        // The whole combined chain is handed over, not just the handler that was added.
        __m_VCL_OnStop.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
      }
      remove
      {
        __m_VCL_OnStop.Value = (EventHandler)System.Delegate.Remove( __m_VCL_OnStop.Value, value );
        // Passes the chain that remains after removal, which is null once the last handler is
        // gone.
        __m_VCL_OnStop.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
      }
    }
    /// <summary>
    /// Holds settings made while no native instance can take them.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__ {
      public VclTmpStorage<BasicLab.SynchronizeType> SynchronizeType = new VclTmpStorage<BasicLab.SynchronizeType>();
    }
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

    [System.ComponentModel.DefaultValue( default( BasicLab.SynchronizeType ) )]
    [System.ComponentModel.Browsable(true)]
    [System.ComponentModel.Description("Type of thread buffer synchronization.")]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
    [System.ComponentModel.Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual BasicLab.SynchronizeType SynchronizeType
    {
      get { return __VCL_Getter_SynchronizeType( default( BasicLab.SynchronizeType ) ); }
      set 
      {
        // With no handle, the first write creates storage. Once storage exists, every write goes
        // there, even after a handle appears, until VCL_PopulateFromStorage or
        // VCL_DestroyIntStorage clears it.
        if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
          __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        
        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.SynchronizeType.Set( value );
        else
          LocalImports.BasicGenericFilter.SLBasicGenericFilter_o_TSLBasicGenericFilter_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), value );
                   
      }
    }

    protected BasicLab.SynchronizeType __VCL_Getter_SynchronizeType( BasicLab.SynchronizeType _default_value_ )
    {
      // Read order is an assigned stored value first, then the native value, then the caller's
      // default.
      if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.SynchronizeType.IsAssigned() ) )
        return __VCL_TMP_Storage__.SynchronizeType.Get();

      if( Get_Own_Handle() != System.IntPtr.Zero )
        return (BasicLab.SynchronizeType)( LocalImports.BasicGenericFilter.SLBasicGenericFilter_o_TSLBasicGenericFilter_o_GetProperty_o_SynchronizeType( Get_Own_Handle() ) );

      return _default_value_;
    }

    [System.ComponentModel.Browsable(false)]
    [System.ComponentModel.DefaultValue(null)]
    [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
    public override Vcl.VclBinaryData InternalData 
    {
      get { 
        return base.InternalData;
      }
      set { 
        // Writes go through the binary-data helper rather than the base setter.
        __VCL_SetBinaryDataProperty(value);
      }
    }

    public override int[] GetEnumsData()
    {
      // Example: if the base returns {4, 7}, the result is {SynchronizeType, 4, 7}. With no base
      // data and the default SynchronizeType the result is null, and with a non-default value it
      // is a one-element array.
      int[] base_data = base.GetEnumsData();
      int new_size = 1;
      if( base_data != null )
        new_size += base_data.Length;

      int[] new_data = new int[new_size];
      bool is_default = true;
      new_data[ 0 ] = (int)SynchronizeType;
      if( SynchronizeType != default( BasicLab.SynchronizeType ) )
        is_default = false;

      // Null is returned only when there is no base data and this value is the default; non-null
      // base data always yields an array.
      if( base_data == null )
      {
        if( is_default )
          return null;
      }
      else
        for( int n = 0; n < base_data.Length; ++n )
          new_data[ n + 1 ] = base_data[ n ];

      return new_data;
    }

    public override void SetEnumsData(int[] enums, int start_index )
    {
      // Returns early when the array has no entry left for this class, leaving SynchronizeType and
      // all base values untouched.
      if( start_index >= enums.Length )
        return;

      SynchronizeType = (BasicLab.SynchronizeType)( enums[ start_index ] );
      // Base classes read from the next slot, mirroring the order in which GetEnumsData writes.
      base.SetEnumsData(enums, start_index + 1 );
    }

    /// <summary>
    /// ARate is passed straight to the native start command without checks.
    /// </summary>
    public void SendStartCommand( double ARate ) 
    {
      LocalImports.BasicGenericFilter.SLBasicGenericFilter_o_TSLBasicGenericFilter_o_Method_o_SendStartCommand_o_Real( Get_Own_Handle(), ARate );
    }
    public void SendStopCommand()
    {
      LocalImports.BasicGenericFilter.SLBasicGenericFilter_o_TSLBasicGenericFilter_o_Method_o_SendStopCommand( Get_Own_Handle() );
    }
    public void ClearQueue()
    {
      LocalImports.BasicGenericFilter.SLBasicGenericFilter_o_TSLBasicGenericFilter_o_Method_o_ClearQueue( Get_Own_Handle() );
    }
    public override void VCL_DestroyIntStorage()
    {
      // Discards pending stored values without applying them.
      __VCL_TMP_Storage__ = null;
    
      base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Only the constructor of the type actually created calls _VCL_InitializeDefaults; the
    /// protected constructor used by subclasses does not, so initialization runs once.
    /// </summary>
    public BasicGenericFilter() : 
        base( null, (System.ComponentModel.IComponent)null, true )
    {
      _VCL_InitializeDefaults( false, false );
    }
    public BasicGenericFilter( System.ComponentModel.IComponent root ) : 
        base( null, root, false )
    {
      // Initialization code sees the raised m_InUpdate counter during this call, and the counter
      // is restored afterwards.
      ++m_InUpdate;
      _VCL_InitializeDefaults( root != null, false );
      --m_InUpdate;
    }
    public BasicGenericFilter( System.ComponentModel.IContainer container ) :
        base( container, (System.ComponentModel.IComponent)null, false )
    {
      ++m_InUpdate;
      _VCL_InitializeDefaults( container != null, false );
      --m_InUpdate;
    }
    public BasicGenericFilter( bool FormInitSection ) : 
        base( null, (System.ComponentModel.IComponent)null, false )
    {
      _VCL_InitializeDefaults( FormInitSection, false );
    }
    public BasicGenericFilter( System.ComponentModel.IComponent root, bool FormInitSection ) : 
        base( null, root, false )
    {
      ++m_InLayerUpdate;
      _VCL_InitializeDefaults( root != null, false );
      --m_InLayerUpdate;
    }
    protected BasicGenericFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
         : base( container, root, from_default )
    {
    }
    /// <summary>
    /// Ignores Opened and always passes true to the base, so the base does not open an instance
    /// from here; it then creates the Stopped dispatch object.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
      base._VCL_InitializeDefaults( FormInitSection, true );
      __m_VCL_OnStop.Dispatch = new LocalImports.BasicGenericFilter.__t_VCL_OnStop( this );
    }
    private void VCL_Int_ReleaseDelegates()
    {
      IntPtr _self_ = Get_Own_Handle();
      if( __m_VCL_OnStop.Dispatch != null )
      {
        // Unregisters natively before disposing, then nulls the field so that a second release
        // does nothing.
        __m_VCL_OnStop.Dispatch.ClearReff( _self_ );
        __m_VCL_OnStop.Dispatch.Dispose();
        __m_VCL_OnStop.Dispatch = null;
      }
    }

    protected override void VCL_ReleaseDelegates()
    {
      // Releases this level's delegates before the base's.
      VCL_Int_ReleaseDelegates();
      base.VCL_ReleaseDelegates();
    }

    public override bool Get_Has_Storage()
    {
      return __VCL_TMP_Storage__ != null;
    }
    /// <summary>
    /// Only the first call snapshots. The native value is copied only when a handle exists;
    /// otherwise the stored value stays unassigned.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ _tmp_value_ = new __T_VCL_TMP_STORAGE__();
        if( Get_Own_Handle() != System.IntPtr.Zero )
          _tmp_value_.SynchronizeType.Set( SynchronizeType );
      
        __VCL_TMP_Storage__ = _tmp_value_;
      }
      base.VCL_PopulateStorage( InvalidateHandle );
    }
    public override void VCL_PopulateFromStorage()
    {
      IntPtr _self_ = Get_Own_Handle();
      if( _self_ != System.IntPtr.Zero )
      {
        if( __VCL_TMP_Storage__ != null )
        {
          __T_VCL_TMP_STORAGE__ _tmp_value_ = __VCL_TMP_Storage__;
          // Storage is cleared before the assignment so the setter, which then sees a handle and
          // no storage, writes to the native instance instead of storing the value again.
          __VCL_TMP_Storage__ = null;
          if( _tmp_value_.SynchronizeType.IsAssigned() )
            SynchronizeType = _tmp_value_.SynchronizeType.Get();
        }

        // Re-syncs the Stopped registration with the new handle.
        __m_VCL_OnStop.Dispatch.CheckReff( _self_, __m_VCL_OnStop.Value );
      }
      base.VCL_PopulateFromStorage();
    }

    ~BasicGenericFilter()
    {
      Dispose( false );
    }

    protected override void __INT_Disposed(bool disposing)
    {
      // Delegates at this level are released only when disposing is true.
      if( disposing ) 
        VCL_Int_ReleaseDelegates();
      base.__INT_Disposed( disposing );
    }
    static BasicGenericFilter()
    {
      // Maps the native class name to this managed type once, when the type is first used.
      TGlobalMap.RegisterVclName( "TSLBasicGenericFilter", "Ixvotix.SignalLab.BasicGenericFilter" );
    }
    public static void ____ForceInit____()
    {
    }
  }
}
