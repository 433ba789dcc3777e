/*
 * Groups four crosshair line settings for a display marker, one for each side: Left, Top, Right
 * and Bottom. Each side is held as a DisplayMarkerCrosshairLine child that gets this object as its
 * container and its side name as its property name. Every constructor ends in _VCL_InitMembers,
 * which builds the four children either as copies of another instance's lines or as fresh lines,
 * so all four fields are set once construction completes. Assigning a side replaces that child
 * with a new copy of the assigned value, then disposes both the previous child and the assigned
 * object. Teardown handles the four children before handing off to the base class.
 */
namespace Ixvotix.PlotLab
{
/// <summary>
/// Specifies the marker crosshair properties.
/// </summary>
[System.ComponentModel.ToolboxItemAttribute(false)]
[System.ComponentModel.Description( "Specifies the marker crosshair properties." )]
public class DisplayMarkerCrosshairLines : Vcl.VclProperty
{
/// <summary>
/// Runs once, before the type is first used, and records in the global map that the native class
/// name corresponds to this .NET type name.
/// </summary>
static DisplayMarkerCrosshairLines()
{
  Vcl.TGlobalMap.RegisterVclName( "TSLDisplayMarkerCrosshairLines", "Ixvotix.PlotLab.DisplayMarkerCrosshairLines" );
}

/// <summary>
/// The empty body is enough, because any call to a static member makes the runtime run the static
/// constructor first; calling this forces the name registration without creating an instance.
/// </summary>
public static void ____ForceInit____()
{
}

/// <summary>
/// Backing field for Left; this object owns it, only the setter replaces it, and __INT_Disposed
/// releases it.
/// </summary>
DisplayMarkerCrosshairLine __m_VCL_Left;
/// <summary>
/// Specifies the left from the marker crosshair properties.
/// </summary>
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility. Visible )]
[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design" , typeof( System.Drawing.Design.UITypeEditor ) )]
[System.ComponentModel.Description( "Specifies the left from the marker crosshair properties." )]
public virtual DisplayMarkerCrosshairLine Left
{
  get
  {
    return __m_VCL_Left;
  }
  
  set
  {
    // The old child is kept until the replacement exists, then detached from this container's
    // children. The new child is built as a copy of value under the same name, the old child is
    // disposed, and finally value itself is disposed. The caller must pass a non-null object and
    // must not use it after assignment, since only the copy is kept.
    var Old__m_VCL_Left = __m_VCL_Left;
    Remove_VCL_Child( __m_VCL_Left );
    __m_VCL_Left = new Ixvotix.PlotLab.DisplayMarkerCrosshairLine( this, "Left", value );
    DisposeElement( ref Old__m_VCL_Left );
    value.Dispose();
  }
}

/// <summary>
/// Backing field for Top, with the same ownership as Left.
/// </summary>
DisplayMarkerCrosshairLine __m_VCL_Top;
/// <summary>
/// Specifies the above the marker crosshair properties.
/// </summary>
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility. Visible )]
[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design" , typeof( System.Drawing.Design.UITypeEditor ) )]
[System.ComponentModel.Description( "Specifies the above the marker crosshair properties." )]
public virtual DisplayMarkerCrosshairLine Top
{
  get
  {
    return __m_VCL_Top;
  }
  
  set
  {
    // Same replace-then-dispose sequence as Left, under the name "Top".
    var Old__m_VCL_Top = __m_VCL_Top;
    Remove_VCL_Child( __m_VCL_Top );
    __m_VCL_Top = new Ixvotix.PlotLab.DisplayMarkerCrosshairLine( this, "Top", value );
    DisposeElement( ref Old__m_VCL_Top );
    value.Dispose();
  }
}

/// <summary>
/// Backing field for Right, with the same ownership as Left.
/// </summary>
DisplayMarkerCrosshairLine __m_VCL_Right;
/// <summary>
/// Specifies the right from the marker crosshair properties.
/// </summary>
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility. Visible )]
[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design" , typeof( System.Drawing.Design.UITypeEditor ) )]
[System.ComponentModel.Description( "Specifies the right from the marker crosshair properties." )]
public virtual DisplayMarkerCrosshairLine Right
{
  get
  {
    return __m_VCL_Right;
  }
  
  set
  {
    // Same replace-then-dispose sequence as Left, under the name "Right".
    var Old__m_VCL_Right = __m_VCL_Right;
    Remove_VCL_Child( __m_VCL_Right );
    __m_VCL_Right = new Ixvotix.PlotLab.DisplayMarkerCrosshairLine( this, "Right", value );
    DisposeElement( ref Old__m_VCL_Right );
    value.Dispose();
  }
}

/// <summary>
/// Backing field for Bottom, with the same ownership as Left.
/// </summary>
DisplayMarkerCrosshairLine __m_VCL_Bottom;
/// <summary>
/// Specifies the bellow the marker crosshair properties.
/// </summary>
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility. Visible )]
[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design" , typeof( System.Drawing.Design.UITypeEditor ) )]
[System.ComponentModel.Description( "Specifies the bellow the marker crosshair properties." )]
public virtual DisplayMarkerCrosshairLine Bottom
{
  get
  {
    return __m_VCL_Bottom;
  }
  
  set
  {
    // Same replace-then-dispose sequence as Left, under the name "Bottom".
    var Old__m_VCL_Bottom = __m_VCL_Bottom;
    Remove_VCL_Child( __m_VCL_Bottom );
    __m_VCL_Bottom = new Ixvotix.PlotLab.DisplayMarkerCrosshairLine( this, "Bottom", value );
    DisposeElement( ref Old__m_VCL_Bottom );
    value.Dispose();
  }
}

/// <summary>
/// With other, each side is built from the matching side of other, so a copy constructor duplicates
/// all four lines. With null, each side is built from just this object and its side name.
/// </summary>
void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.PlotLab.DisplayMarkerCrosshairLines other )
{
  if( other != null )
  {
    __m_VCL_Left = new DisplayMarkerCrosshairLine( this, "Left", other.Left );
    __m_VCL_Top = new DisplayMarkerCrosshairLine( this, "Top", other.Top );
    __m_VCL_Right = new DisplayMarkerCrosshairLine( this, "Right", other.Right );
    __m_VCL_Bottom = new DisplayMarkerCrosshairLine( this, "Bottom", other.Bottom );
  }
  
  else
  {
    __m_VCL_Left = new DisplayMarkerCrosshairLine( this, "Left" );
    __m_VCL_Top = new DisplayMarkerCrosshairLine( this, "Top" );
    __m_VCL_Right = new DisplayMarkerCrosshairLine( this, "Right" );
    __m_VCL_Bottom = new DisplayMarkerCrosshairLine( this, "Bottom" );
  }
}

/// <summary>
/// Children go first, then the base, so each line's internal storage is released before the group's
/// own. This relies on all four fields being non-null.
/// </summary>
public override void VCL_DestroyIntStorage()
{
  __m_VCL_Left.VCL_DestroyIntStorage();
  __m_VCL_Top.VCL_DestroyIntStorage();
  __m_VCL_Right.VCL_DestroyIntStorage();
  __m_VCL_Bottom.VCL_DestroyIntStorage();
  base.VCL_DestroyIntStorage();
}

#region Constructors
/// <summary>
/// Only the two constructors that take other pass a source object on; all the others create default
/// lines.
/// </summary>
public DisplayMarkerCrosshairLines() : base()
{
  _VCL_InitMembers( null, null );
}

public DisplayMarkerCrosshairLines( Vcl.IVclContainer container ) : base( container )
{
  _VCL_InitMembers( container, null );
}

public DisplayMarkerCrosshairLines( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
{
  _VCL_InitMembers( container, null );
}

public DisplayMarkerCrosshairLines( Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.DisplayMarkerCrosshairLines other ) : base( container, property_name, other )
{
  _VCL_InitMembers( container, other );
}

public DisplayMarkerCrosshairLines( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
{
  _VCL_InitMembers( container, null );
}

public DisplayMarkerCrosshairLines( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.PlotLab.DisplayMarkerCrosshairLines other ) : base( container, handle, other )
{
  _VCL_InitMembers( container, other );
}

public DisplayMarkerCrosshairLines( System.IntPtr handle ) : base( handle )
{
  _VCL_InitMembers( null, null );
}
#endregion

/// <summary>
/// DisposeElement gets each field by ref, which lets it update the field itself, and the four
/// children are handled before the base class's own disposal.
/// </summary>
protected override void __INT_Disposed( bool disposing )
{
  DisposeElement( ref __m_VCL_Left );
  DisposeElement( ref __m_VCL_Top );
  DisposeElement( ref __m_VCL_Right );
  DisposeElement( ref __m_VCL_Bottom );
  base.__INT_Disposed( disposing );
}

/// <summary>
/// The finalizer calls Dispose(false), the usual signal that the call comes from the garbage
/// collector rather than from user code.
/// </summary>
~DisplayMarkerCrosshairLines()
{
  Dispose( false );
}
}
}
