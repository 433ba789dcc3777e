/*
 * Wraps a native size setting made of a float Value and a Proportional flag, which chooses between
 * proportional and absolute sizing. Both members share one temporary storage object. Writes made
 * without a handle are buffered, and reads prefer an assigned stored value, then the native
 * getter, then a fixed default. VCL_PopulateStorage captures both native values, and
 * VCL_PopulateFromStorage replays them after detaching the storage. The copying constructors carry
 * over either the stored or the live values of another instance.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.BasicLab
{
  [ToolboxItem(false)]
  [Description("Control element size properties class.")]
  public class ElementSize : BasicControlProperty
  {
    /// <summary>
    /// Holds the buffered Value and Proportional; each slot tracks separately whether it was
    /// assigned.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [Browsable(true)]
    [Description("Specifies the value to be used to calculate the size.")]
    public virtual float Value
    {
      get
      {
          // Returns 0 when nothing is stored and no handle exists; this property has no
          // DefaultValue attribute.
          return __VCL_Getter_Value(0);
      }
      set
      {
        // Storage is only created while there is no handle, but once present it takes writes even
        // when a handle exists.
        if( Get_Own_Handle() == IntPtr.Zero )
          if( __VCL_TMP_Storage__ == null )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.Value.Set( value );

        else
          Ixvotix.BasicLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_SetProperty_o_Value( Get_Own_Handle(), value );
      }
    }

    /// <summary>
    /// Example: with storage holding only Proportional and a live handle, this reads the native
    /// Value, while Proportional comes from storage.
    /// </summary>
    protected float __VCL_Getter_Value( float _default_value_ ) 
    { 
      if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Value.IsAssigned() )
        return __VCL_TMP_Storage__.Value.Get();

      else if( Get_Own_Handle() != IntPtr.Zero )
        return Ixvotix.BasicLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_GetProperty_o_Value( Get_Own_Handle() );

      return _default_value_; 
    }

    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    [DefaultValue(true)]
    [Browsable(true)]
    [Description("Specifies the if the size is Proportional or absolute.")]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual bool Proportional
    {
      get
      {
          // Returns true by default, matching the DefaultValue attribute.
          return __VCL_Getter_Proportional(true);
      }
      set
      {
        if( Get_Own_Handle() == IntPtr.Zero )
          if( __VCL_TMP_Storage__ == null )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.Proportional.Set( value );

        else
          Ixvotix.BasicLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_SetProperty_o_Proportional( Get_Own_Handle(), value );
      }
    }

    /// <summary>
    /// Same order as for Value: the assigned stored flag, then the native flag, then the default.
    /// </summary>
    protected bool __VCL_Getter_Proportional( bool _default_value_ ) 
    { 
      if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Proportional.IsAssigned() )
        return __VCL_TMP_Storage__.Proportional.Get();

      else if( Get_Own_Handle() != IntPtr.Zero )
        return Ixvotix.BasicLab.LocalImports.ElementSize.ULBasicControl_o_TULElementSize_o_GetProperty_o_Proportional( Get_Own_Handle() );

      return _default_value_; 
    }


    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null ;
    }

    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      // Existing storage is kept. A new one copies both native values when a handle exists;
      // otherwise it starts with neither slot assigned.
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ ANewStorage = new __T_VCL_TMP_STORAGE__();

        IntPtr OwnHandle = Get_Own_Handle();
        if( OwnHandle != IntPtr.Zero )
        {
          ANewStorage.Value.Set( this.Value );
          ANewStorage.Proportional.Set( this.Proportional );
        }  
        __VCL_TMP_Storage__ = ANewStorage;
      }

      base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {
      IntPtr OwnHandle = Get_Own_Handle();
      if( OwnHandle != IntPtr.Zero )
      if( __VCL_TMP_Storage__ != null )
      {
        // Detached first so the two setters below write through to native instead of back into
        // storage.
        __T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
        __VCL_TMP_Storage__ = null;

        // Only assigned slots are replayed, Value before Proportional; unassigned ones leave the
        // native values as they are.
        if( AStorage.Value.IsAssigned() ) this.Value = AStorage.Value.Get();
        if( AStorage.Proportional.IsAssigned() ) this.Proportional = AStorage.Proportional.Get();
      }

      base.VCL_PopulateFromStorage();
    }

    class __T_VCL_TMP_STORAGE__
    {
            public VclTmpStorage< float > Value;
            public VclTmpStorage< bool > Proportional;
    }

    public override void VCL_DestroyIntStorage()
    {
      // Drops both buffered values without applying them.
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorage();
    }

    private 
      void _VCL_InitMembers( Vcl.IVclContainer container, ElementSize other )
    {

      // Mirrors the container's buffering, so a child created during the container's storage phase
      // also buffers.
      if( ( container != null ) && ( container.Get_Has_Storage()) )
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      if( other != null )
      {
          // From other's storage, each slot is copied only if it was assigned, so a partially set
          // source stays partial here.
          if( other.__VCL_TMP_Storage__ != null )
          {
              if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
              {
                  Value = other.__VCL_TMP_Storage__.Value.Get();
              }
              if( other.__VCL_TMP_Storage__.Proportional.IsAssigned() )
              {
                  Proportional = other.__VCL_TMP_Storage__.Proportional.Get();
              }
          }
          else if( ( other.Get_Has_Storage()) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
          {
              // Without storage, the getters supply live native values or, with no handle either,
              // the defaults 0 and true.
              Value = other.Value;
              Proportional = other.Proportional;
          }
      }
    }

    public ElementSize()
    { 
      // A parameterless instance always buffers until a handle is attached.
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      _VCL_InitMembers( null, null ); 
    }

    public ElementSize( Vcl.IVclContainer container ) 
       : base( container )
    {
       _VCL_InitMembers( container, null );
    }

    public ElementSize( Vcl.IVclContainer container, string property_name ) 
       : base( container, property_name )
    {
       _VCL_InitMembers( container, null );
    }

    public ElementSize( Vcl.IVclContainer container, string property_name, ElementSize other ) 
       : base( container, property_name, other )
    {
      _VCL_InitMembers( container, other ); 
    }

    public ElementSize( Vcl.IVclContainer container, IntPtr handle ) 
       : base( container, handle )
    {
      _VCL_InitMembers( container, null ); 
    }

    public ElementSize( Vcl.IVclContainer container, IntPtr handle, ElementSize other ) 
       : base( container, handle, other )
    {
      _VCL_InitMembers( container, other ); 
    }

    public ElementSize( IntPtr handle ) 
       : base( handle )
    { 
      _VCL_InitMembers( null, null );
    }

    /// <summary>
    /// Calling this empty method triggers the static constructor, and with it the registration.
    /// </summary>
    static public void ____ForceInit____()
    {
    }

    static ElementSize()
    {
      Vcl.TGlobalMap.RegisterVclName( "TULElementSize", "Ixvotix.BasicLab.ElementSize");
    }
  }
}
namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// P/Invoke entry points; Value crosses the boundary as a float and Proportional as a bool
    /// under default marshalling, which is a 4-byte BOOL.
    /// </summary>
    unsafe class ElementSize
    {
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern float ULBasicControl_o_TULElementSize_o_GetProperty_o_Value(System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern void ULBasicControl_o_TULElementSize_o_SetProperty_o_Value(System.IntPtr _Instance, float _Value );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern bool ULBasicControl_o_TULElementSize_o_GetProperty_o_Proportional(System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern void ULBasicControl_o_TULElementSize_o_SetProperty_o_Proportional(System.IntPtr _Instance, bool _Value );

    };
}
