/*
 * Wraps a native TVLSharedMemoryOut video output object as a .NET component, forwarding ShareName,
 * Timeout and an Error event through P/Invoke entry points in the package library. While no native
 * handle exists, property writes go to a private temporary storage object. Reads take a stored
 * value first, then the native property, then a built-in default. VCL_PopulateStorage snapshots
 * native values into that storage, and VCL_PopulateFromStorage replays the assigned ones onto the
 * handle and re-attaches the error callback. The nested LocalImports class holds the raw entry
 * points and the dispatcher that binds the native OnError slot to managed handlers.
 */
using System;
using System.Drawing;
using System.ComponentModel;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
internal class
	SharedMemoryOut
{
	[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLSharedMemoryOut_o_TVLSharedMemoryOut_o_GetProperty_o_ShareName", SetLastError=true )]
	public extern static IntPtr
		VLSharedMemoryOut_o_TVLSharedMemoryOut_o_GetProperty_o_ShareName( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLSharedMemoryOut_o_TVLSharedMemoryOut_o_SetProperty_o_ShareName", SetLastError=true )]
	public extern static void
		VLSharedMemoryOut_o_TVLSharedMemoryOut_o_SetProperty_o_ShareName( IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs( System.Runtime.InteropServices.UnmanagedType.LPWStr )] string _Value );

	[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLSharedMemoryOut_o_TVLSharedMemoryOut_o_GetProperty_o_Timeout", SetLastError=true )]
	public extern static int
		VLSharedMemoryOut_o_TVLSharedMemoryOut_o_GetProperty_o_Timeout( IntPtr _Instance );

	[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLSharedMemoryOut_o_TVLSharedMemoryOut_o_SetProperty_o_Timeout", SetLastError=true )]
	public extern static void
		VLSharedMemoryOut_o_TVLSharedMemoryOut_o_SetProperty_o_Timeout( IntPtr _Instance, int _Value );


	/// <summary>
	/// Binds the base error-event handler to this component's native OnError slot: RegisterDelegate
	/// passes the callback and its instance pointer to the native setter, and ClearDelegate removes
	/// it.
	/// </summary>
	internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
	{
		[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLSharedMemoryOut_o_TVLSharedMemoryOut_o_SetProperty_o_OnError", SetLastError=true )]
		private extern static IntPtr
			VLSharedMemoryOut_o_TVLSharedMemoryOut_o_SetProperty_o_OnError( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

		[System.Runtime.InteropServices.DllImport( Package.FilePath, EntryPoint="VLSharedMemoryOut_o_TVLSharedMemoryOut_o_ClearProperty_o_OnError", SetLastError=true )]
		private extern static void
			VLSharedMemoryOut_o_TVLSharedMemoryOut_o_ClearProperty_o_OnError( IntPtr _Instance );

		/// <summary>
		/// The owner handed to the base is the SharedMemoryOut whose _VCL_InitializeDefaults
		/// created this dispatcher.
		/// </summary>
		public
			__t_VCL_OnError( Object			aOwner ) : base( aOwner ) {}

		protected override void RegisterDelegate( IntPtr aVCLHandle, Ixvotix.BasicLab._TSLErrorEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			VLSharedMemoryOut_o_TVLSharedMemoryOut_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			VLSharedMemoryOut_o_TVLSharedMemoryOut_o_ClearProperty_o_OnError( aVCLHandle );
		}
	}
}
}
}

namespace  Ixvotix.VideoLab
{
[ System.ComponentModel.TypeConverter( typeof( Vcl.VCLCopmonentConverter ) ) ]
[
	System.ComponentModel.Description( "Sends video to other applications trough a shared memory location." ),
	System.ComponentModel.Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" ),
	System.ComponentModel.ToolboxItem( true ),
	System.Drawing.ToolboxBitmap( typeof( global::LPResFinder ), @"Ixvotix.VideoLab.SharedMemoryOut.bmp" )
]

public class
	SharedMemoryOut : BasicVideoOut
{
	/// <summary>
	/// Pairs the managed multicast Error delegate (Value) with the dispatcher (Dispatch) that
	/// mirrors it onto the native callback.
	/// </summary>
	private Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, LocalImports.SharedMemoryOut.__t_VCL_OnError>	__m_VCL_OnError;
	/// <summary>
	/// Holds property values while values are kept outside the native object; when null, reads and
	/// writes go straight to the native object.
	/// </summary>
	private __T_VCL_TMP_STORAGE__	__VCL_TMP_Storage__;

	static
		SharedMemoryOut()
    {
		// Maps the native class name to this .NET type name; it runs once, before the first use of
		// the type.
		Vcl.TGlobalMap.RegisterVclName( "TVLSharedMemoryOut", "Ixvotix.VideoLab.SharedMemoryOut" );
    }

	/// <summary>
	/// Calling this empty static method is enough to make the runtime run the static constructor
	/// and its name registration.
	/// </summary>
	public
		static void ____ForceInit____() {}

	public override bool
		Get_Has_Storage()
	{
		return __VCL_TMP_Storage__ != null;
	}

	public override void
		VCL_PopulateStorage(
		bool	InvalidateHandle )
	{
		// An existing storage object is kept as it is, so values written before a handle existed
		// are not overwritten by native ones.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ TempValue = new __T_VCL_TMP_STORAGE__();

			// Without a handle the new storage stays empty, so the getters fall back to their
			// defaults.
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				TempValue.ShareName.Set( ShareName );
				TempValue.Timeout.Set( Timeout );
			}

			__VCL_TMP_Storage__ = TempValue;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
	}

	public override void
		VCL_PopulateFromStorage()
	{
		IntPtr	ThisHandle = Get_Own_Handle();
		// With a handle present, CheckReff later in this block hands the current Error handlers to
		// the dispatcher for that handle, even when there is no storage to replay.
		if( ThisHandle != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				__T_VCL_TMP_STORAGE__ TempStorage = __VCL_TMP_Storage__;
				// Storage is cleared before replaying, so the setters below find no storage and
				// write through to the native object instead of back into storage.
				__VCL_TMP_Storage__ = null;

				// Only assigned values are replayed; if only Timeout = 500 was set, ShareName
				// keeps the native object's own value.
				if( TempStorage.ShareName.IsAssigned() )
					ShareName = TempStorage.ShareName.Get();

				if( TempStorage.Timeout.IsAssigned() )
					Timeout = TempStorage.Timeout.Get();
			}

			( ( Vcl._VCLBasicEventHandler_< Ixvotix.BasicLab.ErrorEvent > ) __m_VCL_OnError.Dispatch ).CheckReff( ThisHandle, __m_VCL_OnError.Value );
		}

		base.VCL_PopulateFromStorage();
	}

	[
		System.ComponentModel.Description( "Occurs on Shared Memory error." )
	]
	/// <summary>
	/// Occurs on Shared Memory error.
	/// </summary>
	public event Ixvotix.BasicLab.ErrorEvent Error
	{
		add
		{
			// Value is updated before AddReff, so the dispatcher receives the full combined
			// handler list together with the current handle.
			__m_VCL_OnError.Value += value;
			( ( Vcl._VCLBasicEventHandler_< Ixvotix.BasicLab.ErrorEvent > ) __m_VCL_OnError.Dispatch ).AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
		}
		remove
		{
			// Same order on removal: RemoveReff receives the list without the removed handler.
			__m_VCL_OnError.Value -= value;
			( ( Vcl._VCLBasicEventHandler_< Ixvotix.BasicLab.ErrorEvent > ) __m_VCL_OnError.Dispatch ).RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
		}
	}

	[
		System.ComponentModel.Description( "Specifies the name of the shared memory." ),
		System.ComponentModel.Browsable( true ),
		System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ),
		System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design" , typeof( System.Drawing.Design.UITypeEditor ) ), // For Editor
		System.ComponentModel.DefaultValue( "SharedMemoryVideo" )
	]
	/// <summary>
	/// Specifies the name of the shared memory.
	/// </summary>

	public virtual string ShareName
	{
		get
		{
			return __VCL_Getter_ShareName( "SharedMemoryVideo" );
		}

		set
		{
			// The first write with no handle creates storage; ShareName = "Cam1" is held there and
			// reaches the native object only in VCL_PopulateFromStorage.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			// Storage takes the write even when a handle exists, as between VCL_PopulateStorage
			// and VCL_PopulateFromStorage.
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.ShareName.Set( value );
				return;
			}

			LocalImports.SharedMemoryOut.VLSharedMemoryOut_o_TVLSharedMemoryOut_o_SetProperty_o_ShareName( Get_Own_Handle(), value );
		}
	}

	protected string
		__VCL_Getter_ShareName( string	_default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.ShareName.IsAssigned() )
				return __VCL_TMP_Storage__.ShareName.Get();
		}

		// The native getter returns a pointer, which VCL_GetStringFromInstance_Release turns into
		// the returned managed string.
		if( Get_Own_Handle() != IntPtr.Zero )
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.SharedMemoryOut.VLSharedMemoryOut_o_TVLSharedMemoryOut_o_GetProperty_o_ShareName( Get_Own_Handle() ) );

		return _default_value_;
	}


	[
		System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible ),
		System.ComponentModel.Browsable( true ),
		System.ComponentModel.Description( "Specifies the timeout after which an attempt to send to a client will be abandoned." ),
		System.ComponentModel.DefaultValue( 1000 ),
		System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design" , typeof( System.Drawing.Design.UITypeEditor ) ) // For Editor
	]

	/// <summary>
	/// Specifies the timeout after which an attempt to send to a client will be abandoned.
	/// </summary>
	public virtual Int32	Timeout
	{
		get
		{
			return __VCL_Getter_Timeout( 1000 );
		}

		set
		{
			// Routing matches ShareName: a Timeout of 500 set before a handle exists reads back as
			// 500 from storage, while an unassigned Timeout with no handle reads as the default
			// 1000.
			if( Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null )
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Timeout.Set( value );
				return;
			}

			LocalImports.SharedMemoryOut.VLSharedMemoryOut_o_TVLSharedMemoryOut_o_SetProperty_o_Timeout( Get_Own_Handle(), value );
		}
	}

	protected Int32
		__VCL_Getter_Timeout( Int32	_default_value_ )
	{
		if( __VCL_TMP_Storage__ != null )
		{
			if( __VCL_TMP_Storage__.Timeout.IsAssigned() )
				return __VCL_TMP_Storage__.Timeout.Get();
		}

		if( Get_Own_Handle() != IntPtr.Zero )
			return LocalImports.SharedMemoryOut.VLSharedMemoryOut_o_TVLSharedMemoryOut_o_GetProperty_o_Timeout( Get_Own_Handle() );

		return _default_value_;
	}

	public override void
		VCL_DestroyIntStorage()
	{
		// Drops pending values without applying them, then lets the base release its own storage.
		__VCL_TMP_Storage__ = null;

		base.VCL_DestroyIntStorage();
	}

	public override void
		MakeVCLInstance(
		bool	FromAddRange )
	{
		// Does nothing while a constructor or update holds m_InUpdate above zero.
		if( m_InUpdate != 0 )
			return;

		_VCL_InitializeDefaults( false, false );

		// An add-range call keeps storage for a later replay. Otherwise stored values are
		// discarded after the native object is opened.
		if( FromAddRange )
			return;

		VCL_DestroyIntStorage();
	}

	public
		SharedMemoryOut() : base( null, null, true  )
	{
		_VCL_InitializeDefaults( false, false );
	}

	public
		SharedMemoryOut( System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate makes the OpenVcl flag m_FromDesignMode || m_InUpdate == 0 false
		// unless in design mode; the counter is restored afterwards.
		++m_InUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InUpdate;
	}

	public
		SharedMemoryOut( System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		++m_InUpdate;
		_VCL_InitializeDefaults( container != null, false );
		--m_InUpdate;
	}

	public
		SharedMemoryOut( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public
		SharedMemoryOut( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// This overload raises m_InLayerUpdate instead of m_InUpdate, so the OpenVcl flag follows
		// m_InUpdate as it already stands.
		++m_InLayerUpdate;
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Does no initialization of its own; the native object is opened only if
	/// _VCL_InitializeDefaults is called later.
	/// </summary>
	protected
		SharedMemoryOut(
		System.ComponentModel.IContainer container,
		System.ComponentModel.IComponent root,
		bool 					from_default
	 ) : base( container, root, from_default )
	{}

	static private IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		IntPtr	LibraryHandle = _LoadVCLLibrary_();

		// Opened true skips OpenVcl for callers that have already opened the native object. The
		// base is always passed true, so it does not open the object again.
		if( !Opened )
			base.OpenVcl( "TVLSharedMemoryOut", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

		base._VCL_InitializeDefaults( FormInitSection, true );

		// Each call creates a new dispatcher, replacing any earlier one.
		__m_VCL_OnError.Dispatch = new LocalImports.SharedMemoryOut.__t_VCL_OnError( this );
	}

	private void VCL_Int_ReleaseDelegates()
	{
		IntPtr	ThisHandle = Get_Own_Handle();

		// The null check makes repeat calls harmless, because after the first call Dispatch is
		// null.
		if( __m_VCL_OnError.Dispatch != null )
		{
			( ( Vcl._VCLBasicEventHandler_< Ixvotix.BasicLab.ErrorEvent > ) __m_VCL_OnError.Dispatch ).ClearReff( ThisHandle );
			__m_VCL_OnError.Dispatch.Dispose();
			__m_VCL_OnError.Dispatch = null;
		}
	}

    protected override void
		VCL_ReleaseDelegates()
    {
		VCL_Int_ReleaseDelegates();


		base.VCL_ReleaseDelegates();
    }


	/// <summary>
	/// Passes false, so __INT_Disposed skips releasing the managed delegates and dispatcher.
	/// </summary>
	~SharedMemoryOut()
	{
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		// Only an explicit dispose detaches the native callback and disposes the dispatcher.
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}
		
		base.__INT_Disposed( disposing );
	}

	/// <summary>
	/// Each field records whether it was assigned, which lets the getters and
	/// VCL_PopulateFromStorage tell an unset value from a set one.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public Vcl.VclTmpStorage<string>	ShareName;
		public Vcl.VclTmpStorage<Int32>	Timeout;
	}
}
}
