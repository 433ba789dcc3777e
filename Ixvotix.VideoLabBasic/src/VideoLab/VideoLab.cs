/*
 * Gathers native bridges and small wrappers around VSVideoLabBasicPkgDXE8.bpl. Nested LocalImports
 * classes declare the exports for audio preview, generic filters and generators, video inputs,
 * bitmaps and displays, and event classes plug managed callbacks into native events.
 * DSAudioPreview keeps Balance and Volume in temporary storage while that storage exists and
 * writes them to the native object in VCL_PopulateFromStorage. _TVLStartNotify_EventHandler_ turns
 * a native start callback into a StartNotifyArgs event and copies the handler's Width and Height
 * back to the native caller.
 */
using System;

using DelphiNativeWindowHandle = System.IntPtr;
using HDC = System.IntPtr;
using HWND = System.IntPtr;
using Integer = System.Int32;
using System.Runtime.InteropServices;
using System.ComponentModel;
using Ixvotix.BasicLab;
using Vcl;
using System.Drawing;
using System.Runtime.CompilerServices;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	/// <summary>
	/// Balance and Volume of an audio preview object, both plain ints addressed by the native
	/// instance pointer; DSAudioPreview below is their only user in this file.
	/// </summary>
	class DSAudioPreview
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern int DSPreviewProps_o_TALDSAudioPreview_o_GetProperty_o_Balance( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void DSPreviewProps_o_TALDSAudioPreview_o_SetProperty_o_Balance( HWND _Instance, int _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern int DSPreviewProps_o_TALDSAudioPreview_o_GetProperty_o_Volume( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void DSPreviewProps_o_TALDSAudioPreview_o_SetProperty_o_Volume( HWND _Instance, int _Value );
	}
}
namespace LocalImports
{
	class BasicGenericFilter
	{
		/// <summary>
		/// Connects a managed notify handler to the native OnStop event; registration and clearing
		/// go through the two exports declared here.
		/// </summary>
		internal class __t_VCL_OnStop : _TNotifyEvent_EventHandler_
		{
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			static extern HWND VLBasicGenericFilter_o_TVLBasicGenericFilter_o_SetProperty_o_OnStop(  HWND _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			static extern void VLBasicGenericFilter_o_TVLBasicGenericFilter_o_ClearProperty_o_OnStop(  HWND _Instance );
			
			public __t_VCL_OnStop( object aOwner ) : base( aOwner ) {}
			protected override void RegisterDelegate( HWND aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLBasicGenericFilter_o_TVLBasicGenericFilter_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
			}
			
			protected override void ClearDelegate( HWND aVCLHandle )
			{
				VLBasicGenericFilter_o_TVLBasicGenericFilter_o_ClearProperty_o_OnStop( aVCLHandle );
			}
		}
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern Ixvotix.BasicLab.SynchronizeType VLBasicGenericFilter_o_TVLBasicGenericFilter_o_GetProperty_o_SynchronizeType( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicGenericFilter_o_TVLBasicGenericFilter_o_SetProperty_o_SynchronizeType( HWND _Instance, Ixvotix.BasicLab.SynchronizeType _Value );
		/// <summary>
		/// The three SendStartCommand overloads map to distinct exports. The first takes size and
		/// frame delay only, the second adds a video format, and the third adds a ratio width and
		/// height. All sizes cross as unsigned 32-bit values.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicGenericFilter_o_TVLBasicGenericFilter_o_Method_o_SendStartCommand_o_Cardinal_o_Cardinal_o_Cardinal( HWND _Instance, UInt32 AWidth, UInt32 AHeight, UInt32 AFrameDelay );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicGenericFilter_o_TVLBasicGenericFilter_o_Method_o_SendStartCommand_o_Cardinal_o_Cardinal_o_Cardinal_o_TVLVideoFormat( HWND _Instance, UInt32 AWidth, UInt32 AHeight, UInt32 AFrameDelay, VideoFormat AVideoFormat );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicGenericFilter_o_TVLBasicGenericFilter_o_Method_o_SendStartCommand_o_Cardinal_o_Cardinal_o_Cardinal_o_TVLVideoFormat_o_Cardinal_o_Cardinal( HWND _Instance, UInt32 AWidth, UInt32 AHeight, UInt32 AFrameDelay, VideoFormat AVideoFormat, UInt32 ARatioWidth, UInt32 ARatioHeight );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicGenericFilter_o_TVLBasicGenericFilter_o_Method_o_SendStopCommand( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicGenericFilter_o_TVLBasicGenericFilter_o_Method_o_ClearQueue( HWND _Instance );
	}
}
namespace LocalImports
{
	class BasicStartGenericFilter
	{
		/// <summary>
		/// Bridges the native OnStart event to _TVLStartNotify_EventHandler_, whose callback can
		/// change the width and height the native side receives back.
		/// </summary>
		internal class __t_VCL_OnStart : _TVLStartNotify_EventHandler_
		{
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			static extern HWND VLBasicGenericFilter_o_TVLBasicStartGenericFilter_o_SetProperty_o_OnStart(  HWND _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			static extern void VLBasicGenericFilter_o_TVLBasicStartGenericFilter_o_ClearProperty_o_OnStart(  HWND _Instance );
			
			public __t_VCL_OnStart( object aOwner ) : base( aOwner ) {}
			protected override void RegisterDelegate( HWND aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLBasicGenericFilter_o_TVLBasicStartGenericFilter_o_SetProperty_o_OnStart( aVCLHandle, aDelegate, aInstance );
			}
			
			protected override void ClearDelegate( HWND aVCLHandle )
			{
				VLBasicGenericFilter_o_TVLBasicStartGenericFilter_o_ClearProperty_o_OnStart( aVCLHandle );
			}
		}
	}
}
namespace LocalImports
{
	class BasicDelphiGenericFilter
	{
		/// <summary>
		/// Passes an image buffer interface to the native SendData method, marshaled as a COM
		/// interface pointer.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicGenericFilter_o_TVLBasicDelphiGenericFilter_o_Method_o_SendData_o_IVLImageBuffer( HWND _Instance, Ixvotix.Imports.IVLImageBuffer OutBuffer );
	}
}
namespace LocalImports
{
	class BasicGenericGen
	{
		/// <summary>
		/// ImageSize is read and written as a pointer-sized value, not as a size structure.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern HWND VLBasicGenericGen_o_TVLBasicGenericGen_o_GetProperty_o_ImageSize( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicGenericGen_o_TVLBasicGenericGen_o_SetProperty_o_ImageSize( HWND _Instance, HWND _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern VideoFormat VLBasicGenericGen_o_TVLBasicGenericGen_o_GetProperty_o_VideoFormat( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicGenericGen_o_TVLBasicGenericGen_o_SetProperty_o_VideoFormat( HWND _Instance, VideoFormat _Value );
	}
}
namespace LocalImports
{
	class BasicVideoIn
	{
		/// <summary>
		/// Connects the shared error-event handler base to the native OnError event of a video
		/// input.
		/// </summary>
		internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
		{
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			static extern HWND VLBasicVideoIn_o_TVLBasicVideoIn_o_SetProperty_o_OnError(  HWND _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
			[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
			static extern void VLBasicVideoIn_o_TVLBasicVideoIn_o_ClearProperty_o_OnError(  HWND _Instance );
			
			public __t_VCL_OnError( object aOwner ) : base( aOwner ) {}
			protected override void RegisterDelegate( HWND aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLBasicVideoIn_o_TVLBasicVideoIn_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}
			
			protected override void ClearDelegate( HWND aVCLHandle )
			{
				VLBasicVideoIn_o_TVLBasicVideoIn_o_ClearProperty_o_OnError( aVCLHandle );
			}
		}
		/// <summary>
		/// OutputPin crosses as a pointer-sized handle in both directions.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern HWND VLBasicVideoIn_o_TVLBasicVideoIn_o_GetProperty_o_OutputPin( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicVideoIn_o_TVLBasicVideoIn_o_SetProperty_o_OutputPin( HWND _Instance, HWND _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLBasicVideoIn_o_TVLBasicVideoIn_o_GetProperty_o_Enabled( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicVideoIn_o_TVLBasicVideoIn_o_SetProperty_o_Enabled( HWND _Instance, bool _Value );
		/// <summary>
		/// Start and Stop call the native methods directly with only the instance pointer.
		/// </summary>
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicVideoIn_o_TVLBasicVideoIn_o_Method_o_Start( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLBasicVideoIn_o_TVLBasicVideoIn_o_Method_o_Stop( HWND _Instance );
	}
}
/// <summary>
/// Carries one start notification. Width and Height have setters so a handler can change them,
/// while FrameDelay is fixed at construction.
/// </summary>
public class StartNotifyArgs : System.EventArgs
{
    int _m_AWidth;
	int _m_AHeight;
	double _m_AFrameDelay;

	public int Width
	{
		get { return _m_AWidth; }
		set { _m_AWidth = value; }
	}
	public int Height
	{
		get { return _m_AHeight; }
		set { _m_AHeight = value; }
	}
	public double FrameDelay
	{
		get { return _m_AFrameDelay; }
	}
	
    /// <summary>
    /// Stores the three values as given, with no checks.
    /// </summary>
    public StartNotifyArgs( int _a_AWidth, int _a_AHeight,  double _a_AFrameDelay ) {
		_m_AWidth = _a_AWidth;
		_m_AHeight = _a_AHeight;			
		_m_AFrameDelay = _a_AFrameDelay;			
	}
}
}
namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	/// <summary>
	/// Exposes the native TVLBitmap constructor, which returns the new object's pointer.
	/// </summary>
	class Bitmap
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern HWND VLBitmap_o_TVLBitmap_o_Constructor(  );
	}
}
/// <summary>
/// Managed bitmap whose native object comes from the constructor export above.
/// </summary>
[ToolboxItem( false )]
[Description("Bitmap wrapper class for thread safe bitmap access.") ]
public class Bitmap : Ixvotix.BasicLab.BasicBitmap
{
	static Bitmap()
	{
		TGlobalMap.RegisterVclName("TVLBitmap", "Ixvotix.VideoLab.Bitmap");
	}
	/// <summary>
	/// Hides the base method of the same name; calling it runs this class's static constructor.
	/// </summary>
	public static new void ____ForceInit____()
	{
	}
	private static IntPtr _LoadVCLLibrary_()
	{
		return Ixvotix.VideoLabBasic.Package.Get_Package();
	}
	/// <summary>
	/// Passes from_default true to the base, then creates the native object.
	/// </summary>
	public Bitmap() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		// Creates the native object first, so m_Handle is set by the time the base initialization
		// runs, and the base is told the instance is already opened.
		m_Handle = Ixvotix.VideoLab.LocalImports.Bitmap.VLBitmap_o_TVLBitmap_o_Constructor();
		base._VCL_InitializeDefaults( FormInitSection, true );
	}
	/// <summary>
	/// Does no initialization, so m_Handle stays as the base leaves it.
	/// </summary>
	protected Bitmap(Object _unused1, Object _unused2, bool from_default) : base( _unused1, _unused2, from_default )
	{
	}
}		
}
namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	/// <summary>
	/// Layout switches as boolean get/set pairs, read-only image position and size, and
	/// ScreenToImage, which passes and returns a System.Drawing.Point by value.
	/// </summary>
	class CommonDisplay
	{
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_AutoSize( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonDisplay_o_TVLCommonDisplay_o_SetProperty_o_AutoSize( HWND _Instance, bool _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_Center( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonDisplay_o_TVLCommonDisplay_o_SetProperty_o_Center( HWND _Instance, bool _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_Stretch( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonDisplay_o_TVLCommonDisplay_o_SetProperty_o_Stretch( HWND _Instance, bool _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_StretchMax( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonDisplay_o_TVLCommonDisplay_o_SetProperty_o_StretchMax( HWND _Instance, bool _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern bool VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_Proportional( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern void VLCommonDisplay_o_TVLCommonDisplay_o_SetProperty_o_Proportional( HWND _Instance, bool _Value );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern Integer VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_ImageHeight( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern Integer VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_ImageWidth( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern Integer VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_ImageTop( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern Integer VLCommonDisplay_o_TVLCommonDisplay_o_GetProperty_o_ImageLeft( HWND _Instance );
		[DllImport("VSVideoLabBasicPkgDXE8.bpl", SetLastError = true)]
		public static extern System.Drawing.Point VLCommonDisplay_o_TVLCommonDisplay_o_Method_o_ScreenToImage_o_TPoint( HWND _Instance, System.Drawing.Point AValue );
	}
}
}
namespace Ixvotix.VideoLab
{
/// <summary>
/// Balance and Volume go to the native object when a handle exists and no storage is present;
/// otherwise they wait in __VCL_TMP_Storage__.
/// </summary>
[ToolboxItem( false )]
[Description("Audio Preview settings class.") ]
public class DSAudioPreview : Vcl.DisabledPersistent
{		
	static DSAudioPreview()
	{
		TGlobalMap.RegisterVclName("TALDSAudioPreview", "Ixvotix.VideoLab.DSAudioPreview");
	}
	public static new void ____ForceInit____()
	{
	}
	/// <summary>
	/// Each field records whether it was ever set, so only assigned values are written later.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage<Int32> Balance;
		public VclTmpStorage<Int32> Volume;
	}
	
	/// <summary>
	/// Null means sets go straight to the native object; non-null means they are kept here until
	/// VCL_PopulateFromStorage.
	/// </summary>
	__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
	
	public override bool Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}
	
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
	    // Creates empty storage only if none exists, which keeps values already stored, before the
	    // base does its part.
	    if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ MyClass = new __T_VCL_TMP_STORAGE__();
			__VCL_TMP_Storage__ = MyClass;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		HWND own = Get_Own_Handle();
		// Nothing is applied without a native handle, and the storage then stays in place for a
		// later call.
		if( own != IntPtr.Zero )
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
				// Storage is detached before the native setters run, so from here on the
				// properties use the native object, and an unset field sends nothing. Example:
				// Balance set to 20 with no handle and Volume never set means this call writes
				// only Balance 20, and Volume keeps its native value.
				__VCL_TMP_Storage__ = null;
				if( storage.Balance.IsAssigned() )
					LocalImports.DSAudioPreview.DSPreviewProps_o_TALDSAudioPreview_o_SetProperty_o_Balance( own, storage.Balance.Get() );
				if( storage.Volume.IsAssigned() )
					LocalImports.DSAudioPreview.DSPreviewProps_o_TALDSAudioPreview_o_SetProperty_o_Volume( own, storage.Volume.Get() );
			}
				
		base.VCL_PopulateFromStorage();
	}

	
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Description("Specifies the device Balance.") ]
	[Browsable( false )]
	public virtual int Balance
	{
		get
		{
			// Passes 0 as the result when neither storage nor a handle supplies a value.
			return __VCL_Getter_Balance( 0 );
		}
		set
		{
		    // Storage is created on demand only when there is no handle. If storage exists, even
		    // with a handle, the value is stored and the native object is not touched until
		    // VCL_PopulateFromStorage.
		    if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		    if( __VCL_TMP_Storage__ != null ) // Used when parent not created.
		    {
				__VCL_TMP_Storage__.Balance.Set( value );
				return;
			}
			// Reached only when storage is null, which after the first check implies a non-zero
			// handle.
			LocalImports.DSAudioPreview.DSPreviewProps_o_TALDSAudioPreview_o_SetProperty_o_Balance( Get_Own_Handle(), value );
		}
	}
	/// <summary>
	/// Lookup order is an assigned stored value, then the native value when a handle exists, then
	/// _default_value_. Example: storage present, Balance unset and a zero handle give the
	/// property's default 0.
	/// </summary>
	protected int __VCL_Getter_Balance( int _default_value_ )
	{
	    if( __VCL_TMP_Storage__ != null ) // Used when parent not created.
		{
			if( __VCL_TMP_Storage__.Balance.IsAssigned() )
				return __VCL_TMP_Storage__.Balance.Get();
		}
		HWND own = Get_Own_Handle();
		if( own != IntPtr.Zero )
			return LocalImports.DSAudioPreview.DSPreviewProps_o_TALDSAudioPreview_o_GetProperty_o_Balance( own );
		else
			return _default_value_;
	}

	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[Browsable( false )]
	[Description("Specifies the device volume.") ]
	public virtual int Volume
	{
		get
		{
			return __VCL_Getter_Volume( 0 );
		}
		set
		{
		    // Same rules as Balance: with no handle the value waits in storage, and with storage
		    // present it waits even when a handle exists.
		    if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		    if( __VCL_TMP_Storage__ != null ) // Used when parent not created.
		    {
				__VCL_TMP_Storage__.Volume.Set( value );
				return;
			}
			LocalImports.DSAudioPreview.DSPreviewProps_o_TALDSAudioPreview_o_SetProperty_o_Volume( Get_Own_Handle(), value );
		}
	}
	protected int __VCL_Getter_Volume( int _default_value_ )
	{
	    if( __VCL_TMP_Storage__ != null ) // Used when parent not created.
		{
			if( __VCL_TMP_Storage__.Volume.IsAssigned() )
				return __VCL_TMP_Storage__.Volume.Get();
		}
		HWND own = Get_Own_Handle();
		if( own != IntPtr.Zero )
			return LocalImports.DSAudioPreview.DSPreviewProps_o_TALDSAudioPreview_o_GetProperty_o_Volume( own );
		else
			return _default_value_;
	}

	public override void VCL_DestroyIntStorage()
	{
		// Discards pending values without writing them to the native object.
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}

	private void _VCL_InitMembers(IVclContainer container, DSAudioPreview other)
	{
		// A container that has storage gives this object storage too, so its values also wait
		// until population.
		if( container != null )
			if( container.Get_Has_Storage() )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( other != null )
		{
			// From another instance's storage only the assigned values are copied, through this
			// object's setters, which choose storage or the native object by their own rules.
			if( other.__VCL_TMP_Storage__ != null )
			{
				if( other.__VCL_TMP_Storage__.Balance.IsAssigned() )
					Balance = other.__VCL_TMP_Storage__.Balance.Get();
				if( other.__VCL_TMP_Storage__.Volume.IsAssigned() )
					Volume = other.__VCL_TMP_Storage__.Volume.Get();
			}
			else if( other.Get_Has_Storage() || other.Get_Own_Handle() != IntPtr.Zero )
			{
				// When other has no storage object, both values are read through its getters if it
				// reports storage or has a handle; otherwise nothing is copied.
				Balance = other.Balance;
				Volume = other.Volume;
			}			
		}
	}

	public DSAudioPreview() :
		base()
	{
		// Storage is created before member initialization, so a default-constructed preview keeps
		// every set value pending until it is populated.
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers(null, null);
	}
	
	public DSAudioPreview( IVclContainer container ) :
		base( container )
	{
		_VCL_InitMembers(container, null);
	}
	
	public DSAudioPreview( IVclContainer container, string property_name ) :
		base( container, property_name )
	{
		_VCL_InitMembers(container, null);
	}
	
	public DSAudioPreview( IVclContainer container, string property_name, DSAudioPreview other ) :
		base( container, property_name, other )
	{
		_VCL_InitMembers(container, other);
	}
	
	public DSAudioPreview( IVclContainer container, HWND handle ) :
		base( container, handle )
	{
		_VCL_InitMembers(container, null);
	}
	
	public DSAudioPreview( IVclContainer container, HWND handle, DSAudioPreview other ) :
		base( container, handle, other )
	{
		_VCL_InitMembers(container, other);
	}
	
	public DSAudioPreview( HWND handle ) :
		base( handle )
	{
		_VCL_InitMembers(null, null);
	}
}
}
namespace Ixvotix.VideoLab
{
	/// <summary>
	/// Event-handler base for the native start notification. It owns the callback delegate, unpacks
	/// the native arguments into StartNotifyArgs and returns the handler's width and height through
	/// ref parameters.
	/// </summary>
	public abstract class _TVLStartNotify_EventHandler_ : _VCLBasicEventHandler_< Ixvotix.VideoLab.StartNotify >
	{
		/// <summary>
		/// Native callback shape: two pointers, a handle, width and height by reference, and the
		/// frame delay.
		/// </summary>
		protected delegate void CallbackDelegateType(  IntPtr __Handler__Instance__, IntPtr __Instance__, DelphiNativeWindowHandle P1, ref int P2, ref int P3, double P4 );

		/// <summary>
		/// Keeps the registered delegate referenced from managed code, so the garbage collector
		/// cannot collect it while the native side still holds its function pointer.
		/// </summary>
		private _TVLStartNotify_EventHandler_.CallbackDelegateType m_Delegate = null;
		
		public _TVLStartNotify_EventHandler_( object aOwner ) : base( aOwner ) {}
		
		/// <summary>
		/// Example: the native side passes width 640, height 480 and delay 40.0; a handler that
		/// sets Width to 320 leaves the native side with 320 and 480 after this returns.
		/// </summary>
		void Dispatch( object P1, ref int P2, ref int P3, double P4 )
		{
					StartNotifyArgs _Arg = new StartNotifyArgs( P2, P3, P4);
			// The handler runs synchronously, before the values are copied back.
			mCallBack( mOwner, _Arg);
			P2 = _Arg.Width;
			P3 = _Arg.Height;
		}
		
		/// <summary>
		/// __Instance__ is the GCHandle pointer given at registration; it is turned back into the
		/// handler object, and the call is forwarded.
		/// </summary>
		static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, DelphiNativeWindowHandle P1, ref int P2, ref int P3, double P4 )
		{
			  ( ( _TVLStartNotify_EventHandler_ ) ( GCHandle.FromIntPtr( __Instance__ )  as GCHandle? ).Value.Target ).Dispatch( P1, ref P2, ref P3, P4);
		}
		
		protected override void IntClearDelegate()
		{
			// Dropping the delegate lets AddReffInt register a new one later.
			m_Delegate = null;
		}
		
		protected abstract void RegisterDelegate( HWND aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );
		
		protected override void AddReffInt( HWND aHandle )
		{
			// Registers only while no delegate is held and only with a non-zero handle; a zero
			// handle leaves m_Delegate null, so a later call can try again.
			if( m_Delegate == null )
				if( aHandle != IntPtr.Zero )
				{
					m_Delegate = new CallbackDelegateType( StaticDispatch ); 
					// The base's GCHandle member is converted to its pointer form, which
					// StaticDispatch converts back to reach this instance.
					IntPtr instance = ( IntPtr )  GCHandle;
					RegisterDelegate( aHandle, m_Delegate, instance );
				}
		}
	}
}
