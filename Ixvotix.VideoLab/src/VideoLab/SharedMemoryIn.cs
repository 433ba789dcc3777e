/*
 * Wraps a native shared-memory video input, exposing the share name and the connection timeout.
 * While no native instance handle exists, each property is written to a private temporary store.
 * Once a handle exists, it goes to the native instance through LocalImports.SharedMemoryIn.
 * Getters check the store first, then the native instance, then a fixed default.
 * VCL_PopulateStorage snapshots native values into the store and VCL_PopulateFromStorage replays
 * them. Constructors and MakeVCLInstance initialize through _VCL_InitializeDefaults, which loads
 * the package and opens the native instance.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.VideoLab.LocalImports;

namespace Ixvotix.VideoLab
{
[ToolboxItem( true )]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[TypeConverter( typeof( Vcl.VCLCopmonentConverter ))]
[Description("Receives video from another application trough a shared memory location.")]
[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.SharedMemoryIn.bmp" )]
public class SharedMemoryIn : Ixvotix.VideoLab.BasicVideoIn
{
    /// <summary>
    /// Non-null only while values are pending; null routes both properties through the native
    /// instance.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    static SharedMemoryIn()
    {
        // Maps the native class name to this type's full name before any instance is used.
        Vcl.TGlobalMap.RegisterVclName( "TVLSharedMemoryIn", "Ixvotix.VideoLab.SharedMemoryIn" );
    }

    /// <summary>
    /// Calling this empty method triggers the static constructor and its registration.
    /// </summary>
    public static new void ____ForceInit____ ()
    {
    }

    public override bool  Get_Has_Storage ()
    {
        bool _result = false;
        _result = !( __VCL_TMP_Storage__ == null );
        return _result;
    }

    public override void  VCL_PopulateStorage ( bool InvalidateHandle )
    {
        // Keeps an existing store intact; with a live handle both current native values are copied
        // in before the base stores its own.
        if( __VCL_TMP_Storage__ == null )
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                __VCL_TMP_Storage__.ShareName.Set( this.ShareName );
                __VCL_TMP_Storage__.Timeout.Set( this.Timeout );
            }
        }
        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void  VCL_PopulateFromStorage ()
    {
        nint _Instance = Get_Own_Handle();
        if( ( _Instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
        {
            // Clearing the field first makes each setter below take the native path rather than
            // refilling the store.
            __T_VCL_TMP_STORAGE__ t__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
            __VCL_TMP_Storage__ = null;
            if( t__VCL_TMP_Storage__.ShareName.IsAssigned() )
            {
                this.ShareName = t__VCL_TMP_Storage__.ShareName.Get();
            }
            if( t__VCL_TMP_Storage__.Timeout.IsAssigned() )
            {
                this.Timeout = t__VCL_TMP_Storage__.Timeout.Get();
            }
        }
        base.VCL_PopulateFromStorage();
    }

	/// <summary>
	/// Example: with no handle and nothing assigned, the getter returns "SharedMemoryVideo"; after
	/// assigning "Cam1" it returns "Cam1" from the store.
	/// </summary>
	[Browsable( true )]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[DefaultValue( "SharedMemoryVideo")]
	[Description("Specifies the name of the shared memory.")]
	public virtual string ShareName
	{
		get
		{
			return __VCL_Getter_ShareName( "SharedMemoryVideo" );
		}
		set
		{
			// The first write before a handle exists creates the store, so early values are held
			// until PopulateFromStorage.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.ShareName.Set( value );
				return;
			}
			// The string is marshalled as a UTF-16 pointer for the duration of the call.
			LocalImports.SharedMemoryIn.VLSharedMemoryIn_o_TVLSharedMemoryIn_o_SetProperty_o_ShareName( Get_Own_Handle(), value );
		}
	}

	protected string __VCL_Getter_ShareName(string _default_value_)
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.ShareName.IsAssigned() )
		{
			return __VCL_TMP_Storage__.ShareName.Get();
		}
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			// The native call returns a string pointer that VCL_GetStringFromInstance_Release
			// turns into a managed string.
			return Vcl.Imports.VCL_GetStringFromInstance_Release( LocalImports.SharedMemoryIn.VLSharedMemoryIn_o_TVLSharedMemoryIn_o_GetProperty_o_ShareName( Get_Own_Handle() ) );
		}
		return _default_value_;
	}

	/// <summary>
	/// Unit of the value is set by the native component; 10000 is returned whenever neither store
	/// nor handle supplies one.
	/// </summary>
	[Browsable( true )]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[DefaultValue( 10000)]
	[Description("Specifies the timeout after which an attempt to connect will be abandoned.")]
	public virtual int Timeout
	{
		get
		{
			return __VCL_Getter_Timeout( 10000 );
		}
		set
		{
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.Timeout.Set( value );
				return;
			}
			LocalImports.SharedMemoryIn.VLSharedMemoryIn_o_TVLSharedMemoryIn_o_SetProperty_o_Timeout( Get_Own_Handle(), value );
		}
	}

	protected int __VCL_Getter_Timeout(int _default_value_)
	{
		// An assigned store value wins even when a handle exists, so pending writes are visible
		// before they are applied.
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Timeout.IsAssigned() )
		{
			return __VCL_TMP_Storage__.Timeout.Get();
		}
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			return LocalImports.SharedMemoryIn.VLSharedMemoryIn_o_TVLSharedMemoryIn_o_GetProperty_o_Timeout( Get_Own_Handle() );
		}
		return _default_value_;
	}

    public override void  VCL_DestroyIntStorage ()
    {
        // Only this class's pending values are dropped here; the base clears its own.
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }

    public override void  MakeVCLInstance ( bool FromAddRange )
    {
        // Skipped while m_InUpdate is nonzero; outside the add-range path pending values are
        // discarded after reinitializing.
        if( m_InUpdate == 0 )
        {
            _VCL_InitializeDefaults( false, false );
            if( !FromAddRange )
            {
                VCL_DestroyIntStorage();
            }
        }
    }

    // Constructors
    public SharedMemoryIn () : base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public SharedMemoryIn ( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
        // Raising m_InUpdate makes OpenVcl's third argument false unless m_FromDesignMode is set.
        m_InUpdate ++;
        _VCL_InitializeDefaults( !( root == null ), false );
        m_InUpdate --;
    }

    public SharedMemoryIn ( System.ComponentModel.IContainer container ) : base( container, null, false )
    {
        m_InUpdate ++;
        _VCL_InitializeDefaults( !( container == null ), false );
        m_InUpdate --;
    }

    public SharedMemoryIn ( bool FormInitSection ) : base( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public SharedMemoryIn ( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
    {
        // Counts m_InLayerUpdate instead, leaving the m_InUpdate-based OpenVcl flag untouched.
        m_InLayerUpdate ++;
        _VCL_InitializeDefaults( !( root == null ), false );
        m_InLayerUpdate --;
    }

    /// <summary>
    /// Defers all initialization to the caller.
    /// </summary>
    protected SharedMemoryIn ( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }


    static nint _LoadVCLLibrary_()
    {
        nint _result;
        // The handle is discarded by callers; the call is made for its loading effect.
        _result = Ixvotix.VideoLab.Package.Get_Package();
        return _result;
    }

    protected void _VCL_InitializeDefaults ( bool FormInitSection, bool Opened )
    {
        _LoadVCLLibrary_();
        if( ! Opened )
        {
            OpenVcl( "TVLSharedMemoryIn", FormInitSection, ( ( m_FromDesignMode ) || ( m_InUpdate == 0 ) ), false );
        }
        // The base always receives Opened as true, since the instance is open by this point.
        base._VCL_InitializeDefaults( FormInitSection, true );
    }


    private class __T_VCL_TMP_STORAGE__
    {
        /// <summary>
        /// Unassigned slots fall through to the native value or the default.
        /// </summary>
        public VclTmpStorage<string> ShareName;
        public VclTmpStorage<int> Timeout;
    }
}
}

namespace Ixvotix.VideoLab.LocalImports
{
    /// <summary>
    /// Entry points taking the native instance handle first; SetLastError makes the runtime keep
    /// the last Win32 error after each call.
    /// </summary>
    class SharedMemoryIn
    {
        [DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)]
        public extern static nint VLSharedMemoryIn_o_TVLSharedMemoryIn_o_GetProperty_o_ShareName(nint _Instance);

        [DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)]
        public extern static void VLSharedMemoryIn_o_TVLSharedMemoryIn_o_SetProperty_o_ShareName(nint _Instance, [MarshalAs( UnmanagedType.LPWStr )] string _Value);

        [DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)]
        public extern static int VLSharedMemoryIn_o_TVLSharedMemoryIn_o_GetProperty_o_Timeout(nint _Instance);

        [DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)]
        public extern static void VLSharedMemoryIn_o_TVLSharedMemoryIn_o_SetProperty_o_Timeout(nint _Instance, int _Value);

    }
}
