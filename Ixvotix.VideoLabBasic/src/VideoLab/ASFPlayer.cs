/*
 * Wraps a native ASF/WMV player as a designer component and forwards its properties to the native
 * instance, reached through the handle from Get_Own_Handle and the P/Invoke entry points in
 * LocalImports.ASFPlayer. While no handle exists, CurrentFrame writes are kept in a private
 * temporary storage object. VCL_PopulateFromStorage later pushes that value to the native side and
 * drops the storage. Two OpenWire source pins, one for video and one for audio, are rebuilt and
 * registered in _VCL_InitializeDefaults, registered and unregistered through the pin hooks, and
 * disposed in __INT_Disposed. The constructors differ in the flag they pass to initialization and
 * in which update counter they raise around it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.ComponentModel.Design;
using System.Drawing.Design;

using Vcl;
using OpenWire;

namespace Ixvotix.VideoLab
{
[ToolboxItem(true)]
[Description( "Plays ASF and WMV Video Files." )]
[Designer("Ixvotix.Design.VideoLabBasic.LocalComponentDesigner, Ixvotix.VideoLabBasic.Design")]
[TypeConverterAttribute( typeof( Vcl.VCLCopmonentConverter ))]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLabBasic.ASFPlayer.bmp")]
public class ASFPlayer : AudioLab.ASFBasicPlayer
{
	/// <summary>
	/// Video source pin; _VCL_InitializeDefaults and the OutputPin setter both replace it with a
	/// new object, so references held to an earlier pin go stale.
	/// </summary>
	OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
	OpenWire.Proxy.SourcePin __m_VCL_AudioOutputPin;
	/// <summary>
	/// Holds values set while no native handle exists; null means nothing is pending.
	/// </summary>
	ASFPlayer.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static ASFPlayer()
	{
		// Maps the native class name to this managed type name; runs once, before the type is
		// first used.
		TGlobalMap.RegisterVclName( "TVLASFPlayer", "Ixvotix.VideoLab.ASFPlayer" ); // VCLName = 'TVLASFPlayer'!
	}

	/// <summary>
	/// Has an empty body; calling it makes the runtime run the static constructor first.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__  != null;
	}

	/// <summary>
	/// Creates the storage only when absent, so values already buffered are kept, and then lets the
	/// base class fill its own storage.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
			__VCL_TMP_Storage__  = new ASFPlayer.__T_VCL_TMP_STORAGE__();

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Replays the buffered value only when both a handle and storage exist, then discards the
	/// storage so later reads go to the native side; without a handle the storage stays for a later
	/// call.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr Own = Get_Own_Handle();
		if(( Own != IntPtr.Zero ) && ( __VCL_TMP_Storage__  != null ))
		{
			// Only an explicitly assigned value is sent; an unset slot leaves the native value
			// untouched.
			if( __VCL_TMP_Storage__ .CurrentFrame.IsAssigned() )
				LocalImports.ASFPlayer.VLASFPlayer_o_TVLASFPlayer_o_SetProperty_o_CurrentFrame( Own, __VCL_TMP_Storage__ .CurrentFrame.Get() );

			__VCL_TMP_Storage__  = null;
		}

		base.VCL_PopulateFromStorage();
	}

	[Category("OpenWire"), Description("The Video Output Pin of the player.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual OpenWire.Proxy.SourcePin OutputPin
	{
		get
		{
			return __m_VCL_OutputPin;
		}

		set
		{
			// Captures the current pin before the field is replaced; that pin is disposed only
			// after the new pin, wrapping the given value under the same name, has been
			// registered.
			OpenWire.Proxy.SourcePin OldValue = OutputPin;

			VclProperty.DisposeElement( ref __m_VCL_OutputPin ); 
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );

			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			OldValue.Dispose();
		}
	}

	[Category("OpenWire"), Description("The Audio Output Pin of the player.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public virtual OpenWire.Proxy.SourcePin AudioOutputPin
	{
		get
		{
			return __m_VCL_AudioOutputPin;
		}

		set
		{
			// Same replace, register, then dispose sequence as OutputPin, applied to the audio
			// pin.
			OpenWire.Proxy.SourcePin OldValue = AudioOutputPin;

			VclProperty.DisposeElement( ref __m_VCL_AudioOutputPin ); 
			__m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( this, "AudioOutputPin", value );

			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
			OldValue.Dispose();
		}
	}

	[DefaultValue("")]
	[Editor("Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof(UITypeEditor))]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	[Browsable(true)]
	public override String FileName
	{
		get
		{
			// Reads through the base helper, with an empty string as the fallback value.
			return __VCL_Getter_FileName( "" );
		}

		set
		{
			// Writing is handled entirely by the base class; this override only changes the
			// designer attributes.
			base.FileName = value;
		}
	}

	[Description("Current video frame recorded.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public virtual Int64 CurrentFrame
	{
		get
		{
			return __VCL_Getter_CurrentFrame( 0 );
		}

		set
		{
			// With no handle, storage is created on demand so the value is buffered. For example,
			// setting 10 before the native object opens stores 10, and VCL_PopulateFromStorage
			// later sends 10.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__  == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			// Whenever storage exists, even with a live handle, the write goes only to storage and
			// reaches the native side at the next VCL_PopulateFromStorage.
			if( __VCL_TMP_Storage__  != null )
					__VCL_TMP_Storage__ .CurrentFrame.Set( value );
			else
				LocalImports.ASFPlayer.VLASFPlayer_o_TVLASFPlayer_o_SetProperty_o_CurrentFrame( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Lookup order: an assigned buffered value first, then the native getter if a handle exists,
	/// otherwise the caller's default (0 when called from CurrentFrame).
	/// </summary>
	protected Int64 __VCL_Getter_CurrentFrame( Int64 _default_value_ )
	{
		if(( __VCL_TMP_Storage__  != null ) && ( __VCL_TMP_Storage__ .CurrentFrame.IsAssigned() ))
				return __VCL_TMP_Storage__ .CurrentFrame.Get();
		else
		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.ASFPlayer.VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_CurrentFrame( Get_Own_Handle());

		return _default_value_;
	}


	[Description("Total number of frames.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public virtual Int64 FramesCount
	{
		get
		{
			// This and the Height, Width and FramePeriod getters have no buffered value; each
			// queries the native instance directly with the current handle.
			return LocalImports.ASFPlayer.VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_FramesCount( Get_Own_Handle());
		}
	}

	[Description("Returns the Height of the video frame.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public virtual Int32 Height
	{
		get
		{
			return LocalImports.ASFPlayer.VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_Height( Get_Own_Handle());
		}
	}

	[Description("Returns the Width of the video frame.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public virtual Int32 Width
	{
		get
		{
			return LocalImports.ASFPlayer.VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_Width( Get_Own_Handle());
		}
	}

	[Description("Returns the period between the video frames.")]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
	[Browsable(false)]
	public virtual Int64 FramePeriod
	{
		get
		{
			return LocalImports.ASFPlayer.VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_FramePeriod( Get_Own_Handle());
		}
	}


	/// <summary>
	/// Registers both pins before the base class registers its own.
	/// </summary>
	public override void _VCL_RegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
		base._VCL_RegisterPins();
	}

	/// <summary>
	/// Mirrors _VCL_RegisterPins: removes both pins, then lets the base remove its own.
	/// </summary>
	public override void _VCL_UnRegisterPins()
	{
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
		OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_AudioOutputPin );

		base._VCL_UnRegisterPins();
	}

	/// <summary>
	/// Drops any pending buffered values without applying them.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Returns at once while m_InUpdate is nonzero; otherwise it re-initializes and, unless it was
	/// called while adding a range, discards the buffered storage.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate != 0 )
			return;

		_VCL_InitializeDefaults( false, false );

		if( !FromAddRange )
			this.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Passes true as the base's last argument, where the other public constructors pass false.
	/// </summary>
	public ASFPlayer() : base((System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, true)
	{
			_VCL_InitializeDefaults( false, false );
	}

	public ASFPlayer( System.ComponentModel.IComponent root) : base((System.ComponentModel.IContainer) null, root, false)
	{
		// Raising m_InUpdate here makes the third OpenVcl argument (m_FromDesignMode || m_InUpdate
		// == 0) false unless m_FromDesignMode is set.
		m_InUpdate++;

		_VCL_InitializeDefaults( root != null, false );

		m_InUpdate--;
	}

	public ASFPlayer( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent) null, false)
	{
		m_InUpdate++;

		_VCL_InitializeDefaults( container != null, false );

		m_InUpdate--;
	}

	public ASFPlayer( bool FormInitSection ) : base((System.ComponentModel.IContainer) null, (System.ComponentModel.IComponent) null, false)
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public ASFPlayer( System.ComponentModel.IComponent root, bool FormInitSection) : base((System.ComponentModel.IContainer) null, root, false)
	{
		// This overload raises m_InLayerUpdate rather than m_InUpdate and passes root != null as
		// the initialization flag.
		m_InLayerUpdate++;

		_VCL_InitializeDefaults( root != null, false );

		m_InLayerUpdate--;
	}

	/// <summary>
	/// Only forwards its arguments to the base; no defaults or pins are set up here.
	/// </summary>
	protected ASFPlayer( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default)
	{
	}

	static private IntPtr _LoadVCLLibrary_()
	{
		// _VCL_InitializeDefaults calls this and does not use the returned handle.
		return VideoLabBasic.Package.Get_Package();
	}

	/// <summary>
	/// Order: load the package, open the native object unless Opened is set, run the base
	/// initialization with Opened true, and then recreate and register both pins.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();

		if( !Opened )
			OpenVcl( "TVLASFPlayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

		base._VCL_InitializeDefaults( FormInitSection, true );

		VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin");

		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );

		VclProperty.DisposeElement( ref __m_VCL_AudioOutputPin );
		__m_VCL_AudioOutputPin = new OpenWire.Proxy.SourcePin( this, "AudioOutputPin");

		OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_AudioOutputPin );
	}

	~ASFPlayer()
	{
		// The finalizer path disposes with disposing set to false.
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		// Pins are disposed through OpenWire first, then released with DisposeElement, before the
		// base cleanup runs.
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
		OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_AudioOutputPin );

		VclProperty.DisposeElement( ref __m_VCL_OutputPin );
		VclProperty.DisposeElement( ref __m_VCL_AudioOutputPin );
		
		base.__INT_Disposed( disposing );
	}
	/// <summary>
	/// Holds one VclTmpStorage slot per buffered property; CurrentFrame is the only one.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Int64> CurrentFrame;
	}
}
}

namespace Ixvotix.VideoLab.LocalImports
{
	/// <summary>
	/// Native entry points; each takes the native instance handle as its first argument.
	/// </summary>
	class ASFPlayer
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_OutputPin( IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLASFPlayer_o_TVLASFPlayer_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_AudioOutputPin( IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLASFPlayer_o_TVLASFPlayer_o_SetProperty_o_AudioOutputPin( IntPtr _Instance, IntPtr _Value);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern IntPtr VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_FileName( IntPtr _Instance );

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLASFPlayer_o_TVLASFPlayer_o_SetProperty_o_FileName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] String _Value );

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern Int64 VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_CurrentFrame( IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLASFPlayer_o_TVLASFPlayer_o_SetProperty_o_CurrentFrame( IntPtr _Instance, Int64 _Value);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern Int64 VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_FramesCount( IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern Int32 VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_Height( IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern Int32 VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_Width( IntPtr _Instance);

		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern Int64 VLASFPlayer_o_TVLASFPlayer_o_GetProperty_o_FramePeriod( IntPtr _Instance);
	}
}
