/*
 * Wraps the background colour of a native control object behind a designer-visible Color property.
 * While no native handle exists, or while a temporary storage object is attached, writes land in
 * that storage and reads prefer it. Otherwise both go straight to the native getter and setter.
 * VCL_PopulateStorage snapshots native values into storage, and VCL_PopulateFromStorage replays
 * them onto a handle and then drops the storage, so the two calls must bracket any period in which
 * the handle goes away and comes back.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using Vcl;

namespace Ixvotix.BasicLab
{
  [ToolboxItem(false)]
  [Description("Control background properties class.")]
  public class ControlBackground : VclProperty
  {
    /// <summary>
    /// Buffer for values set while there is no live handle; while it is null, reads and writes go
    /// to the native object.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    [DefaultValue( typeof( Color ), "Black" )]
    [Description("Specifies the color of the background.")]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [Browsable(true)]
    public virtual new Color Color
    {
      get
      {
        // Falls back to opaque black, which matches the DefaultValue attribute, when nothing is
        // stored and no handle exists.
        return __VCL_Getter_Color( Color.FromArgb( 0, 0, 0 ) );
      }
      set
      {
        // Storage is created only when there is no handle, so with a handle and no storage the
        // value goes straight to native. If storage already exists, it takes the write even when a
        // handle is present.
        if( Get_Own_Handle() == IntPtr.Zero )
          if( __VCL_TMP_Storage__ == null )
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

        if( __VCL_TMP_Storage__ != null )
          __VCL_TMP_Storage__.Color.Set( value );

        else
          Ixvotix.BasicLab.LocalImports.ControlBackground.ULBasicControl_o_TULControlBackground_o_SetProperty_o_Color( Get_Own_Handle(), Vcl.Imports.GetVCLColor( value ) );
      }
    }

    /// <summary>
    /// Resolution order is an assigned stored value, then the native value converted back to Color,
    /// then the caller's default. If storage exists but is unassigned and a handle is present, the
    /// native value is still read.
    /// </summary>
    protected Color __VCL_Getter_Color( Color _default_value_ ) 
    { 
      if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Color.IsAssigned() )
        return __VCL_TMP_Storage__.Color.Get();

      else if( Get_Own_Handle() != IntPtr.Zero )
        return Vcl.Imports.GetFromColorVCL( Ixvotix.BasicLab.LocalImports.ControlBackground.ULBasicControl_o_TULControlBackground_o_GetProperty_o_Color( Get_Own_Handle() ) );

      return _default_value_; 
    }


    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null ;
    }

    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
      // Existing storage is left untouched. A fresh one is filled from native only when a handle
      // exists; otherwise it starts empty.
      if( __VCL_TMP_Storage__ == null )
      {
        __T_VCL_TMP_STORAGE__ ANewStorage = new __T_VCL_TMP_STORAGE__();

        IntPtr OwnHandle = Get_Own_Handle();
        if( OwnHandle != IntPtr.Zero )
        {
          ANewStorage.Color.Set( this.Color );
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
        // Storage is detached before the setter is replayed, because the setter writes into
        // storage while it exists and would otherwise never reach the native object.
        __T_VCL_TMP_STORAGE__ AStorage = __VCL_TMP_Storage__;
        __VCL_TMP_Storage__ = null;

        if( AStorage.Color.IsAssigned() ) this.Color = AStorage.Color.Get();
      }

      base.VCL_PopulateFromStorage();
    }

    class __T_VCL_TMP_STORAGE__
    {
            public VclTmpStorage< Color > Color;
    }

    public override void VCL_DestroyIntStorage()
    {
      // Discards buffered values without applying them to the native object.
      __VCL_TMP_Storage__ = null;
      base.VCL_DestroyIntStorage();
    }

    private 
      void _VCL_InitMembers( Vcl.IVclContainer container, ControlBackground other )
    {

      // A child inherits buffering from its container, so values set during the container's
      // handle-less phase are held here too.
      if( ( container != null ) && ( container.Get_Has_Storage()) )
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

      if( other != null )
      {
          // From other's storage, only assigned values are copied; unassigned ones keep this
          // object's own state.
          if( other.__VCL_TMP_Storage__ != null )
          {
              if( other.__VCL_TMP_Storage__.Color.IsAssigned() )
              {
                  Color = other.__VCL_TMP_Storage__.Color.Get();
              }
          }
          else if( ( other.Get_Has_Storage()) || ( other.Get_Own_Handle() != IntPtr.Zero ) )
          {
              // Otherwise the value is read through other's getter, which reaches native when
              // other has a handle.
              Color = other.Color;
          }
      }
    }

    public ControlBackground()
    { 
      // The parameterless form always starts with storage, since no handle can exist yet.
      __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      _VCL_InitMembers( null, null ); 
    }

    public ControlBackground( Vcl.IVclContainer container ) 
       : base( container )
    {
       _VCL_InitMembers( container, null );
    }

    public ControlBackground( Vcl.IVclContainer container, string property_name ) 
       : base( container, property_name )
    {
       _VCL_InitMembers( container, null );
    }

    public ControlBackground( Vcl.IVclContainer container, string property_name, ControlBackground other ) 
       : base( container, property_name, other )
    {
      _VCL_InitMembers( container, other ); 
    }

    public ControlBackground( Vcl.IVclContainer container, IntPtr handle ) 
       : base( container, handle )
    {
      _VCL_InitMembers( container, null ); 
    }

    public ControlBackground( Vcl.IVclContainer container, IntPtr handle, ControlBackground other ) 
       : base( container, handle, other )
    {
      _VCL_InitMembers( container, other ); 
    }

    public ControlBackground( IntPtr handle ) 
       : base( handle )
    { 
      _VCL_InitMembers( null, null );
    }

    /// <summary>
    /// Calling this empty method forces the static constructor to run, and with it the name
    /// registration.
    /// </summary>
    static public void ____ForceInit____()
    {
    }

    static ControlBackground()
    {
      // Maps the native class name to this managed type name in the global registry.
      Vcl.TGlobalMap.RegisterVclName( "TULControlBackground", "Ixvotix.BasicLab.ControlBackground");
    }
  }
}
namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// P/Invoke declarations for the colour; it crosses the boundary as an int produced by
    /// Vcl.Imports.GetVCLColor and is read back with GetFromColorVCL.
    /// </summary>
    unsafe class ControlBackground
    {
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern int ULBasicControl_o_TULControlBackground_o_GetProperty_o_Color(System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern void ULBasicControl_o_TULControlBackground_o_SetProperty_o_Color(System.IntPtr _Instance, int _Value );

    };
}
