/*
 * Exposes a native video synchronization component to .NET as a designer-visible component with
 * two OpenWire pin lists and a channel collection. Construction runs _VCL_InitializeDefaults,
 * which loads the native package, opens the native object, and then builds fresh input and output
 * pin lists and a new channel collection owned by this component. Pin registration is driven by
 * _VCL_RegisterPins and _VCL_UnRegisterPins. Teardown in __INT_Disposed releases the pins before
 * disposing the lists and the channels. The m_InUpdate counter, raised around initialization in
 * the container and root constructors, decides both what OpenVcl is told and whether
 * MakeVCLInstance re-initializes.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing;
using System.Runtime.InteropServices;
using OpenWire;
using OpenWire.Proxy;
using Vcl;

namespace Ixvotix.VideoLab
{
/* TVLVideoSynchronize */

[Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.VideoSynchronize.bmp" )]
[Description( "Synchronizes the video frames between multiple video stream." )]
[ToolboxItem( true )]
[TypeConverter(typeof(VCLCopmonentConverter))]
public class VideoSynchronize : VclComponent
{
	/// <summary>
	/// Backing list for InputPins, which is replaced as a whole by the setter and by
	/// _VCL_InitializeDefaults rather than edited in place.
	/// </summary>
	private PinList __m_VCL_InputPins;
	[Description( "The Video Input Pins for the video channels." )]
	[Category("OpenWire")]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual PinList InputPins
	{
		get { return __m_VCL_InputPins; }
		set
		{
			// The old list is captured before the field is replaced, so it can be disposed after
			// the new list has been built from value and registered. The new list is always named
			// InputPins, whatever value carries.
			PinList prev = InputPins;
			VclProperty.DisposeElement<PinList>( ref __m_VCL_InputPins );
			__m_VCL_InputPins = new PinList( this, "InputPins", value );
			Pin.OWPinRegister( __m_VCL_InputPins );
			prev.Dispose();
		}
	}
	private PinList __m_VCL_OutputPins;
	[Browsable(true)]
	[Description( "The Video Output Pins for the video channels." )]
	[Category("OpenWire")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual PinList OutputPins
	{
		get { return __m_VCL_OutputPins; }
		set
		{
			// Same capture, replace, register and dispose sequence as InputPins, under the name
			// OutputPins.
			PinList prev = OutputPins;
			VclProperty.DisposeElement<PinList>( ref __m_VCL_OutputPins );
			__m_VCL_OutputPins = new PinList( this, "OutputPins", value );
			Pin.OWPinRegister( __m_VCL_OutputPins );
			prev.Dispose();
		}
	}
	private VideoSynchronizeChannels __m_VCL_Channels;
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
	[Browsable(true)]
	[Description( "Collection of video channels." )]
	public virtual VideoSynchronizeChannels Channels
	{
		get { return __m_VCL_Channels; }
		set
		{
			// The old collection is detached from this component's children before the replacement
			// is built from value. After that, both the old one and value itself are disposed, so
			// an object assigned here must not be used again by the caller.
			IDisposable prev = __m_VCL_Channels;
			Remove_VCL_Child( __m_VCL_Channels );
			__m_VCL_Channels = new VideoSynchronizeChannels( this, "Channels", value );
			VclProperty.DisposeElement< IDisposable >( ref prev );
			value.Dispose();
		}
	}
	/// <summary>
	/// Registers the mapping from the native class name to this .NET type the first time the type
	/// is used.
	/// </summary>
	static VideoSynchronize()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLVideoSynchronize", "Ixvotix.VideoLab.VideoSynchronize" );
	}

	/// <summary>
	/// Has no body; calling any static member triggers the static constructor, so a call here makes
	/// sure the name mapping is registered.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// Registers this component's own pin lists before the base class registers its pins.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		Pin.OWPinRegister( __m_VCL_InputPins );
		Pin.OWPinRegister( __m_VCL_OutputPins );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Reverse of _VCL_RegisterPins: this component's lists are reported deleted before the base
	/// class unregisters its own.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		Pin.OWPinDeleted( __m_VCL_InputPins );
		Pin.OWPinDeleted( __m_VCL_OutputPins );
		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Clears the channel collection's internal storage first, then the base class storage.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_Channels.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Re-initializes only when no constructor-level update is in progress (m_InUpdate is 0).
	/// Afterwards internal storage is destroyed, unless the call comes from an AddRange, in which
	/// case it is left in place.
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
	/// Passes true as the base's third argument and initializes with FormInitSection false, outside
	/// any update counter.
	/// </summary>
	public VideoSynchronize() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}

	/// <summary>
	/// m_InUpdate is 1 for the duration of initialization, so OpenVcl's third argument reduces to
	/// m_FromDesignMode. FormInitSection is true only when root is not null.
	/// </summary>
	public VideoSynchronize(IComponent root ) : base ( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InUpdate --;
	}

	public VideoSynchronize(IContainer container): base ( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( ( container != null ), false );
		m_InUpdate --;
	}

	/// <summary>
	/// Initializes with the caller's FormInitSection value without raising either update counter.
	/// </summary>
	public VideoSynchronize(bool FormInitSection ) : base (null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	/// <summary>
	/// Raises m_InLayerUpdate rather than m_InUpdate. The flag handed to initialization comes from
	/// root != null.
	/// </summary>
	public VideoSynchronize(IComponent root, bool FormInitSection ) : base ( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( ( root != null ), false );
		m_InLayerUpdate --;
	}

	/// <summary>
	/// Only forwards to the base; _VCL_InitializeDefaults is not called here.
	/// </summary>
	protected VideoSynchronize(IContainer container, IComponent root, bool from_default ) : base (container, root, from_default )
	{
	}

	/// <summary>
	/// Its result is discarded by _VCL_InitializeDefaults, which calls it before opening the native
	/// object.
	/// </summary>
	static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	/// <summary>
	/// Steps run in a fixed order: load the package, open the native object unless Opened is true,
	/// run base initialization with Opened forced to true, then rebuild the pins and the channels.
	/// For example, from the IContainer constructor with a non-null container and m_FromDesignMode
	/// false, OpenVcl receives FormInitSection true and false as its third argument, because
	/// m_InUpdate is 1.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
		if( !Opened )
			OpenVcl( "TVLVideoSynchronize", FormInitSection, ( m_FromDesignMode || m_InUpdate == 0 ), false);
		base._VCL_InitializeDefaults( FormInitSection, true );
		// Any existing pin lists are disposed and replaced by empty ones, and each is registered
		// right after it is created.
		VclProperty.DisposeElement<PinList>( ref __m_VCL_InputPins );
		__m_VCL_InputPins = new PinList( this, "InputPins" );
		Pin.OWPinRegister( __m_VCL_InputPins );
		VclProperty.DisposeElement<PinList>( ref __m_VCL_OutputPins );
		__m_VCL_OutputPins = new PinList( this, "OutputPins" );
		Pin.OWPinRegister( __m_VCL_OutputPins );
		// The old channel collection is removed from the child list, and the new one is created
		// before the old one is disposed.
		IDisposable prev = __m_VCL_Channels;
		Remove_VCL_Child( __m_VCL_Channels );
		__m_VCL_Channels = new VideoSynchronizeChannels( this, "Channels" );
		VclProperty.DisposeElement< IDisposable >( ref prev );
	}

	~VideoSynchronize()
	{
		Dispose( false );
	}

	/// <summary>
	/// Pins are disposed through OpenWire before their lists are disposed. The channels go before
	/// base cleanup runs.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		Pin.OWPinDispose( __m_VCL_InputPins );
		Pin.OWPinDispose( __m_VCL_OutputPins );
		VclProperty.DisposeElement<PinList>( ref __m_VCL_InputPins );
		VclProperty.DisposeElement<PinList>( ref __m_VCL_OutputPins );
		VclProperty.DisposeElement< VideoSynchronizeChannels >( ref __m_VCL_Channels );
		base.__INT_Disposed( disposing );
	}
}
}

namespace Ixvotix.VideoLab.LocalImports
{
/// <summary>
/// Entry points into the native package for reading and writing the three properties by instance
/// handle. SetLastError lets a caller read the native error code with Marshal.GetLastWin32Error
/// after each call.
/// </summary>
internal class VideoSynchronize
{
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLVideoSynchronize_o_TVLVideoSynchronize_o_GetProperty_o_InputPins", SetLastError = true )] public static extern IntPtr VLVideoSynchronize_o_TVLVideoSynchronize_o_GetProperty_o_InputPins( IntPtr _Instance );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLVideoSynchronize_o_TVLVideoSynchronize_o_SetProperty_o_InputPins", SetLastError = true )] public static extern void VLVideoSynchronize_o_TVLVideoSynchronize_o_SetProperty_o_InputPins( IntPtr _Instance, IntPtr _Value );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLVideoSynchronize_o_TVLVideoSynchronize_o_GetProperty_o_OutputPins", SetLastError = true )] public static extern IntPtr VLVideoSynchronize_o_TVLVideoSynchronize_o_GetProperty_o_OutputPins( IntPtr _Instance );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLVideoSynchronize_o_TVLVideoSynchronize_o_SetProperty_o_OutputPins", SetLastError = true )] public static extern void VLVideoSynchronize_o_TVLVideoSynchronize_o_SetProperty_o_OutputPins( IntPtr _Instance, IntPtr _Value );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLVideoSynchronize_o_TVLVideoSynchronize_o_GetProperty_o_Channels", SetLastError = true )] public static extern IntPtr VLVideoSynchronize_o_TVLVideoSynchronize_o_GetProperty_o_Channels( IntPtr _Instance );
	[DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLVideoSynchronize_o_TVLVideoSynchronize_o_SetProperty_o_Channels", SetLastError = true )] public static extern void VLVideoSynchronize_o_TVLVideoSynchronize_o_SetProperty_o_Channels( IntPtr _Instance, IntPtr _Value );
}
}
