/*
 * Wraps a native screen-capture component for use in .NET forms and designers, exposing an output
 * image size, a capture region and a cursor-recording flag. While there is no native instance
 * handle, RecordCursor is kept in a private temporary store. Once a handle exists, it is read and
 * written through the P/Invoke entry points in LocalImports.ScreenCapture. VCL_PopulateStorage and
 * VCL_PopulateFromStorage move the value between the store and the native instance. ImageSize and
 * Region are child wrapper objects that every _VCL_InitializeDefaults call rebuilds and that are
 * disposed with the component.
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
[Description("Captures Video from the screen.")]
[ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.ScreenCapture.bmp" )]
public class ScreenCapture : Ixvotix.VideoLab.CommonGen
{
    /// <summary>
    /// Holds values assigned while no native handle exists; null means RecordCursor goes straight
    /// to and from the native instance.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    static ScreenCapture()
    {
        // Maps the native class name to this type's full name before any instance member runs.
        Vcl.TGlobalMap.RegisterVclName( "TVLScreenCapture", "Ixvotix.VideoLab.ScreenCapture" );
    }

    /// <summary>
    /// Calling this empty static method makes the runtime run the static constructor, and with it
    /// the name registration.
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

    /// <summary>
    /// The store is created only if absent, so pending values are kept; with a live handle the
    /// current native RecordCursor is copied in before the base class stores its own properties.
    /// </summary>
    public override void  VCL_PopulateStorage ( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                __VCL_TMP_Storage__.RecordCursor.Set( this.RecordCursor );
            }
        }
        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void  VCL_PopulateFromStorage ()
    {
        nint _Instance = Get_Own_Handle();
        if( ( _Instance != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
        {
            // Detaching the store before assigning means the RecordCursor setter sees a handle and
            // a null store and forwards the value to the native instance instead of writing it
            // back into the store.
            __T_VCL_TMP_STORAGE__ t__VCL_TMP_Storage__ = __VCL_TMP_Storage__;
            __VCL_TMP_Storage__ = null;
            if( t__VCL_TMP_Storage__.RecordCursor.IsAssigned() )
            {
                this.RecordCursor = t__VCL_TMP_Storage__.RecordCursor.Get();
            }
        }
        base.VCL_PopulateFromStorage();
    }

	/// <summary>
	/// Output-size wrapper; replaced on every defaults initialization and disposed in
	/// __INT_Disposed.
	/// </summary>
	private CaptureOutputSize __m_VCL_ImageSize;
	[Browsable( true )]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("The desired output image size.")]
	public virtual CaptureOutputSize ImageSize
	{
		get
		{
			return __m_VCL_ImageSize;
		}
		set
		{
			// The old wrapper is detached as a child before the replacement is built from value
			// and disposed only afterwards; the assigned object itself is then disposed, so
			// callers must not reuse it.
			System.IDisposable tempStorage = __m_VCL_ImageSize;
			Remove_VCL_Child( __m_VCL_ImageSize );
			__m_VCL_ImageSize = new Ixvotix.VideoLab.CaptureOutputSize( this, "ImageSize", value );
			VclProperty.DisposeElement<System.IDisposable>( ref tempStorage );
			value.Dispose();
		}
	}

	private CaptureRegion __m_VCL_Region;
	[Browsable( true )]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[Description("Specifies the capture region.")]
	public virtual CaptureRegion Region
	{
		get
		{
			return __m_VCL_Region;
		}
		set
		{
			// Same replace-then-dispose order as ImageSize; the assigned object is disposed once
			// its contents are taken.
			System.IDisposable tempStorage = __m_VCL_Region;
			Remove_VCL_Child( __m_VCL_Region );
			__m_VCL_Region = new Ixvotix.VideoLab.CaptureRegion( this, "Region", value );
			VclProperty.DisposeElement<System.IDisposable>( ref tempStorage );
			value.Dispose();
		}
	}

	/// <summary>
	/// Example: setting false with no handle creates the store and keeps false there; the getter
	/// then returns false, and PopulateFromStorage later passes false to the native instance.
	/// </summary>
	[Browsable( true )]
	[Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor))]
	[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
	[DefaultValue( (bool)(true) )]
	[Description("Specifies if the cursor icon will be captured.")]
	public virtual bool RecordCursor
	{
		get
		{
			return __VCL_Getter_RecordCursor( true );
		}
		set
		{
			// A store is created on the first write before the native instance opens, so such
			// writes are kept rather than dropped.
			if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
			{
				__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			}
			if( __VCL_TMP_Storage__ != null )
			{
				__VCL_TMP_Storage__.RecordCursor.Set( value );
				return;
			}
			// Reached only when a handle exists and no store is pending.
			LocalImports.ScreenCapture.VLScreenCapture_o_TVLScreenCapture_o_SetProperty_o_RecordCursor( Get_Own_Handle(), value );
		}
	}

	/// <summary>
	/// Lookup order is an assigned stored value, then the native instance, then the supplied
	/// default (true from the property getter).
	/// </summary>
	protected bool __VCL_Getter_RecordCursor(bool _default_value_)
	{
		if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.RecordCursor.IsAssigned() )
		{
			return (bool)(__VCL_TMP_Storage__.RecordCursor.Get());
		}
		if( Get_Own_Handle() != IntPtr.Zero )
		{
			return LocalImports.ScreenCapture.VLScreenCapture_o_TVLScreenCapture_o_GetProperty_o_RecordCursor( Get_Own_Handle() );
		}
		return _default_value_;
	}

    public override void  VCL_DestroyIntStorage ()
    {
        __VCL_TMP_Storage__ = null;
        // Pending values held by both child wrappers are dropped along with this class's own
        // store.
        __m_VCL_ImageSize.VCL_DestroyIntStorage();
        __m_VCL_Region.VCL_DestroyIntStorage();
        base.VCL_DestroyIntStorage();
    }

    public override void  MakeVCLInstance ( bool FromAddRange )
    {
        // Does nothing while m_InUpdate is nonzero; otherwise reinitializes, and outside the
        // add-range path discards pending stored values afterwards.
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
    public ScreenCapture () : base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public ScreenCapture ( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
        // With m_InUpdate raised, OpenVcl's third argument is false unless m_FromDesignMode is
        // set; FormInitSection is true exactly when root is non-null.
        m_InUpdate ++;
        _VCL_InitializeDefaults( !( root == null ), false );
        m_InUpdate --;
    }

    public ScreenCapture ( System.ComponentModel.IContainer container ) : base( container, null, false )
    {
        m_InUpdate ++;
        _VCL_InitializeDefaults( !( container == null ), false );
        m_InUpdate --;
    }

    public ScreenCapture ( bool FormInitSection ) : base( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public ScreenCapture ( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
    {
        // Uses m_InLayerUpdate, so m_InUpdate and thus the OpenVcl flag are left unchanged.
        m_InLayerUpdate ++;
        _VCL_InitializeDefaults( !( root == null ), false );
        m_InLayerUpdate --;
    }

    /// <summary>
    /// Passes straight to the base without opening the native instance or building the child
    /// wrappers.
    /// </summary>
    protected ScreenCapture ( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
    {
    }


    /// <summary>
    /// Callers here ignore the returned package handle and call this only for its effect.
    /// </summary>
    static nint _LoadVCLLibrary_()
    {
        nint _result;
        _result = Ixvotix.VideoLab.Package.Get_Package();
        return _result;
    }

    protected void _VCL_InitializeDefaults ( bool FormInitSection, bool Opened )
    {
        _LoadVCLLibrary_();
        if( ! Opened )
        {
            OpenVcl( "TVLScreenCapture", FormInitSection, ( ( m_FromDesignMode ) || ( m_InUpdate == 0 ) ), false );
        }
        // The base always receives Opened as true, since the instance is open by this point.
        base._VCL_InitializeDefaults( FormInitSection, true );
		{
			// Rebuilds ImageSize with default contents; the old wrapper is detached first and
			// disposed only after the replacement exists.
			System.IDisposable tempStorage = __m_VCL_ImageSize;
			Remove_VCL_Child( __m_VCL_ImageSize );
			__m_VCL_ImageSize = new Ixvotix.VideoLab.CaptureOutputSize( this, "ImageSize" );
			VclProperty.DisposeElement<System.IDisposable>( ref tempStorage );
		}
		{
			System.IDisposable tempStorage = __m_VCL_Region;
			Remove_VCL_Child( __m_VCL_Region );
			__m_VCL_Region = new Ixvotix.VideoLab.CaptureRegion( this, "Region" );
			VclProperty.DisposeElement<System.IDisposable>( ref tempStorage );
		}
    }

    ~ScreenCapture()
    {
        // The finalizer enters the dispose path with disposing set to false.
        Dispose( false );
    }

    protected override void  __INT_Disposed ( bool disposing )
    {
        // Child wrappers are disposed and their fields cleared before the base class tears down.
        VclProperty.DisposeElement<CaptureOutputSize>( ref __m_VCL_ImageSize );
        VclProperty.DisposeElement<CaptureRegion>( ref __m_VCL_Region );
        base.__INT_Disposed( disposing );
    }


    private class __T_VCL_TMP_STORAGE__
    {
        /// <summary>
        /// Unassigned slots let getters fall through to the native value or the default.
        /// </summary>
        public VclTmpStorage<bool> RecordCursor;
    }
}
}

namespace Ixvotix.VideoLab.LocalImports
{
    /// <summary>
    /// Each entry point takes the native instance handle first; SetLastError makes the runtime
    /// record the last Win32 error after each call.
    /// </summary>
    class ScreenCapture
    {
        [DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)]
        public extern static nint VLScreenCapture_o_TVLScreenCapture_o_GetProperty_o_ImageSize(nint _Instance);

        [DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)]
        public extern static void VLScreenCapture_o_TVLScreenCapture_o_SetProperty_o_ImageSize(nint _Instance, nint _Value);

        [DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)]
        public extern static nint VLScreenCapture_o_TVLScreenCapture_o_GetProperty_o_Region(nint _Instance);

        [DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)]
        public extern static void VLScreenCapture_o_TVLScreenCapture_o_SetProperty_o_Region(nint _Instance, nint _Value);

        /// <summary>
        /// The bool return and parameter use the default P/Invoke marshalling as a 4-byte Win32
        /// BOOL.
        /// </summary>
        [DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)]
        public extern static bool VLScreenCapture_o_TVLScreenCapture_o_GetProperty_o_RecordCursor(nint _Instance);

        [DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError=true)]
        public extern static void VLScreenCapture_o_TVLScreenCapture_o_SetProperty_o_RecordCursor(nint _Instance, bool _Value);

    }
}
