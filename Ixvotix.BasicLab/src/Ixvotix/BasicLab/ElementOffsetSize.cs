/*
 * Subclass of ElementSize that re-declares Value with its own designer attributes but keeps the
 * same behaviour. The getter uses the inherited resolution with a default of 0, and the setter
 * forwards to ElementSize, so storage handling and native calls are those of the base class. The
 * constructors only forward, and the static constructor registers the native class name.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.BasicLab
{
  [ToolboxItem(false)]
  [Description("Control element offset size properties class.")]
  public class ElementOffsetSize : ElementSize
  {
    [Browsable(true)]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    public override float Value
    {
      get
      {
          // Same storage, then native, then 0 order as the base getter.
          return __VCL_Getter_Value(0);
      }
      set
      {
        // Forwarding keeps the buffering rules in ElementSize.
        base.Value = value;
      }
    }

    public ElementOffsetSize()
    { 
    }

    public ElementOffsetSize( Vcl.IVclContainer container ) 
       : base( container )
    {
    }

    public ElementOffsetSize( Vcl.IVclContainer container, string property_name ) 
       : base( container, property_name )
    {
    }

    public ElementOffsetSize( Vcl.IVclContainer container, string property_name, ElementOffsetSize other ) 
       : base( container, property_name, other )
    {
    }

    public ElementOffsetSize( Vcl.IVclContainer container, IntPtr handle ) 
       : base( container, handle )
    {
    }

    public ElementOffsetSize( Vcl.IVclContainer container, IntPtr handle, ElementOffsetSize other ) 
       : base( container, handle, other )
    {
    }

    public ElementOffsetSize( IntPtr handle ) 
       : base( handle )
    { 
    }

    /// <summary>
    /// Calling this empty method triggers the static constructor, and with it the registration.
    /// </summary>
    static public void ____ForceInit____()
    {
    }

    static ElementOffsetSize()
    {
      // Maps the native offset-size class name to this managed type.
      Vcl.TGlobalMap.RegisterVclName( "TULElementOffsetSize", "Ixvotix.BasicLab.ElementOffsetSize");
    }
  }
}
namespace Ixvotix.BasicLab.LocalImports
{
    unsafe class ElementOffsetSize
    {
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern float ULBasicControl_o_TULElementOffsetSize_o_GetProperty_o_Value(System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern void ULBasicControl_o_TULElementOffsetSize_o_SetProperty_o_Value(System.IntPtr _Instance, float _Value );

    };
}
