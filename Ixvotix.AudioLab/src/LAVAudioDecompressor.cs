/*
 * Wraps a native LAVAudioDecompressor object behind a designer-visible .NET component.
 * Construction goes through _VCL_InitializeDefaults, which opens the native instance and then
 * builds the error-event dispatcher and the AudioCompression and AudioFormat property wrappers.
 * The Error event keeps a managed delegate chain and passes each updated chain, with the native
 * handle, to a dispatcher from LocalImports that registers or clears the native callback. Disposal
 * releases the dispatcher first and then the child wrappers before handing off to the base class.
 */
namespace Ixvotix.AudioLab
{
using System;
using System.ComponentModel;
using System.Drawing.Design;

[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.Description("Decompresses compressed audio using FFMPeg/LibAV.")]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.LAVAudioDecompressor.bmp")]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
public class LAVAudioDecompressor : BasicAudioDecompressor
{
    /// <summary>
    /// The static constructor maps the native class name to this .NET type name, and it runs before
    /// the first instance or static member of this type is used.
    /// </summary>
    static LAVAudioDecompressor()
    {
		Vcl.TGlobalMap.RegisterVclName( "TALLAVAudioDecompressor", "Ixvotix.AudioLab.LAVAudioDecompressor" );
    }

#region Global Dummy Static method to proper library linkage
/// <summary>
/// Calling this empty static method is enough to run the static constructor, so the name mapping is
/// in place; 'new' hides the base class method of the same name.
/// </summary>
public new static void ____ForceInit____() { }
#endregion

#region Properties
    /// <summary>
    /// Value holds the managed multicast delegate and Dispatch links it to the native handle;
    /// Dispatch stays null until _VCL_InitializeDefaults creates it.
    /// </summary>
    private Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, Ixvotix.AudioLab.LocalImports.LAVAudioDecompressor.__t_VCL_OnError>	__m_VCL_OnError;

	/// <summary>Occurs on decompressor error.</summary>
    [System.ComponentModel.Description("Occurs on decompressor error.")]
    public event Ixvotix.BasicLab.ErrorEvent Error
    {
        // The chain is combined before AddReff so the dispatcher always gets the whole current
        // chain, not just the new handler; this relies on Dispatch being non-null.
        add
        {
            __m_VCL_OnError.Value += value;
            __m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
        }
        // After removal the remaining chain (null once the last handler is gone) is handed to
        // RemoveReff with the handle.
        remove
        {
            __m_VCL_OnError.Value -= value;
            __m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
        }
    }

/// <summary>Desired audio compression.</summary>

    [System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description("Desired audio compression.")]
    public virtual Ixvotix.AudioLab.LAVAudioDecompression AudioCompression { get { return __m_VCL_AudioCompression; } set { var VCL_Temp = __m_VCL_AudioCompression; Remove_VCL_Child( __m_VCL_AudioCompression ); __m_VCL_AudioCompression = new Ixvotix.AudioLab.LAVAudioDecompression( this, "AudioCompression", value ); Vcl.VclProperty.DisposeElement( ref VCL_Temp ); value.Dispose(); } }
	/// <summary>
	/// The AudioCompression setter does not keep the assigned object: it detaches and disposes the
	/// old wrapper, builds a new one from the value, then disposes the value, so callers must not
	/// reuse what they assigned.
	/// </summary>
	private Ixvotix.AudioLab.LAVAudioDecompression	__m_VCL_AudioCompression;

/// <summary>Desired output audio format.</summary>

	[System.ComponentModel.Description("Desired output audio format.")]
    [System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
    public virtual Ixvotix.AudioLab.AudioFormat AudioFormat { get { return __m_VCL_AudioFormat; } set { var VCL_Temp = __m_VCL_AudioFormat; Remove_VCL_Child( __m_VCL_AudioFormat ); __m_VCL_AudioFormat = new Ixvotix.AudioLab.AudioFormat( this, "AudioFormat", value ); Vcl.VclProperty.DisposeElement( ref VCL_Temp ); value.Dispose(); } }
	private Ixvotix.AudioLab.AudioFormat	__m_VCL_AudioFormat;

#endregion Properties
#region Methods

	/// <summary>
	/// Re-checks the current handler chain against the native object before the base class
	/// populates from storage.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
        IntPtr FHandle = Get_Own_Handle();

        // Without a native handle there is nothing to bind the callback to, so the check is
        // skipped.
        if( FHandle != IntPtr.Zero )
        {
            __m_VCL_OnError.Dispatch.CheckReff( FHandle, __m_VCL_OnError.Value );
        }
    	base.VCL_PopulateFromStorage();
	}


	/// <summary>
	/// The child property wrappers drop their storage first, then the base class.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
        __m_VCL_AudioCompression.VCL_DestroyIntStorage();
        __m_VCL_AudioFormat.VCL_DestroyIntStorage();
    	base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Rebuilds the native side on request, but not while a constructor or update holds m_InUpdate
	/// above zero.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate != 0 )
			return;
        // Passing Opened as false makes _VCL_InitializeDefaults call OpenVcl again and rebuild the
        // dispatcher and both property wrappers.
        _VCL_InitializeDefaults( false, false );
		// Calls outside an AddRange also discard the internal storage that was filled before the
		// native instance existed.
		if( FromAddRange == false )
			VCL_DestroyIntStorage();
	}

#endregion Methods
#region Constructor

    /// <summary>
    /// The only public overload that passes true as the base's third argument; m_InUpdate stays
    /// zero here, so OpenVcl gets true for its instance flag.
    /// </summary>
    public LAVAudioDecompressor() : base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }
    
    public LAVAudioDecompressor( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
        // Raising m_InUpdate makes OpenVcl defer the native object and makes MakeVCLInstance a
        // no-op until the count drops back.
        ++m_InUpdate;
        _VCL_InitializeDefaults( root != null, false );
        --m_InUpdate;
    }

    public LAVAudioDecompressor( System.ComponentModel.IContainer container ) : base( container, null, false ) 
    { 
        ++m_InUpdate;
        _VCL_InitializeDefaults( container != null, false );
        --m_InUpdate;
    }

    /// <summary>
    /// FormInitSection is passed straight through; no update counter is raised.
    /// </summary>
    public LAVAudioDecompressor( bool FormInitSection ) : base( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

	public LAVAudioDecompressor( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// This overload raises m_InLayerUpdate, not m_InUpdate, so OpenVcl makes the native
		// object at once.
		++m_InLayerUpdate; 
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Calls no _VCL_InitializeDefaults, so Dispatch and the property fields stay null until a
	/// derived type calls it.
	/// </summary>
	protected LAVAudioDecompressor( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) 
	{ 
	}

#endregion Constructor
#region vcllib

    /// <summary>
    /// Its result is discarded by the caller; it is called only for the work Package.Get_Package
    /// does.
    /// </summary>
    private static IntPtr _LoadVCLLibrary_()
    {
        return Package.Get_Package();
    }

    /// <summary>
    /// Opened tells whether OpenVcl has already run; every call replaces the dispatcher and both
    /// property wrappers with new objects.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
        _LoadVCLLibrary_();

        // The instance flag is true in design mode or whenever no m_InUpdate scope is open.
        if( ! Opened )
            OpenVcl( "TALLAVAudioDecompressor", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

        // Passing true tells the base that the native object is already opened, so it does not
        // open its own class name.
        base._VCL_InitializeDefaults( FormInitSection, true );
        // The dispatcher is created after the base setup, so the Error accessors and
        // VCL_PopulateFromStorage need this call first.
        __m_VCL_OnError.Dispatch = new Ixvotix.AudioLab.LocalImports.LAVAudioDecompressor.__t_VCL_OnError( this );

            // Each wrapper is bound to this owner under its property name.
            __m_VCL_AudioCompression = new Ixvotix.AudioLab.LAVAudioDecompression( this, "AudioCompression" );

            __m_VCL_AudioFormat = new Ixvotix.AudioLab.AudioFormat( this, "AudioFormat" );
    }

	/// <summary>
	/// The null check makes repeated calls a no-op; callbacks are cleared on the native handle
	/// before the dispatcher is disposed and dropped.
	/// </summary>
	private void VCL_Int_ReleaseDelegates()
	{
		var FHandle = Get_Own_Handle();
		if( __m_VCL_OnError.Dispatch != null ) 	{ __m_VCL_OnError.Dispatch.ClearReff( FHandle ); __m_VCL_OnError.Dispatch.Dispose(); __m_VCL_OnError.Dispatch = null; }
	}
	/// <summary>
	/// Releases this class's callback before the base releases its own.
	/// </summary>
	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
	}

	/// <summary>
	/// The finalizer goes down the dispose path with disposing set to false.
	/// </summary>
	~LAVAudioDecompressor()
	{
		Dispose( false );
	}

	/// <summary>
	/// The callback is released only on explicit disposal; the child wrappers are disposed in both
	/// paths, and the base class runs last.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}

        Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioCompression );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioFormat );
        base.__INT_Disposed( disposing );
	}

#endregion vcllib
}

}

namespace Ixvotix.AudioLab.LocalImports
{
using System;
using Ixvotix.BasicLab;

using Ixvotix.AudioLab;

/// <summary>
/// P/Invoke entry points into the native package, one get/set pair per property, each taking the
/// native instance handle.
/// </summary>
internal class LAVAudioDecompressor
{
    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    public static extern IntPtr ALLAVAudioDecompressor_o_TALLAVAudioDecompressor_o_GetProperty_o_AudioCompression( IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    public static extern void ALLAVAudioDecompressor_o_TALLAVAudioDecompressor_o_SetProperty_o_AudioCompression( IntPtr _Instance, IntPtr _Value );

    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    public static extern IntPtr ALLAVAudioDecompressor_o_TALLAVAudioDecompressor_o_GetProperty_o_AudioFormat( IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    public static extern void ALLAVAudioDecompressor_o_TALLAVAudioDecompressor_o_SetProperty_o_AudioFormat( IntPtr _Instance, IntPtr _Value );

/// <summary>
/// Dispatcher for the native OnError property, nested in the import class; the base class decides
/// when RegisterDelegate and ClearDelegate run.
/// </summary>
internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
{
    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    static extern IntPtr ALLAVAudioDecompressor_o_TALLAVAudioDecompressor_o_SetProperty_o_OnError( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    static extern void ALLAVAudioDecompressor_o_TALLAVAudioDecompressor_o_ClearProperty_o_OnError( IntPtr _Instance );
    
    public __t_VCL_OnError( object aOwner ) : base( aOwner ) {}
    
    /// <summary>
    /// Installs the callback and its instance pointer on the native object; the returned pointer is
    /// ignored.
    /// </summary>
    protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
    {
        ALLAVAudioDecompressor_o_TALLAVAudioDecompressor_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
    } // RegisterDelegate
        
    /// <summary>
    /// Removes the native OnError callback for the given handle.
    /// </summary>
    protected override void ClearDelegate( IntPtr aVCLHandle )
    {
        ALLAVAudioDecompressor_o_TALLAVAudioDecompressor_o_ClearProperty_o_OnError( aVCLHandle );
    } // ClearDelegate
}

}
}
