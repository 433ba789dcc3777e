/*
 * Wraps the native TVLAudioSynchronize filter as a designer component built on CommonFilter and
 * adds one OpenWire sink pin for audio. Construction runs _VCL_InitializeDefaults. That method
 * opens the native instance by name, lets the base initialize with the instance already open, then
 * creates and registers the AudioInputPin wrapper. Registering, unregistering and disposing this
 * pin always happen before the base class handles its own pins.
 */
using System;

using System.Linq;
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
[ ToolboxItem( true )]
[ ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.AudioSynchronize.bmp" ) ]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[Description("Synchronizes the video with the time from the audio stream.")]
public class AudioSynchronize : CommonFilter
{
	[Browsable( true )]
	[Category( "OpenWire" )]
	[Description("The Audio Input Pin of the component.")]
	[DesignerSerializationVisibilityAttribute( DesignerSerializationVisibility.Visible)]
	public virtual OpenWire.Proxy.SinkPin AudioInputPin
	{
		get { return __m_VCL_AudioInputPin; }
		// The assigned value is wrapped in a new SinkPin named "AudioInputPin" that belongs to
		// this component, and the new pin is registered.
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
	/// Registers the audio pin ahead of the pins registered by CommonFilter.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPin );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Reports the audio pin as deleted ahead of the base pins.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioInputPin );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Runs only when m_InUpdate is 0, so a rebuild requested during an update does nothing.
	/// Storage is destroyed unless the call comes from an AddRange path.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );

			if( !FromAddRange )
				this.VCL_DestroyIntStorage();
		}
	}

	  /// <summary>
	  /// Registers TVLAudioSynchronize as the native name for this type before the type is first
	  /// used.
	  /// </summary>
	  static AudioSynchronize()
	  {
		  TGlobalMap.RegisterVclName( "TVLAudioSynchronize", "Ixvotix.VideoLab.AudioSynchronize" );
	  }
	  /// <summary>
	  /// Calling this empty method forces the static constructor above to run.
	  /// </summary>
	  public static void  ____ForceInit____()
	  {
	  }
	  public AudioSynchronize() : base( null, null, true )
	  {
		  _VCL_InitializeDefaults( false, false );
	  } // AudioSynchronize
	  
	  /// <summary>
	  /// While m_InUpdate is raised, OpenVcl receives m_FromDesignMode alone as its third argument.
	  /// </summary>
	  public AudioSynchronize( System.ComponentModel.IComponent  root ) : base( null, root, false )
	  {
		  this.m_InUpdate++;
		  _VCL_InitializeDefaults( root != null, false );
		  this.m_InUpdate--;
	  } // AudioSynchronize
	  
	  public AudioSynchronize( System.ComponentModel.IContainer  container ) : base( container, null, false )
	  {
		  this.m_InUpdate++;
		  _VCL_InitializeDefaults( container != null, false );
		  this.m_InUpdate--;
	  } // AudioSynchronize
	  
	  public AudioSynchronize( bool  FormInitSection ) : base( null, null, false )
	  {
		  _VCL_InitializeDefaults( FormInitSection, false );
	  } // AudioSynchronize
	  
	  /// <summary>
	  /// Uses m_InLayerUpdate instead of m_InUpdate, and passes root != null as the form-init flag.
	  /// </summary>
	  public AudioSynchronize( System.ComponentModel.IComponent  root, bool  FormInitSection ) : base( null, root, false )
	  {
		  this.m_InLayerUpdate++;
		  _VCL_InitializeDefaults( root != null, false );
		  this.m_InLayerUpdate--;
	  } // AudioSynchronize
	  
	  /// <summary>
	  /// Leaves initialization to a derived class or the caller.
	  /// </summary>
	  protected AudioSynchronize( System.ComponentModel.IContainer  container, System.ComponentModel.IComponent  root, bool  from_default ) : base( container, root, from_default )
	  {
	  } // AudioSynchronize
	  private static IntPtr _LoadVCLLibrary_()
	  {
	  		return Ixvotix.VideoLab.Package.Get_Package();
	  } // _LoadVCLLibrary_
	  
	  /// <summary>
	  /// OpenVcl runs only when Opened is false. The base then initializes with Opened true, and
	  /// the audio pin is rebuilt and registered last.
	  /// </summary>
	  protected void  _VCL_InitializeDefaults( bool  FormInitSection, bool  Opened )
	  {
		  _LoadVCLLibrary_();
		  if( !Opened )
			  OpenVcl( "TVLAudioSynchronize", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		  base._VCL_InitializeDefaults( FormInitSection, true );
		  VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_AudioInputPin );
		  __m_VCL_AudioInputPin = new OpenWire.Proxy.SinkPin( this, "AudioInputPin" );
		  OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioInputPin );
	  } // _VCL_InitializeDefaults
	  
	  ~AudioSynchronize()
	  {
		  Dispose( false );
	  }
	  
	  /// <summary>
	  /// Releases the pin through OpenWire, disposes its field, then hands the rest to the base.
	  /// </summary>
	  protected override void  __INT_Disposed( bool  disposing )
	  {
		  OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioInputPin );
		  VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_AudioInputPin );
		  base.__INT_Disposed( disposing );
	  } // __INT_Disposed
	  
	/// <summary>
	/// Audio sink pin, set by _VCL_InitializeDefaults and by the AudioInputPin setter.
	/// </summary>
	private OpenWire.Proxy.SinkPin __m_VCL_AudioInputPin;
} // AudioSynchronize
} // Ixvotix.VideoLab

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Native accessors for the audio pin; each takes the instance handle first.
	/// </summary>
	internal class AudioSynchronize
	{
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLAudioSynchronize_o_TVLAudioSynchronize_o_GetProperty_o_AudioInputPin(IntPtr _Instance);
		[System.Runtime.InteropServices.DllImport("VSVideoLabPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLAudioSynchronize_o_TVLAudioSynchronize_o_SetProperty_o_AudioInputPin(IntPtr _Instance, IntPtr _Value);
	}
}
