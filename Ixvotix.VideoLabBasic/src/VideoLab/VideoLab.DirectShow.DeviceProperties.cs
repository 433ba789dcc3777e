////////////////////////////////////////////////////////////////////////////////
namespace Ixvotix.VideoLab
{
////////////////////////////////////////////////////////////////////////////////

  [System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description("Video mode class.")]
public class DSVideoModeFormat : Vcl.VclProperty
{

  /// <summary>
  /// The runtime runs this static constructor once, before the first instance is built or any
  /// static member is used. It passes the native class name and this type's full managed name to
  /// TGlobalMap.RegisterVclName.
  /// </summary>
  static DSVideoModeFormat()
  {
    Vcl.TGlobalMap.RegisterVclName("TVLDSVideoModeFormat", "Ixvotix.VideoLab.DSVideoModeFormat" );
  }

  /// <summary>
  /// The method body is empty, but calling it makes the runtime run the static constructor first.
  /// That lets the name registration happen before any instance exists.
  /// </summary>
  public static void ____ForceInit____()
  {

  }


  /// <summary>
  /// AIndex and the handle go to the native getter unchanged, and nothing here checks the index. To
  /// read every rate, walk AIndex from 0 up to CountRates - 1.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("Allows access to the video rates.")]
public virtual double get_Rates( int AIndex )
  { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Rates(Get_Own_Handle(), AIndex); }


  /// <summary>
  /// Like every getter in this class, this keeps no managed copy. Each read is a native call with
  /// the current handle and returns whatever the native object reports at that moment.
  /// </summary>
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.Description("Returns the number of available rates.")]
public virtual int CountRates { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_CountRates(Get_Own_Handle()); } }


  /// <summary>
  /// This is a single limit for the mode as a whole. GetMaxRateForSize asks for the limit at one
  /// particular width and height instead.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("Returns the maximal available frame rate.")]
public virtual  double MaxRate { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxRate(Get_Own_Handle()); } }


  /// <summary>
  /// Read this together with MinHeight and MaxHeight as a stepped range. For example, MinHeight
  /// 120, MaxHeight 480 and HeightStep 120 would give heights of 120, 240, 360 and 480.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("The height step from MinHeight to MaxHeight for the available formats.")]
public virtual  int HeightStep { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_HeightStep(Get_Own_Handle()); } }


  /// <summary>
  /// The width bounds use this step the same way HeightStep serves MinHeight and MaxHeight. The
  /// value comes from its own native getter.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("The width step from MinHeight to MaxHeight for the available formats.")]
public virtual  int WidthStep { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_WidthStep(Get_Own_Handle()); } }


  /// <summary>
  /// MaxHeight is the upper end of the height range that HeightStep walks from MinHeight.
  /// </summary>
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.Description("The maximal available Height.")]
public virtual  int MaxHeight { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxHeight(Get_Own_Handle()); } }


  /// <summary>
  /// MinHeight is the lower end of that stepped height range.
  /// </summary>
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.Description("The minimal available Height.")]
public virtual  int MinHeight { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MinHeight(Get_Own_Handle()); } }


  /// <summary>
  /// MaxWidth is the upper end of the width range that WidthStep walks.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("The maximal available Width.")]
public virtual  int MaxWidth { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxWidth(Get_Own_Handle()); } }


  /// <summary>
  /// MinWidth is the lower end of that stepped width range.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("The minimal available Width.")]
public virtual  int MinWidth { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MinWidth(Get_Own_Handle()); } }


  /// <summary>
  /// A frame duration in 100-nanosecond units converts to a rate as 10,000,000 divided by the
  /// duration. For example, 333,333 gives about 30 frames per second, so the longest duration
  /// matches the lowest rate.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("The maximum frame duration, in 100-nanosecond units.")]
public virtual  int MaxFrames { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxFrames(Get_Own_Handle()); } }


  /// <summary>
  /// The shortest frame duration matches the highest rate. For example, 166,667 units is 10,000,000
  /// / 166,667, which is about 60 frames per second.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("The minimum frame duration, in 100-nanosecond units.")]
public virtual  int MinFrames { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MinFrames(Get_Own_Handle()); } }


  /// <summary>
  /// This is the height of this one mode, unlike the Min and Max bounds, which describe a range.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("The Height of the video format as returned by DirectShow.")]
public virtual  int Height { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Height(Get_Own_Handle()); } }


  /// <summary>
  /// Like Height, this is the width of this one mode, separate from MinWidth and MaxWidth.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("The Width of the video format as returned by DirectShow.")]
public virtual  int Width { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Width(Get_Own_Handle()); } }


  /// <summary>
  /// The native call returns a VideoFormat value directly, marshaled as the enum's underlying
  /// integer.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("Return the format(RGB, YUY2) of the video mode.")]
public virtual  VideoFormat Format { get { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Format(Get_Own_Handle()); } }

  /// <summary>
  /// Unlike MaxRate, the result depends on the width and height given. Both are passed unchanged,
  /// together with the handle, to the native method.
  /// </summary>
  public double GetMaxRateForSize( int AWidth, int AHeight )
  { return LocalImports.DSVideoModeFormat.VLDSCapture_o_TVLDSVideoModeFormat_o_Method_o_GetMaxRateForSize_o_Integer_o_Integer( Get_Own_Handle(), AWidth, AHeight); }

  /// <summary>
  /// Without a container or handle, this instance has no native object behind it until the base
  /// class supplies one.
  /// </summary>
  public DSVideoModeFormat()
  {
  }

  /// <summary>
  /// This and the constructors below only forward their arguments to the matching base constructor.
  /// This class adds no state of its own to initialise.
  /// </summary>
  public DSVideoModeFormat( Vcl.IVclContainer container ) : base( container )
  {
  }

  public DSVideoModeFormat( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
  {
  }

  public DSVideoModeFormat( Vcl.IVclContainer container, string property_name, DSVideoModeFormat other ) : base( container, property_name, other )
  {
  }

  /// <summary>
  /// The handle passed here is the one that Get_Own_Handle later hands to every native getter in
  /// this class.
  /// </summary>
  public DSVideoModeFormat( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
  {
  }

  public DSVideoModeFormat( Vcl.IVclContainer container, System.IntPtr handle, DSVideoModeFormat other ) : base( container, handle, other )
  {
  }

  public DSVideoModeFormat( System.IntPtr handle ) : base( handle )
  {
  }


}
////////////////////////////////////////////////////////////////////////////////
namespace LocalImports {


/// <summary>
/// This class holds the native entry points used above. Each takes the instance handle first and
/// uses StdCall. SetLastError=true makes the runtime save the thread's last error after each call,
/// for Marshal.GetLastWin32Error.
/// </summary>
internal class DSVideoModeFormat
  {

	/// <summary>
	/// The index travels as a 32-bit int, and the double result is returned by value.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Rates", SetLastError=true)]
	public static extern double VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Rates( System.IntPtr _Instance, int AIndex );

	/// <summary>
	/// This returns the count that bounds the index used with the Rates entry point.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_CountRates", SetLastError=true)]
	public static extern int VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_CountRates( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxRate", SetLastError=true)]
	public static extern  double VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxRate( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_HeightStep", SetLastError=true)]
	public static extern  int VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_HeightStep( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_WidthStep", SetLastError=true)]
	public static extern  int VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_WidthStep( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxHeight", SetLastError=true)]
	public static extern  int VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxHeight( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MinHeight", SetLastError=true)]
	public static extern  int VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MinHeight( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxWidth", SetLastError=true)]
	public static extern  int VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxWidth( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MinWidth", SetLastError=true)]
	public static extern  int VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MinWidth( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxFrames", SetLastError=true)]
	public static extern  int VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MaxFrames( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MinFrames", SetLastError=true)]
	public static extern  int VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_MinFrames( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Height", SetLastError=true)]
	public static extern  int VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Height( System.IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Width", SetLastError=true)]
	public static extern  int VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Width( System.IntPtr _Instance );

	/// <summary>
	/// This returns a VideoFormat enum, marshaled as its underlying integer.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Format", SetLastError=true)]
	public static extern  VideoFormat VLDSCapture_o_TVLDSVideoModeFormat_o_GetProperty_o_Format( System.IntPtr _Instance );

	/// <summary>
	/// The width and height are passed as two 32-bit ints after the instance handle.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModeFormat_o_Method_o_GetMaxRateForSize_o_Integer_o_Integer", SetLastError=true)]
	public static extern double VLDSCapture_o_TVLDSVideoModeFormat_o_Method_o_GetMaxRateForSize_o_Integer_o_Integer( System.IntPtr _Instance, int AWidth, int AHeight );
	
	/// <summary>
	/// Every other member shown in this class is static, so an instance has nothing to hold.
	/// </summary>
	public DSVideoModeFormat()
	{
	}
  
  }


}
////////////////////////////////////////////////////////////////////////////////
}

////////////////////////////////////////////////////////////////////////////////
namespace Ixvotix.VideoLab
{
////////////////////////////////////////////////////////////////////////////////

  [System.ComponentModel.Description("List of video modes available for a particular device.")]
[System.ComponentModel.ToolboxItem( false )]
public class DSVideoModes : Vcl.VclGenericReadOnlyObjectListProperty<DSVideoModeFormat>
{

  /// <summary>
  /// This registers the native list class name with this managed list type, once, before first use.
  /// </summary>
  static DSVideoModes()
  {
    Vcl.TGlobalMap.RegisterVclName("TVLDSVideoModes", "Ixvotix.VideoLab.DSVideoModes" );
  }

  /// <summary>
  /// Calling this empty method forces the registration above to run early.
  /// </summary>
  public static void ____ForceInit____()
  {

  }


  /// <summary>
  /// The count comes from the native object, not from the generic base list's own state. Each read
  /// is a fresh native call.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Description("Count of video modes available for the device.")]
public virtual int Count { get { return LocalImports.DSVideoModes.VLDSCapture_o_TVLDSVideoModes_o_GetProperty_o_Count(Get_Own_Handle()); } }


  /// <summary>
  /// Like the mode class, these constructors only forward to the base list constructors.
  /// </summary>
  public DSVideoModes()
  {
  }

  public DSVideoModes( Vcl.IVclContainer container ) : base( container )
  {
  }

  public DSVideoModes( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
  {
  }

  public DSVideoModes( Vcl.IVclContainer container, string property_name, DSVideoModes other ) : base( container, property_name, other )
  {
  }

  public DSVideoModes( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
  {
  }

  public DSVideoModes( Vcl.IVclContainer container, System.IntPtr handle, DSVideoModes other ) : base( container, handle, other )
  {
  }

  /// <summary>
  /// This is the handle Count passes to the native getter.
  /// </summary>
  public DSVideoModes( System.IntPtr handle ) : base( handle )
  {
  }


}
////////////////////////////////////////////////////////////////////////////////
namespace LocalImports {


/// <summary>
/// This holds the single native entry point that the managed list class calls.
/// </summary>
internal class DSVideoModes
  {

	/// <summary>
	/// It takes the instance handle and returns the mode count as a 32-bit int.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSVideoModes_o_GetProperty_o_Count", SetLastError=true)]
	public static extern int VLDSCapture_o_TVLDSVideoModes_o_GetProperty_o_Count( System.IntPtr _Instance );
	
	public DSVideoModes()
	{
	}
  
  }


}
////////////////////////////////////////////////////////////////////////////////
}

////////////////////////////////////////////////////////////////////////////////
namespace Ixvotix.VideoLab
{
////////////////////////////////////////////////////////////////////////////////

  [System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description("Base abstract capture property class.")]
public class DSCaptureProperty : Vcl.VclProperty
{

  /// <summary>
  /// This registers the native base class name with this managed base type.
  /// </summary>
  static DSCaptureProperty()
  {
    Vcl.TGlobalMap.RegisterVclName("TVLDSCaptureProperty", "Ixvotix.VideoLab.DSCaptureProperty" );
  }

  /// <summary>
  /// Calling this empty method forces the static constructor to run.
  /// </summary>
  public static void ____ForceInit____()
  {

  }


  /// <summary>
  /// This class adds no members beyond registration. Its constructors forward to VclProperty, and
  /// the adjustment class below builds on it.
  /// </summary>
  public DSCaptureProperty()
  {
  }

  public DSCaptureProperty( Vcl.IVclContainer container ) : base( container )
  {
  }

  public DSCaptureProperty( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
  {
  }

  public DSCaptureProperty( Vcl.IVclContainer container, string property_name, DSCaptureProperty other ) : base( container, property_name, other )
  {
  }

  public DSCaptureProperty( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
  {
  }

  public DSCaptureProperty( Vcl.IVclContainer container, System.IntPtr handle, DSCaptureProperty other ) : base( container, handle, other )
  {
  }

  public DSCaptureProperty( System.IntPtr handle ) : base( handle )
  {
  }


}

  /// <summary>
  /// Mode is either stored on the native object or kept in a private buffer while there is none.
  /// VCL_PopulateStorage copies the native value into the buffer, and VCL_PopulateFromStorage
  /// writes a buffered value back once a handle exists.
  /// </summary>
  [System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description("Base abstract adjustment property class.")]
public class DSAdjustmentProperty : DSCaptureProperty
{
  /// <summary>
  /// This is null while Mode is read and written straight through the native handle. It is non-null
  /// while values are being buffered.
  /// </summary>
  private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
  /// <summary>
  /// This registers the native adjustment class name with this managed type.
  /// </summary>
  static DSAdjustmentProperty()
  {
    Vcl.TGlobalMap.RegisterVclName("TVLDSAdjustmentProperty", "Ixvotix.VideoLab.DSAdjustmentProperty" );
  }

  /// <summary>
  /// Calling this empty method forces the static constructor to run.
  /// </summary>
  public static void ____ForceInit____()
  {

  }


  /// <summary>
  /// This returns true exactly when the buffer exists, whether or not a Mode value has been put in
  /// it.
  /// </summary>
  public override bool Get_Has_Storage()
  {
    if( __VCL_TMP_Storage__ == null )
      return false;
    return true;
  }

  /// <summary>
  /// If a buffer already exists, it is kept as it is, and no native value is copied over it.
  /// </summary>
  public override void VCL_PopulateStorage( bool InvalidateHandle )
  {
    if( __VCL_TMP_Storage__ == null )
    {
      // The snapshot is built in a local first, so the field stays null while Mode is read below.
      // That makes the getter read the native value instead of an empty buffer.
      __T_VCL_TMP_STORAGE__ TempStorage = new __T_VCL_TMP_STORAGE__();
      System.IntPtr LocalHandle = Get_Own_Handle();
      // With no handle, there is nothing to copy, so the buffer stays empty and Mode keeps
      // reporting its default.
      if( LocalHandle != System.IntPtr.Zero )
      {
        TempStorage.Mode.Set( Mode );
      }
      // The buffer is published only after the native value has been captured.
      __VCL_TMP_Storage__ = TempStorage;
    }
    // The base class does its own storage work after this class's value is saved.
    base.VCL_PopulateStorage( InvalidateHandle );
  }

  public override void VCL_PopulateFromStorage()
  {
    // Buffered values can be applied only when a handle exists. Without one, the buffer is left in
    // place for a later call.
    System.IntPtr LocalHandle = Get_Own_Handle();
    if( ( LocalHandle != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
    {
      __T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
      // The field is cleared before Mode is assigned. The setter then goes through to the native
      // object instead of writing back into the buffer it is draining.
      __VCL_TMP_Storage__ = null;
      // A Mode that was never set in the buffer leaves the native value untouched.
      if( TempStorage.Mode.IsAssigned() )
        Mode = TempStorage.Mode.Get();
    }
    // The base class restores its own buffered values after this class has restored Mode.
    base.VCL_PopulateFromStorage();
  }

  /// <summary>
  /// Here the designer sees Mode through a custom property editor. The default value, UseCurrent,
  /// is also what the getter returns when there is no buffered value and no handle.
  /// </summary>
  [System.ComponentModel.Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
[System.ComponentModel.Description("Adjustment mode for the property - Manual or Automatic.")]
[System.ComponentModel.Browsable(true)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.DefaultValue(DSAdjustmentMode.UseCurrent)]
public virtual DSAdjustmentMode Mode
  {
    get
    {
      // The lookup order is in __VCL_Getter_Mode: a buffered value first, then the native value,
      // then the default.
      return __VCL_Getter_Mode( DSAdjustmentMode.UseCurrent );
    }
    set
    {
      // With no native object and no buffer yet, one is created on demand. A value set before a
      // handle exists is therefore kept.
      if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
      {
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
      }
      // Whenever a buffer exists, the value goes only into it, even if a handle is present. It
      // reaches the native object later, through VCL_PopulateFromStorage.
      if( __VCL_TMP_Storage__ != null )
      {
        __VCL_TMP_Storage__.Mode.Set( value );
        return;
      }
      // This line is reached only when there is no buffer, so a handle is expected here.
      LocalImports.DSAdjustmentProperty.VLDSCapture_o_TVLDSAdjustmentProperty_o_SetProperty_o_Mode(Get_Own_Handle(),value);
    }
  }
  /// <summary>
  /// This checks a buffered, assigned value first, then the native object if a handle exists.
  /// Otherwise it returns the default the caller passes in. An empty buffer with a handle present
  /// falls through to the native value.
  /// </summary>
  protected DSAdjustmentMode __VCL_Getter_Mode( DSAdjustmentMode _default_value_ )
  {
    if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Mode.IsAssigned() ) )
      return __VCL_TMP_Storage__.Mode.Get();
    if( Get_Own_Handle() != System.IntPtr.Zero )
      return LocalImports.DSAdjustmentProperty.VLDSCapture_o_TVLDSAdjustmentProperty_o_GetProperty_o_Mode(Get_Own_Handle());
    return _default_value_;
  }


  /// <summary>
  /// Modes lists the adjustment modes the native object reports as available. Unlike Mode, it is
  /// read-only and never buffered.
  /// </summary>
  [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
[System.ComponentModel.Browsable(false)]
[System.ComponentModel.Description("Set of available adjustment modes.")]
public virtual DSAdjustmentModes Modes
  {
  	get
  	{
      // The getter delegates to __VCL_Getter_Modes, which has no buffer or default path.
      return __VCL_Getter_Modes();
  	}
  }
  protected DSAdjustmentModes __VCL_Getter_Modes()
  {
    // The native call returns the set as a 32-bit int, which is wrapped in a new DSAdjustmentModes
    // on each read. The handle is used as is, with no zero check.
    return new DSAdjustmentModes( LocalImports.DSAdjustmentProperty.VLDSCapture_o_TVLDSAdjustmentProperty_o_GetProperty_o_Modes(Get_Own_Handle()) );
  }

  /// <summary>
  /// Marking InternalData visible for designer serialization makes the designer write it out, while
  /// Mode itself is hidden.
  /// </summary>
  [System.ComponentModel.Browsable(false)]
[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
[System.ComponentModel.DefaultValue((string)null)]
public override Vcl.VclBinaryData InternalData
  {
    get
    {
      // Reads are left entirely to the base implementation.
      return base.InternalData;
    }
    set
	{
      // Writes go through __VCL_SetBinaryDataProperty instead of the base setter.
      __VCL_SetBinaryDataProperty( value );
    }
  }

  /// <summary>
  /// This packs this class's enum values ahead of the base class's. Index 0 holds Mode as an int,
  /// and the base array is copied from index 1 on.
  /// </summary>
  public override int[] GetEnumsData()
  {
    int[] BaseData = base.GetEnumsData( );
    // One slot is reserved for Mode, plus one slot for each base entry.
    int Length = 1;
    if( ( BaseData != null ) )
      Length += BaseData.Length;
    int[] Result = new int[ Length ];
    bool AllAreDefaults = true;
    Result[ 0 ] = (int)( Mode );
    // Mode counts as default only when its integer value is 0.
    if( ( (int) Mode ) != ( 0 ) )
      AllAreDefaults = false;
    if( ( BaseData == null ) )
    {
      // If the base returned null and Mode's integer is 0, null is returned so nothing is stored.
      // For example, Mode 0 with base null gives null, and Mode 2 with base null gives [2].
      if( AllAreDefaults )
        return null;
    }
	else
    {
      // Base entries shift up by one. For example, Mode 1 with base [5, 7] gives [1, 5, 7], even
      // when Mode is 0.
      for( int i = 0; i < BaseData.Length; ++i )
      {
        Result[ i + 1 ] = BaseData[ i ];
      }
    }
    return Result;
  }
  
  /// <summary>
  /// This mirrors GetEnumsData: it reads its slot at start_index as Mode, then hands the next index
  /// to the base class.
  /// </summary>
  public override void SetEnumsData( int[] enums, int start_index )
  {
    // If the array holds no slot for this class, it returns at once, and the base class is not
    // called either.
    if( start_index >= enums.Length )
      return;
    // The assignment goes through the Mode setter, so it is buffered or sent to the native object
    // under the same rules as any other write.
    Mode = (DSAdjustmentMode)( enums[ start_index ] );
    // The base class receives the next index and reads the following entries.
    base.SetEnumsData( enums, start_index + 1 );
  }

  /// <summary>
  /// Any buffered Mode is dropped without being applied to the native object.
  /// </summary>
  public override void VCL_DestroyIntStorage()
  {
    __VCL_TMP_Storage__ = null;
    // The base class then discards its own internal storage.
    base.VCL_DestroyIntStorage();
  }

  /// <summary>
  /// This runs after the base constructor. It sets up the buffer from the container and copies Mode
  /// from another instance when one is given.
  /// </summary>
  private void _VCL_InitMembers( Vcl.IVclContainer container, DSAdjustmentProperty other )
  {
    if( container != null )
	{
      // A container that is buffering makes this property buffer too, so values set now are held
      // until the container applies them.
      if( container.Get_Has_Storage() )
        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
    }

    if( other != null )
    {
      // When the source is buffering, only a Mode it has actually assigned is copied. An
      // unassigned Mode leaves this instance at its own value.
      if( other.__VCL_TMP_Storage__ != null )
      {
        if( other.__VCL_TMP_Storage__.Mode.IsAssigned() )
        {
          // The value is copied through the Mode setter, so it lands in this instance's buffer if
          // there is one, or on the native object.
          Mode = other.__VCL_TMP_Storage__.Mode.Get();
        }
      }
      else
      if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
      {
        // Otherwise, the source's effective Mode, from its native object or its default, is
        // copied, but only if the source has a handle or reports storage.
        Mode = other.Mode;
      
      }
    
    }    
  }

  /// <summary>
  /// With no container and no handle, the buffer is created at once, so Mode can be set and read
  /// before any native object exists.
  /// </summary>
  public DSAdjustmentProperty()
  {
    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
    _VCL_InitMembers( null, null );   
  }
  
  /// <summary>
  /// Whether a buffer exists is left to the container, through _VCL_InitMembers.
  /// </summary>
  public DSAdjustmentProperty( Vcl.IVclContainer container ) : base( container )
  {
    _VCL_InitMembers( container, null );
  }
  
  public DSAdjustmentProperty( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
  {
    _VCL_InitMembers( container, null );
  }
  
  /// <summary>
  /// This copies Mode from other after the base constructor has run.
  /// </summary>
  public DSAdjustmentProperty( Vcl.IVclContainer container, string property_name, DSAdjustmentProperty other ) : base( container, property_name, other )
  {
    _VCL_InitMembers( container, other );
  }
  
  /// <summary>
  /// No buffer is created here unless the container is buffering. A later write with no handle
  /// still creates one on demand.
  /// </summary>
  public DSAdjustmentProperty( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
  {
    _VCL_InitMembers( container, null );
  }
  
  /// <summary>
  /// This is the handle variant of the copy constructor. Mode is copied from other under the same
  /// rules.
  /// </summary>
  public DSAdjustmentProperty( Vcl.IVclContainer container, System.IntPtr handle, DSAdjustmentProperty other ) : base( container, handle, other )
  {
    _VCL_InitMembers( container, other );
  }
  
  /// <summary>
  /// No buffer is created up front. Mode reads and writes go to the native object while the handle
  /// is non-zero.
  /// </summary>
  public DSAdjustmentProperty( System.IntPtr handle )  : base( handle )
  {
    _VCL_InitMembers( null, null );
  }

  /// <summary>
  /// This holds the pending values for this class's properties. Mode is the only one here.
  /// </summary>
  private class __T_VCL_TMP_STORAGE__
  {
	/// <summary>
	/// This holds a pending Mode and whether it has been assigned. Set marks it assigned,
	/// IsAssigned checks that, and Get returns the value.
	/// </summary>
	public Vcl.VclTmpStorage<DSAdjustmentMode> Mode;
	public __T_VCL_TMP_STORAGE__()
	{
	}
  }

}
////////////////////////////////////////////////////////////////////////////////
namespace LocalImports {


/// <summary>
/// This holds the native entry points for Mode and Modes. Each takes the instance handle first,
/// with the same StdCall and SetLastError settings as above.
/// </summary>
internal class DSAdjustmentProperty
  {

	/// <summary>
	/// This returns the native Mode, marshaled as the enum's underlying integer.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSAdjustmentProperty_o_GetProperty_o_Mode", SetLastError=true)]
	public static extern  DSAdjustmentMode VLDSCapture_o_TVLDSAdjustmentProperty_o_GetProperty_o_Mode( System.IntPtr _Instance );
	
	/// <summary>
	/// This writes Mode to the native object. It is called from the setter only when no buffer
	/// exists.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSAdjustmentProperty_o_SetProperty_o_Mode", SetLastError=true)]
	public static extern void VLDSCapture_o_TVLDSAdjustmentProperty_o_SetProperty_o_Mode( System.IntPtr _Instance, DSAdjustmentMode _Value );
	
	/// <summary>
	/// This returns the available modes as a raw int, which the managed getter wraps in
	/// DSAdjustmentModes.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSVideoLabBasicPkgDXE8.bpl", CallingConvention=System.Runtime.InteropServices.CallingConvention.StdCall, EntryPoint="VLDSCapture_o_TVLDSAdjustmentProperty_o_GetProperty_o_Modes", SetLastError=true)]
	public static extern int VLDSCapture_o_TVLDSAdjustmentProperty_o_GetProperty_o_Modes( System.IntPtr _Instance );
	
	/// <summary>
	/// Every other member shown in this class is static, so an instance has nothing to hold.
	/// </summary>
	public DSAdjustmentProperty()
	{
	}
  
  }


}
////////////////////////////////////////////////////////////////////////////////
}

////////////////////////////////////////////////////////////////////////////////
