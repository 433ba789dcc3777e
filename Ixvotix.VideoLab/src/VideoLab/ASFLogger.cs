/*
 * Exposes a native recording component, registered under the native name TVLASFLogger, as a
 * Windows Forms designer component with two OpenWire sink pins, one for video and one for audio.
 * Each public constructor goes through _VCL_InitializeDefaults. That method opens the native
 * instance by name, lets the base class initialize with the instance already open, then builds and
 * registers fresh InputPin and AudioInputPin wrappers. Both pins are registered, unregistered and
 * disposed together in the same order. Open and the native accessors reach the native object
 * through its handle, using the P/Invoke declarations at the end.
 */
using System;

using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;


using Vcl;
using OpenWire;
using OpenWire.Proxy;

namespace Ixvotix.VideoLab
{
/// <summary>
/// The toolbox, converter and designer attributes hook the class into the Windows Forms designer.
/// The toolbox bitmap is read as an embedded resource from the assembly that holds LPResFinder.
/// </summary>
[ ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.ASFLogger.bmp" ) ]
[ ToolboxItem( true )]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[Description("Records ASF and WMV Video Files.")]
public class ASFLogger : Ixvotix.AudioLab.WMFBaseLogger
{
	/// <summary>
	/// The getter delegates to the inherited __VCL_Getter_FileName with an empty string as its
	/// fallback, which matches DefaultValue. The setter hands the value straight to the base
	/// property.
	/// </summary>
	[DefaultValue("")]
	[Browsable(true)]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible)]
	public override string FileName { get { return __VCL_Getter_FileName(""); } set { base.FileName = value; } }

	[Browsable( true )]
	[Category( "OpenWire" )]
	[Description("The Video Input Pin of the logger.")]
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SinkPin InputPin
	{
		get { return __m_VCL_InputPin; }
		// A new value is wrapped in a fresh SinkPin bound to this component under the name
		// "InputPin", and that pin is registered, so the pin name seen by OpenWire stays the same
		// across replacements.
		set
		{
			OpenWire.Proxy.SinkPin		LOldValue = InputPin;
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			LOldValue.Dispose();
		}
	}

	[Browsable( true )]
	[Category( "OpenWire" )]
	[Description("The Audio Input Pin of the logger.")]
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SinkPin AudioInputPin
	{
		get { return __m_VCL_AudioInputPin; }
		set
		{
			OpenWire.Proxy.SinkPin		LOldValue = AudioInputPin;
			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_AudioInputPin );
			__m_VCL_AudioInputPin = new OpenWire.Proxy.SinkPin( this, "AudioInputPin", value );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPin );
			LOldValue.Dispose();
		}
	}

	/// <summary>
	/// Calls the native Open method on the instance behind Get_Own_Handle and returns its boolean
	/// result unchanged; no managed state is touched.
	/// </summary>
	public override bool Open()
	{
		return LocalImports.ASFLogger.VLASFLogger_o_TVLASFLogger_o_Method_o_Open(Get_Own_Handle());
	} // Open

	/// <summary>
	/// Both pins are registered before the base class registers its own, in the same order used by
	/// _VCL_InitializeDefaults.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPin );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Both pins are reported as deleted before the base class handles its own pins.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioInputPin );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Rebuilds the native instance only when no update is in progress (m_InUpdate is 0). Unless
	/// the call comes from an AddRange path, the internal storage is then destroyed.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );

			if( !FromAddRange )
				VCL_DestroyIntStorage();
		}
	}

	  /// <summary>
	  /// Maps the native class name TVLASFLogger to this .NET type. The runtime runs this once,
	  /// before the first instance is created or any static member is used.
	  /// </summary>
	  static ASFLogger()
	  {
		  TGlobalMap.RegisterVclName( "TVLASFLogger", "Ixvotix.VideoLab.ASFLogger" );
	  }
	  /// <summary>
	  /// Has no body. Calling it makes the runtime run the static constructor first, so the name
	  /// mapping exists without creating an instance.
	  /// </summary>
	  public static void  ____ForceInit____()
	  {
	  }
	  /// <summary>
	  /// Passes true as from_default to the base and initializes with FormInitSection set to false.
	  /// </summary>
	  public ASFLogger() : base( null, null, true )
	  {
		  _VCL_InitializeDefaults( false, false );
	  } // ASFLogger
	  
	  /// <summary>
	  /// Raising m_InUpdate around initialization reduces the OpenVcl flag m_FromDesignMode ||
	  /// m_InUpdate == 0 to m_FromDesignMode. For example, starting from 0 the counter is 1 during
	  /// the call and 0 again afterwards.
	  /// </summary>
	  public ASFLogger( System.ComponentModel.IComponent  root ) : base( null, root, false )
	  {
		  this.m_InUpdate++;
		  _VCL_InitializeDefaults( root != null, false );
		  this.m_InUpdate--;
	  } // ASFLogger
	  
	  public ASFLogger( System.ComponentModel.IContainer  container ) : base( container, null, false )
	  {
		  this.m_InUpdate++;
		  _VCL_InitializeDefaults( container != null, false );
		  this.m_InUpdate--;
	  } // ASFLogger
	  
	  public ASFLogger( bool  FormInitSection ) : base( null, null, false )
	  {
		  _VCL_InitializeDefaults( FormInitSection, false );
	  } // ASFLogger
	  
	  /// <summary>
	  /// This overload counts through m_InLayerUpdate rather than m_InUpdate, so the OpenVcl flag
	  /// still sees m_InUpdate unchanged. The form-init flag passed on is root != null.
	  /// </summary>
	  public ASFLogger( System.ComponentModel.IComponent  root, bool  FormInitSection ) : base( null, root, false )
	  {
		  this.m_InLayerUpdate++;
		  _VCL_InitializeDefaults( root != null, false );
		  this.m_InLayerUpdate--;
	  } // ASFLogger
	  
	  /// <summary>
	  /// Performs no initialization, so _VCL_InitializeDefaults must be run by whoever uses this
	  /// path.
	  /// </summary>
	  protected ASFLogger( System.ComponentModel.IContainer  container, System.ComponentModel.IComponent  root, bool  from_default ) : base( container, root, from_default )
	  {
	  } // ASFLogger
	  private static IntPtr _LoadVCLLibrary_()
	  {
	  		return Ixvotix.VideoLab.Package.Get_Package();
	  } // _LoadVCLLibrary_
	  
	  /// <summary>
	  /// The base is called with Opened true so it does not open the native instance a second time.
	  /// The pins are disposed and rebuilt on every call, replacing any pins left by an earlier
	  /// call.
	  /// </summary>
	  protected void  _VCL_InitializeDefaults( bool  FormInitSection, bool  Opened )
	  {
		  _LoadVCLLibrary_();
		  if( !Opened )
			  OpenVcl( "TVLASFLogger", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		  base._VCL_InitializeDefaults( FormInitSection, true );
		  VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
		  __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
		  OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		  VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_AudioInputPin );
		  __m_VCL_AudioInputPin = new OpenWire.Proxy.SinkPin( this, "AudioInputPin" );
		  OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPin );
	  } // _VCL_InitializeDefaults
	  
	  /// <summary>
	  /// The finalizer takes the Dispose(false) path.
	  /// </summary>
	  ~ASFLogger()
	  {
		  Dispose( false );
	  }
	  
	  /// <summary>
	  /// The pins are released through OpenWire first, then disposed through their fields by
	  /// DisposeElement, and only then does the base class dispose the rest.
	  /// </summary>
	  protected override void  __INT_Disposed( bool  disposing )
	  {
		  OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
		  OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioInputPin );
		  VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
		  VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_AudioInputPin );
		  base.__INT_Disposed( disposing );
	  } // __INT_Disposed
	  
	/// <summary>
	/// Video sink pin, replaced both by _VCL_InitializeDefaults and by the InputPin setter.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
	private OpenWire.Proxy.SinkPin __m_VCL_AudioInputPin;
} // ASFLogger
} // Ixvotix.VideoLab

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Entry points exported by the native package. Each one takes the native instance handle as
	/// its first argument.
	/// </summary>
	internal class ASFLogger
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLASFLogger_o_TVLASFLogger_o_GetProperty_o_InputPin(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLASFLogger_o_TVLASFLogger_o_SetProperty_o_InputPin(IntPtr _Instance, IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLASFLogger_o_TVLASFLogger_o_GetProperty_o_AudioInputPin(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLASFLogger_o_TVLASFLogger_o_SetProperty_o_AudioInputPin(IntPtr _Instance, IntPtr _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLASFLogger_o_TVLASFLogger_o_GetProperty_o_FileName(IntPtr _Instance);
		/// <summary>
		/// The file name is marshaled as a pointer to a UTF-16 string.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLASFLogger_o_TVLASFLogger_o_SetProperty_o_FileName(IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLASFLogger_o_TVLASFLogger_o_Method_o_Open(IntPtr _Instance);
	}
}
