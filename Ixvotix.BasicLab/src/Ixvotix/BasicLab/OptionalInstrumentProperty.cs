/*
 * Holds a single visible-or-hidden setting for an optional instrument part. The setting is
 * buffered in a private store until a native handle exists, then read and written through native
 * calls. VCL_PopulateStorage fills the store from the native object, and VCL_PopulateFromStorage
 * detaches it and replays an assigned value through the setter. VCL_DestroyIntStorage discards the
 * store. The getter tries the store, then the native object, then a default.
 */
namespace Ixvotix.BasicLab
{
  [System.ComponentModel.ToolboxItem(false)]
  [System.ComponentModel.Description("Base abstract class for optional properties.")]
  public class OptionalInstrumentProperty : BasicControlProperty
  {
    /// <summary>
    /// Non-null while the value is buffered; Get_Has_Storage reports exactly this.
    /// </summary>
    private Ixvotix.BasicLab.OptionalInstrumentProperty.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    static OptionalInstrumentProperty()
    {
      Vcl.TGlobalMap.RegisterVclName( "TULOptionalInstrumentProperty", "Ixvotix.BasicLab.OptionalInstrumentProperty" );
    }
    
    /// <summary>
    /// Has no body; calling it forces the static constructor to run and register the name mapping.
    /// </summary>
    public static void ____ForceInit____()
    {
    }
    
    public override bool Get_Has_Storage()
    {
      return ( __VCL_TMP_Storage__ != null );
    }
    
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      if( ( __VCL_TMP_Storage__ == null ) )
      {
        Ixvotix.BasicLab.OptionalInstrumentProperty.__T_VCL_TMP_STORAGE__ storage = new Ixvotix.BasicLab.OptionalInstrumentProperty.__T_VCL_TMP_STORAGE__();
        // With a handle, the live visibility is captured; without one, the store stays empty and
        // Visible keeps its default of false.
        if( ( Get_Own_Handle() != System.IntPtr.Zero ) )
        {
          storage.Visible.Set( Visible );
        }
        
        __VCL_TMP_Storage__ = storage;
      }
      
      base.VCL_PopulateStorage( InvalidateHandle );
    }
    
    public override void VCL_PopulateFromStorage()
    {
      if( ( ( Get_Own_Handle() != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) ) )
      {
        // Detaching first makes the Visible setter below see a handle and no store, so it calls
        // native code rather than buffering again.
        Ixvotix.BasicLab.OptionalInstrumentProperty.__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
        __VCL_TMP_Storage__ = null;
        if( storage.Visible.IsAssigned() )
        {
          Visible = storage.Visible.Get();
        }
        
      }
      
      base.VCL_PopulateFromStorage();
    }
    
    [System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
    [System.ComponentModel.Browsable( true )]
    [System.ComponentModel.Description( "Specifies if the component object will be visible." )]
    [System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual bool Visible
    {
      get
      {
        // Default false: an object with no handle and no assigned value reports hidden.
        return __VCL_Getter_Visible( false );
      }
      set
      {
        // Creates a store on the first set when there is no handle, so the value is not lost.
        if( ( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) )
        {
          __VCL_TMP_Storage__ = new Ixvotix.BasicLab.OptionalInstrumentProperty.__T_VCL_TMP_STORAGE__();
        }
        
        // A live store wins even if a handle exists; the value reaches the native object only when
        // VCL_PopulateFromStorage runs.
        if( ( __VCL_TMP_Storage__ != null ) )
        {
          __VCL_TMP_Storage__.Visible.Set( value );
        }
        else 
        {
          Ixvotix.BasicLab.LocalImports.OptionalInstrumentProperty.ULBasicControl_o_TULOptionalInstrumentProperty_o_SetProperty_o_Visible( Get_Own_Handle(), value );
        }
      }
    }
    
    protected bool __VCL_Getter_Visible( bool _default_value_ )
    {
      if( ( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Visible.IsAssigned() ) ) )
      {
        return __VCL_TMP_Storage__.Visible.Get();
      }
      
      if( ( Get_Own_Handle() != System.IntPtr.Zero ) )
      {
        return Ixvotix.BasicLab.LocalImports.OptionalInstrumentProperty.ULBasicControl_o_TULOptionalInstrumentProperty_o_GetProperty_o_Visible( Get_Own_Handle() );
      }
      
      return _default_value_;
    }
    
    public override void VCL_DestroyIntStorage()
    {
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorage();
    }
    
    private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.BasicLab.OptionalInstrumentProperty other )
    {
      // Follows the container: if the container is buffering, this property buffers too.
      if( ( ( container != default( Vcl.IVclContainer ) ) && container.Get_Has_Storage() ) )
      {
        __VCL_TMP_Storage__ = new Ixvotix.BasicLab.OptionalInstrumentProperty.__T_VCL_TMP_STORAGE__();
      }
      
      if( ( other != default( Ixvotix.BasicLab.OptionalInstrumentProperty ) ) )
      {
        // From a buffering source, only an assigned value is copied. Otherwise the live value is
        // read, which requires other to have a store or a handle.
        if( ( other.__VCL_TMP_Storage__ != null ) )
        {
          if( other.__VCL_TMP_Storage__.Visible.IsAssigned() )
          {
            Visible = other.__VCL_TMP_Storage__.Visible.Get();
          }
          
        }
        else 
        {
          if( ( ( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) ) ) )
          {
            Visible = other.Visible;
          }
          
        }
      }
    }
    
    public OptionalInstrumentProperty() : base()
    {
      // No handle is possible here, so the store is created up front and every set is buffered.
      __VCL_TMP_Storage__ = new Ixvotix.BasicLab.OptionalInstrumentProperty.__T_VCL_TMP_STORAGE__();
      _VCL_InitMembers( default( Vcl.IVclContainer ), default( Ixvotix.BasicLab.OptionalInstrumentProperty ) );
    }
    
    public OptionalInstrumentProperty( Vcl.IVclContainer container ) : base( container )
    {
      _VCL_InitMembers( container, default( Ixvotix.BasicLab.OptionalInstrumentProperty ) );
    }
    
    public OptionalInstrumentProperty( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
    {
      _VCL_InitMembers( container, default( Ixvotix.BasicLab.OptionalInstrumentProperty ) );
    }
    
    public OptionalInstrumentProperty( Vcl.IVclContainer container, string property_name, Ixvotix.BasicLab.OptionalInstrumentProperty other ) : base( container, property_name, other )
    {
      _VCL_InitMembers( container, other );
    }
    
    public OptionalInstrumentProperty( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
    {
      _VCL_InitMembers( container, default( Ixvotix.BasicLab.OptionalInstrumentProperty ) );
    }
    
    public OptionalInstrumentProperty( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.BasicLab.OptionalInstrumentProperty other ) : base( container, handle, other )
    {
      _VCL_InitMembers( container, other );
    }
    
    public OptionalInstrumentProperty( System.IntPtr handle ) : base( handle )
    {
      _VCL_InitMembers( default( Vcl.IVclContainer ), default( Ixvotix.BasicLab.OptionalInstrumentProperty ) );
    }
    
    /// <summary>
    /// IsAssigned separates a set value from an untouched slot, which keeps the getter's default in
    /// force.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
      public Vcl.VclTmpStorage<bool> Visible;
    }
  }
}
