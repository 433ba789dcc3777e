/*
 * Groups two ElementSize children, Width and Height, under one property object that acts as their
 * container. Each child is created with this object and its property name, so it picks up this
 * object's buffering. Replacing a child builds a new one from the given value and then disposes
 * both the old child and the given object. Clearing storage and disposing both cascade down to the
 * two children.
 */
using System;
using System.ComponentModel;
using Vcl;

namespace Ixvotix.BasicLab
{
  [ToolboxItem(false)]
  [Description("Control element 2D size properties class.")]
  public class Element2DSize : BasicControlProperty
  {
    /// <summary>
    /// Owned child; it is assigned on every constructor path, so it is non-null after construction.
    /// </summary>
    private ElementSize __m_VCL_Width;
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [Description("Specifies the desired width of the element.")]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]

    public virtual ElementSize Width
    {
      get { return __m_VCL_Width; }

      set
      {
        IDisposable VCL_Old_Width = __m_VCL_Width;

        // The old child is detached from this container first. The replacement then copies value's
        // stored or live settings, and only after that is the old child disposed.
        Remove_VCL_Child( __m_VCL_Width );

        __m_VCL_Width = new ElementSize(this, "Width", value );
        VclProperty.DisposeElement< IDisposable > ( ref VCL_Old_Width );
        // The caller's object is consumed: it is disposed after its values are copied, so it must
        // not be reused.
        value.Dispose();
      }

    }

    private ElementSize __m_VCL_Height;
    [DesignerSerializationVisibilityAttribute(DesignerSerializationVisibility.Visible)]
    [Browsable(true)]
    [Description("Specifies the desired height of the element.")]
    [Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(System.Drawing.Design.UITypeEditor))]

    public virtual ElementSize Height
    {
      get { return __m_VCL_Height; }

      set
      {
        IDisposable VCL_Old_Height = __m_VCL_Height;

        Remove_VCL_Child( __m_VCL_Height );

        // Follows the same replacement order as Width, and likewise consumes the given object.
        __m_VCL_Height = new ElementSize(this, "Height", value );
        VclProperty.DisposeElement< IDisposable > ( ref VCL_Old_Height );
        value.Dispose();
      }

    }
    public override void VCL_DestroyIntStorage()
    {
      // Clears the children's buffers as well as this object's own.
      __m_VCL_Width.VCL_DestroyIntStorage();
      __m_VCL_Height.VCL_DestroyIntStorage();
      base.VCL_DestroyIntStorage();
    }

    private 
      void _VCL_InitMembers( Vcl.IVclContainer container, Element2DSize other )
    {
      if( other != null )
      {
          // Children are copied from other's children, taking their assigned stored values or
          // their live getter values.
          __m_VCL_Width = new ElementSize( this, "Width", other.Width );
  		  		  
          __m_VCL_Height = new ElementSize( this, "Height", other.Height );
      }
      else
      {
          // Fresh children start with whatever buffering this container reports.
          __m_VCL_Width = new ElementSize( this, "Width" );
          __m_VCL_Height = new ElementSize( this, "Height" );
      }
    }

    public Element2DSize()
    { 
      _VCL_InitMembers( null, null ); 
    }

    public Element2DSize( Vcl.IVclContainer container ) 
       : base( container )
    {
       _VCL_InitMembers( container, null );
    }

    public Element2DSize( Vcl.IVclContainer container, string property_name ) 
       : base( container, property_name )
    {
       _VCL_InitMembers( container, null );
    }

    public Element2DSize( Vcl.IVclContainer container, string property_name, Element2DSize other ) 
       : base( container, property_name, other )
    {
      _VCL_InitMembers( container, other ); 
    }

    public Element2DSize( Vcl.IVclContainer container, IntPtr handle ) 
       : base( container, handle )
    {
      _VCL_InitMembers( container, null ); 
    }

    public Element2DSize( Vcl.IVclContainer container, IntPtr handle, Element2DSize other ) 
       : base( container, handle, other )
    {
      _VCL_InitMembers( container, other ); 
    }

    public Element2DSize( IntPtr handle ) 
       : base( handle )
    { 
      _VCL_InitMembers( null, null );
    }

    static public void ____ForceInit____()
    {
    }

    static Element2DSize()
    {
      Vcl.TGlobalMap.RegisterVclName( "TULElement2DSize", "Ixvotix.BasicLab.Element2DSize");
    }
    ~Element2DSize()
    {
      // Finalizer path: it disposes with disposing set to false, which still releases both
      // children through __INT_Disposed.
      Dispose( false );
    }

    protected override void __INT_Disposed( bool disposing )
    {
      // DisposeElement takes each field by reference, so both children are released before the
      // base cleans up.
      VclProperty.DisposeElement< ElementSize >( ref __m_VCL_Width );
      VclProperty.DisposeElement< ElementSize >( ref __m_VCL_Height );
      base.__INT_Disposed( disposing );
    }

  }
}
namespace Ixvotix.BasicLab.LocalImports
{
    /// <summary>
    /// Width and Height cross the boundary as native object handles.
    /// </summary>
    unsafe class Element2DSize
    {
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern System.IntPtr ULBasicControl_o_TULElement2DSize_o_GetProperty_o_Width(System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern void ULBasicControl_o_TULElement2DSize_o_SetProperty_o_Width(System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern System.IntPtr ULBasicControl_o_TULElement2DSize_o_GetProperty_o_Height(System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_BasicLab260.bpl", SetLastError = true)]
        internal static extern void ULBasicControl_o_TULElement2DSize_o_SetProperty_o_Height(System.IntPtr _Instance, System.IntPtr _Value );

    };
}
