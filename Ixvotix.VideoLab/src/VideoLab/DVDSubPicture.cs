/*
 * Exposes a native DVD sub-picture object as a component that owns three child settings objects
 * (Enabled, DefaultLanguage, SubPictureStreams) and a StreamChange event. Init creates the
 * children, either fresh or copied from another instance, and binds the streams object to a native
 * child handle only when this object has a handle. When a handle arrives, VCL_PopulateFromStorage
 * rebuilds the streams object against the native child and registers the event again. Property
 * setters replace and dispose the old child, and disposal releases the native callback before
 * disposing all three children.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Runtime.InteropServices;

using Vcl;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
/// <summary>
/// Native entry points: the getters and setters take the owner's instance handle, and the getters
/// return child object handles.
/// </summary>
internal class DVDSubPicture
{
	/// <summary>
	/// Dispatcher that connects the managed StreamChange delegate to the native callback slot; the
	/// base class decides when RegisterDelegate and ClearDelegate run.
	/// </summary>
	internal class __t_VCL_OnStreamChange: _TVLDVDSubPictureChangeNotify_EventHandler_
	{
		#region DLL Import
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		static extern IntPtr VLDVDPlayer_o_TVLDVDSubPicture_o_SetProperty_o_OnStreamChange( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );
		[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
		static extern void VLDVDPlayer_o_TVLDVDSubPicture_o_ClearProperty_o_OnStreamChange( IntPtr _Instance);
		#endregion DLL Import

		public __t_VCL_OnStreamChange( Object aOwner ): base( aOwner )
		{
		}

		protected override void 	RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			VLDVDPlayer_o_TVLDVDSubPicture_o_SetProperty_o_OnStreamChange( aVCLHandle, aDelegate, aInstance );
		}

		protected 	override void 	ClearDelegate( IntPtr aVCLHandle )
		{
			VLDVDPlayer_o_TVLDVDSubPicture_o_ClearProperty_o_OnStreamChange( aVCLHandle );
		}

	}
	#region DLL Import
	[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
	public static extern IntPtr VLDVDPlayer_o_TVLDVDSubPicture_o_GetProperty_o_Enabled( IntPtr _Instance );

	[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
	public static extern void VLDVDPlayer_o_TVLDVDSubPicture_o_SetProperty_o_Enabled( IntPtr _Instance, IntPtr _Value );

	[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
	public static extern IntPtr VLDVDPlayer_o_TVLDVDSubPicture_o_GetProperty_o_DefaultLanguage( IntPtr _Instance );

	[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
	public static extern void VLDVDPlayer_o_TVLDVDSubPicture_o_SetProperty_o_DefaultLanguage( IntPtr _Instance, IntPtr _Value );

	[DllImport("VSVideoLabPkgDXE8.bpl", SetLastError=true)]
	public static extern IntPtr VLDVDPlayer_o_TVLDVDSubPicture_o_GetProperty_o_SubPictureStreams( IntPtr _Instance );
	#endregion DLL Import
}
}

[System.ComponentModel.Description("DVD sub picture class.")]
[ToolboxItem(false)]
public class DVDSubPicture: Ixvotix.VideoLab.DVDBasicItem
{
	/// <summary>
	/// Value holds the managed multicast delegate, and Dispatch keeps the native registration for
	/// it.
	/// </summary>
	private VclEventStorage< DVDSubPictureChangeNotify, LocalImports.DVDSubPicture.__t_VCL_OnStreamChange > __m_VCL_OnStreamChange;

	#region VCL

	private	DVDSubPictureEnabled __m_VCL_Enabled;

	private	DVDDefaultSubPictureLanguage __m_VCL_DefaultLanguage;

	private	DVDSubPictureStreams __m_VCL_SubPictureStreams;
	#endregion VCL

	#region Fake Constructors
	private void _VCL_InitMembers( IVclContainer container, DVDSubPicture other )
	{
		// The dispatcher is created before the children so event plumbing exists in every
		// construction path.
		__m_VCL_OnStreamChange.Dispatch = new LocalImports.DVDSubPicture.__t_VCL_OnStreamChange( this );

		#region VCL
		if( other != null )
		{
			__m_VCL_Enabled = new DVDSubPictureEnabled( this, "Enabled", other.Enabled );
			__m_VCL_DefaultLanguage = new DVDDefaultSubPictureLanguage( this, "DefaultLanguage", other.DefaultLanguage );
			// Without a handle the streams object is created with IntPtr.Zero and stays unbound
			// until VCL_PopulateFromStorage rebuilds it.
			if( Get_Own_Handle() != IntPtr.Zero )
				__m_VCL_SubPictureStreams = new DVDSubPictureStreams( this, LocalImports.DVDSubPicture.VLDVDPlayer_o_TVLDVDSubPicture_o_GetProperty_o_SubPictureStreams( Get_Own_Handle() ), other.SubPictureStreams );
			else
				__m_VCL_SubPictureStreams = new DVDSubPictureStreams( this, IntPtr.Zero, other.SubPictureStreams );
		}
		else
		{
			__m_VCL_Enabled = new DVDSubPictureEnabled( this, "Enabled" );
			__m_VCL_DefaultLanguage = new DVDDefaultSubPictureLanguage( this, "DefaultLanguage" );
			if( Get_Own_Handle() != IntPtr.Zero )
				__m_VCL_SubPictureStreams = new DVDSubPictureStreams( this, LocalImports.DVDSubPicture.VLDVDPlayer_o_TVLDVDSubPicture_o_GetProperty_o_SubPictureStreams( Get_Own_Handle() ));
			else
				__m_VCL_SubPictureStreams = new DVDSubPictureStreams( this, IntPtr.Zero );
		}
		#endregion VCL
	}
	#endregion Fake Constructors


	#region VCL
	public	override void	VCL_PopulateFromStorage()
	{
		IntPtr	Handle = Get_Own_Handle();
		if( Handle != IntPtr.Zero )
		{
		// The old instance is kept so it can be disposed after the new one has copied from it.
		// Remove_VCL_Child runs first so the container stops tracking the old child.
		IDisposable TempItem = __m_VCL_SubPictureStreams;
		Remove_VCL_Child( __m_VCL_SubPictureStreams );
		// The last argument is still the old instance, because the field is only reassigned after
		// the constructor returns, so its settings carry over to the natively bound object.
		__m_VCL_SubPictureStreams = new DVDSubPictureStreams( this, LocalImports.DVDSubPicture.VLDVDPlayer_o_TVLDVDSubPicture_o_GetProperty_o_SubPictureStreams( Handle ), __m_VCL_SubPictureStreams );
		Vcl.VclProperty.DisposeElement<System.IDisposable>( ref TempItem );
		// Re-registers any handlers added before the handle existed against the now-available
		// native object.
		__m_VCL_OnStreamChange.Dispatch.CheckReff( Handle, __m_VCL_OnStreamChange.Value );
		}

		base.VCL_PopulateFromStorage();
	}
	#endregion VCL


	#region Events
	[System.ComponentModel.Description("On subpicture stream number change event.")]
	public event DVDSubPictureChangeNotify StreamChange
	{ 
		add
		{
			// The managed delegate is updated first, then the combined delegate is handed to the
			// dispatcher with the current handle.
			__m_VCL_OnStreamChange.Value += value;
			__m_VCL_OnStreamChange.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStreamChange.Value );
		}

		remove
		{
			__m_VCL_OnStreamChange.Value -= value;
			// The remaining combined delegate is passed, which may be null after the last handler
			// is removed.
			__m_VCL_OnStreamChange.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStreamChange.Value );
		}
	}
	#endregion Events

	#region VCL
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) )]
	[System.ComponentModel.Description("Allows to enable or disable the subpicture.")]
	public	virtual	DVDSubPictureEnabled Enabled
	{
		get
		{
			return __m_VCL_Enabled;
		}

		set
		{
			IDisposable TempItem = __m_VCL_Enabled;
			Remove_VCL_Child( __m_VCL_Enabled );
			// A new child owned by this object is built from the value; the caller's instance is
			// not kept.
			__m_VCL_Enabled = new DVDSubPictureEnabled( this, "Enabled", value );
			Vcl.VclProperty.DisposeElement<System.IDisposable>( ref TempItem );
			// The passed-in object is disposed, so callers must not use it after assignment.
			value.Dispose();
		}
	}
	#endregion VCL

	#region VCL
	[Browsable( true )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) )]
	[System.ComponentModel.Description("Allows access to the DefaultLanguage settings of the subpicture.")]
	public	virtual	DVDDefaultSubPictureLanguage DefaultLanguage
	{
		get
		{
			return __m_VCL_DefaultLanguage;
		}

		set
		{
			IDisposable TempItem = __m_VCL_DefaultLanguage;
			Remove_VCL_Child( __m_VCL_DefaultLanguage );
			__m_VCL_DefaultLanguage = new DVDDefaultSubPictureLanguage( this, "DefaultLanguage", value );
			Vcl.VclProperty.DisposeElement<System.IDisposable>( ref TempItem );
			// Same ownership rule as Enabled: the assigned object is copied, then disposed.
			value.Dispose();
		}
	}
	#endregion VCL

	#region VCL
	[Browsable( false )]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
	[System.ComponentModel.Description("Allows access to the subpicture streams settings.")]
	public	virtual	DVDSubPictureStreams SubPictureStreams
	{
		get
		{
			return __m_VCL_SubPictureStreams;
		}
	}
	#endregion VCL

	#region VCL

	/// <summary>
	/// Propagates to each child so none keeps buffered values.
	/// </summary>
	public	override void	VCL_DestroyIntStorage()
	{
		__m_VCL_Enabled.VCL_DestroyIntStorage();
		__m_VCL_DefaultLanguage.VCL_DestroyIntStorage();
		__m_VCL_SubPictureStreams.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}
	#endregion VCL
		#region Constructor & Destructor
	public	DVDSubPicture() : base( )
	{
		_VCL_InitMembers( null, null );
	}

	public	DVDSubPicture( IVclContainer container ): base( container )
	{
		_VCL_InitMembers( container, null );
	}

	public	DVDSubPicture( IVclContainer container, string property_name ): base( container, property_name )
	{
		_VCL_InitMembers( container, null );
	}

	public	DVDSubPicture( IVclContainer container, string property_name, DVDSubPicture other ): base( container, property_name, other )
	{
		_VCL_InitMembers( container, other );
	}

	public	DVDSubPicture( IVclContainer container, IntPtr handle ): base( container, handle )
	{
		_VCL_InitMembers( container, null );
	}

	public	DVDSubPicture( IVclContainer container, IntPtr handle, DVDSubPicture other ): base( container, handle, other )
	{
		_VCL_InitMembers( container, other );
	}

	public	DVDSubPicture( IntPtr handle ): base( handle )
	{
		_VCL_InitMembers( null, null );
	}
	#endregion Constructor & Destructor

	#region VCL Events
	/// <summary>
	/// Clears the native callback, then disposes and nulls the dispatcher, so a second call does
	/// nothing.
	/// </summary>
	private	void VCL_Int_ReleaseDelegates()
	{
		IntPtr Handle = Get_Own_Handle();
		if( __m_VCL_OnStreamChange.Dispatch != null )
		{
			__m_VCL_OnStreamChange.Dispatch.ClearReff( Handle );
			__m_VCL_OnStreamChange.Dispatch.Dispose();
			__m_VCL_OnStreamChange.Dispatch = null;
		}

	}

	~DVDSubPicture()
	{
		// Finalizer path calls Dispose(false).
		Dispose( false );
	}

	#endregion VCL Events

	protected override void __INT_Disposed( bool disposing )
	{
		// Delegates are released only on explicit disposal; the three children are disposed on
		// both paths.
		if( disposing )
			VCL_Int_ReleaseDelegates();

		#region VCL
		Vcl.VclProperty.DisposeElement<Ixvotix.VideoLab.DVDSubPictureEnabled>( ref __m_VCL_Enabled );
		Vcl.VclProperty.DisposeElement<Ixvotix.VideoLab.DVDDefaultSubPictureLanguage>( ref __m_VCL_DefaultLanguage );
		Vcl.VclProperty.DisposeElement<Ixvotix.VideoLab.DVDSubPictureStreams>( ref __m_VCL_SubPictureStreams );
		#endregion VCL

		base.__INT_Disposed( disposing );
	}

    static DVDSubPicture()
    {
      // Maps the native class name to this managed type.
      TGlobalMap.RegisterVclName( "TVLDVDSubPicture", "Ixvotix.VideoLab.DVDSubPicture" );
    }

    /// <summary>
    /// Empty body; calling it makes the runtime run the static registration.
    /// </summary>
    public static void ____ForceInit____ ()
    {
    }
}
}
