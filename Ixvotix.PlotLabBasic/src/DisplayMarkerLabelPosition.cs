/*
 * Specializes an inherited coordinate offset for marker label text. CoordinateMode defaults to
 * FollowComponentProperty and CX defaults to 4. The getters pass these defaults into the base
 * getter helpers, while the setters go straight to the base. GetEnumsData and SetEnumsData
 * exchange the enum-valued settings as one flat int array, with this class's CoordinateMode first
 * and the base class's values after it, so both methods must keep that order.
 */
namespace Ixvotix.PlotLab
{
/// <summary>
/// X, Y marker text offsets from a variable coordinate property class.
/// </summary>
[System.ComponentModel.ToolboxItemAttribute(false)]
[System.ComponentModel.Description( "X, Y marker text offsets from a variable coordinate property class." )]
public class DisplayMarkerLabelPosition : Ixvotix.SignalLab.CoordinateOffset
{
/// <summary>
/// Registers the native class name for this type once, before first use.
/// </summary>
static DisplayMarkerLabelPosition()
{
  Vcl.TGlobalMap.RegisterVclName( "TSLDisplayMarkerLabelPosition", "Ixvotix.PlotLab.DisplayMarkerLabelPosition" );
}

/// <summary>
/// new hides the base class's method of the same name; calling it triggers this class's static
/// constructor rather than the base one.
/// </summary>
public static new void ____ForceInit____()
{
}

/// <summary>
/// Determines how the X, Y coordinates are interpreted and calculated.
/// </summary>
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility. Hidden )]
[System.ComponentModel.DefaultValue(Ixvotix.SignalLab.CoordinateMode.FollowComponentProperty)]
[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
public override Ixvotix.SignalLab.CoordinateMode CoordinateMode
{
  get
  {
    // The fallback passed here matches the DefaultValue attribute above, and the two must change
    // together.
    return __VCL_Getter_CoordinateMode( Ixvotix.SignalLab.CoordinateMode.FollowComponentProperty );
  }
  
  set
  {
    base.CoordinateMode = value;
  }
}

/// <summary>
/// Specifies the offset in characters on the X axis.
/// </summary>
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
[System.ComponentModel.DefaultValue(4)]
[System.ComponentModel.Editor( "Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design" , typeof( System.Drawing.Design.UITypeEditor ) )]
public override int CX
{
  get
  {
    // The fallback 4 matches DefaultValue(4) above, and the two must change together.
    return __VCL_Getter_CX( 4 );
  }
  
  set
  {
    base.CX = value;
  }
}

/// <summary>
/// Internal storage for the X, Y position.
/// </summary>
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility. Visible )]
[System.ComponentModel.DefaultValue(null)]
public override Vcl.VclBinaryData InternalData
{
  get
  {
    return base.InternalData;
  }
  
  set
  {
    // Writes go through the binary-data helper rather than the base setter, while reads come from
    // the base property.
    __VCL_SetBinaryDataProperty( value );
  }
}

public override int[] GetEnumsData()
{
  // Index stays 0, so exactly one slot is reserved ahead of the inherited values. If the base
  // returns null and the mode is the default, the result is null, meaning nothing to store. If the
  // base returns null and the mode is anything else, the result is a one-element array. If the
  // base returns {a, b}, the result is {mode, a, b}, even when the mode is the default.
  int[] inherited_enums = base.GetEnumsData();
  int Index = 0;
  int[] Result;
  if( inherited_enums == null )
    Result = new int[ Index + 1 ];
  else
    Result = new int[ inherited_enums.Length + Index + 1 ];
  int Counter = 1;
  bool MatchDefaults = true;
  Result[ 0 ] = (int)( CoordinateMode );
  if( CoordinateMode != Ixvotix.SignalLab.CoordinateMode.FollowComponentProperty )
    MatchDefaults = false;
  if( inherited_enums == null )
  {
    if( MatchDefaults )
      return null;
  }
  
  else
    for( int i = 0; i < inherited_enums.Length; ++i )
      Result[ Counter + i ] = inherited_enums[ i ];
  return Result;
}

public override void SetEnumsData( int[] enums, int start_index )
{
  // A start index at or past the end leaves every property unchanged; a null array throws on the
  // Length access.
  if( start_index >= enums.Length )
    return;
  // Consumes one slot and passes start_index + 1 on, mirroring GetEnumsData. For enums {m, a, b}
  // read from 0, CoordinateMode gets m and the base reads from index 1.
  CoordinateMode = (Ixvotix.SignalLab.CoordinateMode)( enums[ start_index ] );
  base.SetEnumsData( enums, start_index + 1 );
}

#region Constructors
public DisplayMarkerLabelPosition() : base()
{
}

public DisplayMarkerLabelPosition( Vcl.IVclContainer container ) : base( container )
{
}

public DisplayMarkerLabelPosition( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
{
}

public DisplayMarkerLabelPosition( Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.DisplayMarkerLabelPosition other ) : base( container, property_name, other )
{
}

public DisplayMarkerLabelPosition( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
{
}

public DisplayMarkerLabelPosition( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.PlotLab.DisplayMarkerLabelPosition other ) : base( container, handle, other )
{
}

public DisplayMarkerLabelPosition( System.IntPtr handle ) : base( handle )
{
}
#endregion
}
}
