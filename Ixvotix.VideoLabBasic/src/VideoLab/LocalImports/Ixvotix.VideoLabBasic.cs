/*
 * Wraps native video compression settings and a native logger for managed code through platform
 * invoke entry points grouped in the LocalImports classes. KeyFrames and VideoCompressionItem keep
 * property values in a private temporary storage object while no native handle is available, and
 * forward reads and writes to the native object once one is. VCL_PopulateStorage copies native
 * values into that storage, and VCL_PopulateFromStorage writes the assigned ones back.
 * VideoCompressionItem owns a KeyFrames child, which it rebuilds on assignment and on update.
 * VideoCompressionItems is a typed collection that builds these items through its factory
 * overrides.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.VideoLab.LocalImports
{
////////////////////// CommonLogger /////////////////////////////////////
internal class CommonLogger
{
	/// <summary>
	/// Each logger import takes the native instance handle as its first argument. Pins are
	/// exchanged as raw native handles. SetLastError makes the runtime save the native error code
	/// for Marshal.GetLastWin32Error after each call.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_InputPin", SetLastError=true)]
	public static extern IntPtr VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_InputPin( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_InputPin", SetLastError=true)]
	public static extern void VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_AudioInputPin", SetLastError=true)]
	public static extern IntPtr VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_AudioInputPin( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_AudioInputPin", SetLastError=true)]
	public static extern void VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_AudioInputPin( IntPtr _Instance, IntPtr _Value );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_Threading", SetLastError=true)]
	public static extern IntPtr VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_Threading( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_Threading", SetLastError=true)]
	public static extern void VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_Threading( IntPtr _Instance, IntPtr _Value );

	/// <summary>
	/// Enabled uses default bool marshalling, which passes a 4-byte Win32 BOOL rather than a 1-byte
	/// value.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_Enabled", SetLastError=true)]
	public static extern bool VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_Enabled( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_Enabled", SetLastError=true)]
	public static extern void VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_Enabled( IntPtr _Instance, bool _Value );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_FileName", SetLastError=true)]
	public static extern IntPtr VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_FileName( IntPtr _Instance );

	/// <summary>
	/// The setter sends the file name as a null-terminated UTF-16 string, while the getter above
	/// returns a raw IntPtr that the caller must turn into a string.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_FileName", SetLastError=true)]
	public static extern void VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_FileName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );

	/// <summary>
	/// CurrentFrame and CurrentTime have getters declared but no setters, so these values can be
	/// read from here but not set.
	/// </summary>
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_CurrentFrame", SetLastError=true)]
	public static extern Int64 VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_CurrentFrame( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_CurrentTime", SetLastError=true)]
	public static extern Int64 VLCommonLogger_o_TVLCommonLogger_o_GetProperty_o_CurrentTime( IntPtr _Instance );

	/// <summary>
	/// Connects the logger's progress event to the native object. RegisterDelegate hands the native
	/// handle, the callback and an instance pointer to the native setter, and ClearDelegate
	/// detaches the callback again.
	/// </summary>
	internal class __t_VCL_OnProgress : Ixvotix.BasicLab._TLPInt64Notify_EventHandler_
	{
		[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_OnProgress", SetLastError=true)]
		static extern IntPtr VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_OnProgress( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

		[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCommonLogger_o_TVLCommonLogger_o_ClearProperty_o_OnProgress", SetLastError=true)]
		static extern void VLCommonLogger_o_TVLCommonLogger_o_ClearProperty_o_OnProgress( IntPtr _Instance );

		public __t_VCL_OnProgress( object aOwner ) : base( aOwner ) { }

		/// <summary>
		/// The IntPtr returned by the native setter is discarded here.
		/// </summary>
		protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance ) { VLCommonLogger_o_TVLCommonLogger_o_SetProperty_o_OnProgress( aVCLHandle, aDelegate, aInstance ); }

		protected override void ClearDelegate( IntPtr aVCLHandle ) { VLCommonLogger_o_TVLCommonLogger_o_ClearProperty_o_OnProgress( aVCLHandle ); }

	}
}
}

namespace Ixvotix.VideoLab
{
/// <summary>
/// Holds a single Period setting that lives in local storage until a native handle exists, and in
/// the native object afterwards.
/// </summary>
[System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description( "Key Video Frames settings class." )]
public class KeyFrames : Vcl.DisabledPersistent
{
	static KeyFrames()
	{
		// Records the pairing of the native class name with this type's full managed name in the
		// global map before the type is first used.
		Vcl.TGlobalMap.RegisterVclName( "TVLKeyFrames", "Ixvotix.VideoLab.KeyFrames");
	}
	/// <summary>
	/// Calling this empty static method makes the runtime run the static constructor first, which
	/// forces the name registration without creating an instance.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	////////////////////// KeyFrames /////////////////////////////////////
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<UInt32> Period;
	}

	/// <summary>
	/// When this is null, properties read and write the native object directly. When it is
	/// non-null, assigned values here take precedence and setters store into it.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }

	/// <summary>
	/// Takes a snapshot of native state. If a handle exists, Period is read from native into new
	/// storage; if not, empty storage is created. Storage that already exists is left untouched, so
	/// pending values are not overwritten by a second call.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ StorageTMP = new __T_VCL_TMP_STORAGE__();
			if( ( Get_Own_Handle() != IntPtr.Zero ) )
			{
				StorageTMP.Period.Set( Period );
			}
			__VCL_TMP_Storage__ = StorageTMP;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	/// <summary>
	/// Replays pending values into the native object. It does nothing unless both a handle and
	/// storage exist.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
		IntPtr OwnHandle = Get_Own_Handle();
		if( ( OwnHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
			// Storage is cleared before replaying so that the Period setter sees a handle and no
			// storage, and writes through to native. If storage were cleared afterwards, the
			// setter would simply store the value again and native would never receive it.
			__VCL_TMP_Storage__ = null;
			// Only assigned values are pushed, so a Period that was never set keeps whatever the
			// native object already holds.
			if( Storage.Period.IsAssigned() ) { Period = Storage.Period.Get(); }
		}
		base.VCL_PopulateFromStorage();
	}
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description( "Period between key frames." )]
	[System.ComponentModel.DefaultValue( 1000 )]
	[System.ComponentModel.Browsable( true )]
	public virtual UInt32 Period
	{
#region Period
		get
		{
			// With no handle and nothing stored, reads return the declared default. For example, a
			// fresh parameterless instance reports 1000.
			return __VCL_Getter_Period( 1000 );
		}
		set
		{
			// Without a handle, storage is created on first write so the value is not lost. For
			// example, setting 500 with no handle stores 500, and a later VCL_PopulateFromStorage
			// sends 500 to native.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Period.Set( value );
				return;
			}
			// Reached only when there is a handle and no storage. No range check is made; the
			// value goes to native unchanged.
			Ixvotix.VideoLab.LocalImports.KeyFrames.VLCompression_o_TVLKeyFrames_o_SetProperty_o_Period( Get_Own_Handle(), value );
		}
#endregion Period
	}

	/// <summary>
	/// Resolves in this order: an assigned stored value, then the native value if a handle exists,
	/// then the caller's default.
	/// </summary>
	protected UInt32 __VCL_Getter_Period( UInt32 _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Period.IsAssigned() ) ) return __VCL_TMP_Storage__.Period.Get();
		if( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.KeyFrames.VLCompression_o_TVLKeyFrames_o_GetProperty_o_Period( Get_Own_Handle() );		return _default_value_;
	}



	/// <summary>
	/// Discards pending values without writing them to native.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		base.VCL_DestroyIntStorage();
	}


	/// <summary>
	/// Shared constructor tail. It decides the storage mode and optionally copies settings from
	/// another instance.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, KeyFrames other )
	{
		// A child created under a container that is holding storage also starts with storage, so
		// its writes are kept locally like the parent's.
		if( ( container != null ) && ( container.Get_Has_Storage() ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( other != null )
		{
			// When the source has pending storage, only its assigned values are copied, leaving
			// unassigned ones to resolve normally here.
			if( other.__VCL_TMP_Storage__ != null )
			{				if( other.__VCL_TMP_Storage__.Period.IsAssigned() ) { Period = other.__VCL_TMP_Storage__.Period.Get(); }
			}
			else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) ) 
			{
				// Reads through the source's getter, so the copied value is whatever the source
				// resolves from storage, native or default.
				Period = other.Period;
			}
		}
	}

	/// <summary>
	/// Starts with storage, so every write is kept locally until storage is replayed.
	/// </summary>
	public KeyFrames()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public KeyFrames( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public KeyFrames( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public KeyFrames( Vcl.IVclContainer container, string property_name, KeyFrames other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	/// <summary>
	/// Whether storage exists here depends only on the container. With a non-zero handle and no
	/// storage, writes go straight to native.
	/// </summary>
	public KeyFrames( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	public KeyFrames( Vcl.IVclContainer container, IntPtr handle, KeyFrames other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	/// <summary>
	/// No container is given, so no storage is created here. A zero handle still gets storage
	/// lazily on the first write.
	/// </summary>
	public KeyFrames( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}
}
}

namespace Ixvotix.VideoLab.LocalImports
{

/// <summary>
/// Native getter and setter for KeyFrames.Period. Both take the native instance handle.
/// </summary>
internal class KeyFrames
{ 
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCompression_o_TVLKeyFrames_o_GetProperty_o_Period", SetLastError=true)]
	public static extern UInt32 VLCompression_o_TVLKeyFrames_o_GetProperty_o_Period( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCompression_o_TVLKeyFrames_o_SetProperty_o_Period", SetLastError=true)]
	public static extern void VLCompression_o_TVLKeyFrames_o_SetProperty_o_Period( IntPtr _Instance, UInt32 _Value );
} // KeyFrames

}

namespace Ixvotix.VideoLab
{
/// <summary>
/// Describes one compression choice (compressor code and quality) and owns a KeyFrames child.
/// </summary>
[System.ComponentModel.ToolboxItem( false )]
[System.ComponentModel.Description( "Type compression to be used by the compression components." )]
public class VideoCompressionItem : Vcl.VclCollectionItem
{
	static VideoCompressionItem()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLVideoCompressionItem", "Ixvotix.VideoLab.VideoCompressionItem");
	}
	public static void ____ForceInit____()
	{
	}

	////////////////////// VideoCompressionItem /////////////////////////////////////
	private Ixvotix.VideoLab.KeyFrames __m_VCL_KeyFrames;

	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	[System.ComponentModel.Description( "Specifies how the key frames will be embedded in the video." )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Browsable( true )]
	public virtual Ixvotix.VideoLab.KeyFrames KeyFrames
	{
#region KeyFrames
		get
		{
			return __m_VCL_KeyFrames;
		}
		set
		{
			// The old child is kept in a local so it can be disposed only after its replacement
			// exists. The new child copies the assigned object's settings, and that object is then
			// disposed, so callers must not keep using what they assigned.
			System.IDisposable PropVal = (System.IDisposable)(__m_VCL_KeyFrames);
			Remove_VCL_Child( __m_VCL_KeyFrames );
			__m_VCL_KeyFrames = new Ixvotix.VideoLab.KeyFrames( this, "KeyFrames", value );
			Vcl.VclProperty.DisposeElement<System.IDisposable>(ref PropVal);
			((Vcl.VclProperty)(value)).Dispose();
		}
#endregion KeyFrames
	}

	/// <summary>
	/// Pending values for Compressor and Quality, used while no native handle exists.
	/// </summary>
	class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<string> Compressor;
		public Vcl.VclTmpStorage<UInt32> Quality;
	}

	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	public override bool Get_Has_Storage() { return ( __VCL_TMP_Storage__ != null ); }

	/// <summary>
	/// Works the same way as the KeyFrames snapshot, but reads both Compressor and Quality from
	/// native when a handle exists.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ StorageTMP = new __T_VCL_TMP_STORAGE__();
			if( ( Get_Own_Handle() != IntPtr.Zero ) )
			{
				StorageTMP.Compressor.Set( Compressor );
				StorageTMP.Quality.Set( Quality );
			}
			__VCL_TMP_Storage__ = StorageTMP;
		}
		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void VCL_PopulateFromStorage()
	{
		IntPtr OwnHandle = Get_Own_Handle();
		if( ( OwnHandle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
		{
			__T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
			// Cleared before replaying so that both setters write through to native instead of
			// storing again.
			__VCL_TMP_Storage__ = null;
			if( Storage.Compressor.IsAssigned() ) { Compressor = Storage.Compressor.Get(); }
			if( Storage.Quality.IsAssigned() ) { Quality = Storage.Quality.Get(); }
		}
		base.VCL_PopulateFromStorage();
	}
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description( "Requested compressor four character ID ( FOURCC )." )]
	[System.ComponentModel.DefaultValue( "" )]
	[System.ComponentModel.Browsable( true )]
	public virtual string Compressor
	{
#region Compressor
		get
		{
			// Falls back to an empty string when nothing is stored and there is no handle.
			return __VCL_Getter_Compressor( "" );
		}
		set
		{
			// The same deferred-write rule as Period: with no handle, storage is created and the
			// value is held there.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Compressor.Set( value );
				return;
			}
			// The string is marshalled as UTF-16 for the native setter.
			Ixvotix.VideoLab.LocalImports.VideoCompressionItem.VLCompression_o_TVLVideoCompressionItem_o_SetProperty_o_Compressor( Get_Own_Handle(), value );
		}
#endregion Compressor
	}

	protected string __VCL_Getter_Compressor( string _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Compressor.IsAssigned() ) ) return __VCL_TMP_Storage__.Compressor.Get();
		// Native returns a string instance pointer, which the shared helper converts into a
		// managed string.
		if( Get_Own_Handle() != IntPtr.Zero ) return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.VideoLab.LocalImports.VideoCompressionItem.VLCompression_o_TVLVideoCompressionItem_o_GetProperty_o_Compressor( Get_Own_Handle() ));		return _default_value_;
	}

	/// <summary>
	/// The description gives a range of 1-10000, but the setter performs no range check, and the
	/// default is 10000.
	/// </summary>
	[System.ComponentModel.Editor( "Ixvotix.Design.VideoLabBasic.LocalPropertyEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description( "Desired compressor quality (1-10000)." )]
	[System.ComponentModel.DefaultValue( 10000 )]
	[System.ComponentModel.Browsable( true )]
	public virtual UInt32 Quality
	{
#region Quality
		get
		{
			return __VCL_Getter_Quality( 10000 );
		}
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Quality.Set( value );
				return;
			}
			Ixvotix.VideoLab.LocalImports.VideoCompressionItem.VLCompression_o_TVLVideoCompressionItem_o_SetProperty_o_Quality( Get_Own_Handle(), value );
		}
#endregion Quality
	}

	protected UInt32 __VCL_Getter_Quality( UInt32 _default_value_ )
	{
		if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Quality.IsAssigned() ) ) return __VCL_TMP_Storage__.Quality.Get();
		if( Get_Own_Handle() != IntPtr.Zero ) return Ixvotix.VideoLab.LocalImports.VideoCompressionItem.VLCompression_o_TVLVideoCompressionItem_o_GetProperty_o_Quality( Get_Own_Handle() );		return _default_value_;
	}


	/// <summary>
	/// Read-only and hidden from designer serialization, so it is never stored or restored.
	/// </summary>
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description( "Use this property to get the display name of the selected compressor." )]
	[System.ComponentModel.Browsable( false )]
	public virtual string Name
	{
#region Name
		get
		{
			return __VCL_Getter_Name();
		}
#endregion Name
	}
	/// <summary>
	/// Storage is not consulted here. Without a handle the result is an empty string, so a name is
	/// available only after native binding.
	/// </summary>
	protected string __VCL_Getter_Name()
	{
		IntPtr OwnHandle = Get_Own_Handle();
		if( OwnHandle == IntPtr.Zero ) return "";
		return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.VideoLab.LocalImports.VideoCompressionItem.VLCompression_o_TVLVideoCompressionItem_o_GetProperty_o_Name( OwnHandle ));
	}

	/// <summary>
	/// Calls native directly with the current handle, with no storage or default fallback.
	/// </summary>
	public UInt32 GetFOURCC()
	{
		return Ixvotix.VideoLab.LocalImports.VideoCompressionItem.VLCompression_o_TVLVideoCompressionItem_o_Method_o_GetFOURCC( Get_Own_Handle() );
	}


	/// <summary>
	/// Also clears the KeyFrames child's pending values, so the item and its child stay in the same
	/// storage state.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__VCL_TMP_Storage__ = null;
		((Vcl.VclProperty)(this.__m_VCL_KeyFrames)).VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}


	/// <summary>
	/// Storage is decided first, so that the KeyFrames child constructed below sees this item's
	/// storage state through the container.
	/// </summary>
	private void _VCL_InitMembers( Vcl.IVclContainer container, VideoCompressionItem other )
	{
		if( ( container != null ) && ( container.Get_Has_Storage() ) ) __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		if( other != null )
		{
			// Copies the source item's KeyFrames settings into a new child owned by this item. The
			// source's child is not shared.
			this.__m_VCL_KeyFrames = new Ixvotix.VideoLab.KeyFrames( this, "KeyFrames", other.KeyFrames );
			// Compressor and Quality follow the same copy rule as Period: copy assigned stored
			// values, or else read the source's resolved values.
			if( other.__VCL_TMP_Storage__ != null )
			{				if( other.__VCL_TMP_Storage__.Compressor.IsAssigned() ) { Compressor = other.__VCL_TMP_Storage__.Compressor.Get(); }
				if( other.__VCL_TMP_Storage__.Quality.IsAssigned() ) { Quality = other.__VCL_TMP_Storage__.Quality.Get(); }
			}
			else if( ( other.Get_Has_Storage() ) || ( other.Get_Own_Handle() != IntPtr.Zero ) ) 
			{
				Compressor = other.Compressor;
				Quality = other.Quality;
			}
		}
		else 
		{
			// With no source, the child is created with its own defaults.
			this.__m_VCL_KeyFrames = new Ixvotix.VideoLab.KeyFrames( this, "KeyFrames");
		}
	}

	/// <summary>
	/// Starts with storage, and builds a default KeyFrames child through _VCL_InitMembers.
	/// </summary>
	public VideoCompressionItem()
	{
		__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
		_VCL_InitMembers( null, null );
	}
	public VideoCompressionItem( Vcl.IVclContainer container ) : base( container )
	{
		_VCL_InitMembers( container, null );
	}
	public VideoCompressionItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}
	public VideoCompressionItem( Vcl.IVclContainer container, string property_name, VideoCompressionItem other ) : base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}
	public VideoCompressionItem( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}
	public VideoCompressionItem( Vcl.IVclContainer container, IntPtr handle, VideoCompressionItem other ) : base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public VideoCompressionItem( IntPtr handle ) : base( handle )
	{
		_VCL_InitMembers( null, null );
	}

	/// <summary>
	/// The finalizer runs the dispose path with disposing set to false.
	/// </summary>
	~VideoCompressionItem()
	{
		Dispose( false );
	}
	/// <summary>
	/// The KeyFrames child is disposed before the base class tears down this item.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{

		Vcl.VclProperty.DisposeElement<Ixvotix.VideoLab.KeyFrames>(ref __m_VCL_KeyFrames);
		base.__INT_Disposed( disposing );

	}

	/// <summary>
	/// After the base update, the KeyFrames child is replaced with a fresh one bound to this item.
	/// Settings are not copied from the old child, which is disposed only after the new one exists.
	/// </summary>
	public override void VCLUpdate()
	{
		base.VCLUpdate();

		{
			System.IDisposable PropVal = (System.IDisposable)(__m_VCL_KeyFrames);
			Remove_VCL_Child( __m_VCL_KeyFrames );
			__m_VCL_KeyFrames = new Ixvotix.VideoLab.KeyFrames( this, "KeyFrames");
			Vcl.VclProperty.DisposeElement<System.IDisposable>(ref PropVal);
		}
	}
}
}

namespace Ixvotix.VideoLab.LocalImports
{

/// <summary>
/// Native entry points for the compression item. All of them take the item's native handle.
/// </summary>
internal class VideoCompressionItem
{ 
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCompression_o_TVLVideoCompressionItem_o_GetProperty_o_KeyFrames", SetLastError=true)]
	public static extern IntPtr VLCompression_o_TVLVideoCompressionItem_o_GetProperty_o_KeyFrames( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCompression_o_TVLVideoCompressionItem_o_SetProperty_o_KeyFrames", SetLastError=true)]
	public static extern void VLCompression_o_TVLVideoCompressionItem_o_SetProperty_o_KeyFrames( IntPtr _Instance, IntPtr _Value );
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCompression_o_TVLVideoCompressionItem_o_GetProperty_o_Compressor", SetLastError=true)]
	public static extern IntPtr VLCompression_o_TVLVideoCompressionItem_o_GetProperty_o_Compressor( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCompression_o_TVLVideoCompressionItem_o_SetProperty_o_Compressor", SetLastError=true)]
	public static extern void VLCompression_o_TVLVideoCompressionItem_o_SetProperty_o_Compressor( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCompression_o_TVLVideoCompressionItem_o_GetProperty_o_Quality", SetLastError=true)]
	public static extern UInt32 VLCompression_o_TVLVideoCompressionItem_o_GetProperty_o_Quality( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCompression_o_TVLVideoCompressionItem_o_SetProperty_o_Quality", SetLastError=true)]
	public static extern void VLCompression_o_TVLVideoCompressionItem_o_SetProperty_o_Quality( IntPtr _Instance, UInt32 _Value );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCompression_o_TVLVideoCompressionItem_o_GetProperty_o_Name", SetLastError=true)]
	public static extern IntPtr VLCompression_o_TVLVideoCompressionItem_o_GetProperty_o_Name( IntPtr _Instance );

	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCompression_o_TVLVideoCompressionItem_o_Method_o_GetFOURCC", SetLastError=true)]
	public static extern UInt32 VLCompression_o_TVLVideoCompressionItem_o_Method_o_GetFOURCC( IntPtr _Instance );
} // VideoCompressionItem

}

namespace Ixvotix.VideoLab
{
/// <summary>
/// Typed collection of VideoCompressionItem objects, with a designer collection editor attached.
/// </summary>
[System.ComponentModel.Editor( "VideoCompressionItemsCollectionEditor, Ixvotix.VideoLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
public class VideoCompressionItems : Vcl.VclCollectionProperty<VideoCompressionItem>
{
	static VideoCompressionItems()
	{
		Vcl.TGlobalMap.RegisterVclName( "TVLVideoCompressionItems", "Ixvotix.VideoLab.VideoCompressionItems");
	}
	public static void ____ForceInit____()
	{
	}

	/// <summary>
	/// The factory overrides build items for the generic base collection. Each one forwards to the
	/// VideoCompressionItem constructor with the same arguments.
	/// </summary>
	protected override VideoCompressionItem CreateInstance()
	{
		return new VideoCompressionItem();
	}

	/// <summary>
	/// Wraps an existing native item handle, with no container and so no storage.
	/// </summary>
	protected override VideoCompressionItem CreateInstance( IntPtr CollectionItem )
	{
		return new VideoCompressionItem( CollectionItem );
	}

	protected override VideoCompressionItem CreateInstance( Vcl.IVclContainer container, string property_name, VideoCompressionItem other )
	{
		return new VideoCompressionItem( container, property_name, other );
	}

	protected override VideoCompressionItem CreateInstance( Vcl.IVclContainer container, IntPtr handle, VideoCompressionItem other )
	{
		return new VideoCompressionItem( container, handle, other );
	}

	////////////////////// VideoCompressionItems /////////////////////////////////////
	public Ixvotix.VideoLab.VideoCompressionItem this[ int index ] 
	{
		get
		{
			return GetItem( index );
		}

		set
		{
			SetItem( index, value );
		}
	}

	internal VideoCompressionItem IntAdd()
	{
		return base.IntAdd();
	}

	public  void Insert( int index, VideoCompressionItem value )
	{
		base.Insert( index, value );
	}

	/// <summary>
	/// Adds count items through the base implementation.
	/// </summary>
	public override void Add( int count )
	{
		base.Add( count );
	}

	public  VideoCompressionItem Add()
	{
		return base.Add();
	}

	public  void Add( VideoCompressionItem value )
	{
		base.Add( value );
	}

	public  void AddRange( VideoCompressionItem[] value )
	{
		base.AddRange( value );
	}

	public  void Remove( VideoCompressionItem value )
	{
		base.Remove( value );
	}

	public  void Remove( int index )
	{
		base.Remove( index );
	}

	/// <summary>
	/// Hides the base IndexOf and searches the base List directly. It returns -1 when the item is
	/// absent.
	/// </summary>
	public new int IndexOf( VideoCompressionItem value ) { return List.IndexOf( value ); }

	/// <summary>
	/// Passes AList's native handle rather than the managed wrapper, so AList must not be null.
	/// AInfo is passed to native as-is.
	/// </summary>
	public  void GetAvailableCompressions(  Vcl.Strings AList,  Ixvotix.AudioLab.CompressionInfo AInfo )
	{
		Ixvotix.VideoLab.LocalImports.VideoCompressionItems.VLCompression_o_TVLVideoCompressionItems_o_Method_o_GetAvailableCompressions_o_TStrings_o_TMLCompressionInfo( Get_Own_Handle(), AList.Get_VCL_Handle(), AInfo );
	}
	/// <summary>
	/// The collection constructors add nothing of their own; all setup happens in the base.
	/// </summary>
	public VideoCompressionItems()
	{
	}
	public VideoCompressionItems( Vcl.IVclContainer container ) : base( container )
	{
	}
	public VideoCompressionItems( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
	{
	}
	public VideoCompressionItems( Vcl.IVclContainer container, string property_name, VideoCompressionItems other ) : base( container, property_name, other )
	{
	}
	public VideoCompressionItems( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
	{
	}
	public VideoCompressionItems( Vcl.IVclContainer container, IntPtr handle, VideoCompressionItems other ) : base( container, handle, other )
	{
	}
	public VideoCompressionItems( IntPtr handle ) : base( handle )
	{
	}
}
}

namespace Ixvotix.VideoLab.LocalImports
{

/// <summary>
/// Native entry point for listing available compressions. AList is a native strings handle, and
/// AInfo is marshalled by default rules.
/// </summary>
internal class VideoCompressionItems
{ 
	[DllImport( "VSVideoLabBasicPkgDXE8.bpl", EntryPoint="VLCompression_o_TVLVideoCompressionItems_o_Method_o_GetAvailableCompressions_o_TStrings_o_TMLCompressionInfo", SetLastError=true)]
	public static extern void VLCompression_o_TVLVideoCompressionItems_o_Method_o_GetAvailableCompressions_o_TStrings_o_TMLCompressionInfo( IntPtr _Instance, IntPtr AList, Ixvotix.AudioLab.CompressionInfo AInfo );
} // VideoCompressionItems

}
