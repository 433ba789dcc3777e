/*
 * Wraps a native LAVAudioLogger object as a designer-visible .NET component that exposes an Error
 * event and FileFormat and AudioCompression settings. _VCL_InitializeDefaults opens the native
 * instance, lets the base class set up with Opened set to true, and then creates the error
 * dispatcher and both property wrappers, in that order. Subscribing to Error combines the managed
 * chain and hands it to the dispatcher with the native handle. MakeVCLInstance rebuilds the native
 * side once no update scope is open. Dispose releases the callback, then the property wrappers,
 * then the base.
 */
namespace Ixvotix.AudioLab
{
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Security.Permissions;
using Ixvotix.BasicLab;

[System.ComponentModel.ToolboxItem(true)]
[System.ComponentModel.Description("Records the audio to Audio file using FFMPeg/LibAV.")]
[System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.LAVAudioLogger.bmp")]
[System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
public class LAVAudioLogger : CommonLogger
{
	/// <summary>
	/// Registers the native class name against this type; the static constructor runs once, before
	/// any instance or static member is used.
	/// </summary>
	static LAVAudioLogger()
	{
		Vcl.TGlobalMap.RegisterVclName( "TALLAVAudioLogger", "Ixvotix.AudioLab.LAVAudioLogger" );
	}

#region Global Dummy Static method to proper library linkage
/// <summary>
/// Referencing this empty method runs the static constructor and so the registration; it hides the
/// base's method.
/// </summary>
new public static void ____ForceInit____() { }
#endregion

#region Properties

    /// <summary>
    /// Holds the managed Error chain (Value) and the native-side dispatcher (Dispatch), which is
    /// null until _VCL_InitializeDefaults runs.
    /// </summary>
    private Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, Ixvotix.AudioLab.LocalImports.LAVAudioLogger.__t_VCL_OnError>	__m_VCL_OnError;

	/// <summary>Occurs on logger error.</summary>
	[System.ComponentModel.Description("Occurs on logger error.")]
	public event Ixvotix.BasicLab.ErrorEvent Error
	{
		// The updated chain, not the single handler, goes to AddReff, and Dispatch must already
		// exist.
		add
		{
			__m_VCL_OnError.Value += value;
			__m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
		}
		// RemoveReff gets whatever chain is left, which is null after the last handler is removed.
		remove
		{
			__m_VCL_OnError.Value -= value;
			__m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
		}
	}

/// <summary>Desired file format.</summary>

    [System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description("Desired file format.")]
    public virtual Ixvotix.AudioLab.LAVAudioFileFormat FileFormat { get { return __m_VCL_FileFormat; } set { var VCL_Temp = __m_VCL_FileFormat; Remove_VCL_Child( __m_VCL_FileFormat ); __m_VCL_FileFormat = new Ixvotix.AudioLab.LAVAudioFileFormat( this, "FileFormat", value ); Vcl.VclProperty.DisposeElement( ref VCL_Temp ); value.Dispose(); } }
	/// <summary>
	/// Set through FileFormat, which detaches and disposes the old wrapper, builds a new one from
	/// the value, and then disposes the value itself.
	/// </summary>
	private Ixvotix.AudioLab.LAVAudioFileFormat	__m_VCL_FileFormat;

/// <summary>Desired audio compression.</summary>

    [System.ComponentModel.Browsable( true )]
	[System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(UITypeEditor))]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	[System.ComponentModel.Description("Desired audio compression.")]
    public virtual Ixvotix.AudioLab.LAVAudioCompression AudioCompression { get { return __m_VCL_AudioCompression; } set { var VCL_Temp = __m_VCL_AudioCompression; Remove_VCL_Child( __m_VCL_AudioCompression ); __m_VCL_AudioCompression = new Ixvotix.AudioLab.LAVAudioCompression( this, "AudioCompression", value ); Vcl.VclProperty.DisposeElement( ref VCL_Temp ); value.Dispose(); } }
	/// <summary>
	/// The AudioCompression setter behaves the same way: the object passed in is disposed and a new
	/// wrapper takes its place.
	/// </summary>
	private Ixvotix.AudioLab.LAVAudioCompression	__m_VCL_AudioCompression;

#endregion Properties
#region Methods

	/// <summary>
	/// Only with a live native handle is the current handler chain re-checked, before base
	/// population.
	/// </summary>
	public override void VCL_PopulateFromStorage()
	{
        IntPtr FHandle = Get_Own_Handle();

        if( FHandle != IntPtr.Zero )
        {
            __m_VCL_OnError.Dispatch.CheckReff( FHandle, __m_VCL_OnError.Value );
        }
    	base.VCL_PopulateFromStorage();
	}


	/// <summary>
	/// Child storage is destroyed before the base's.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
        __m_VCL_FileFormat.VCL_DestroyIntStorage();
        __m_VCL_AudioCompression.VCL_DestroyIntStorage();
    	base.VCL_DestroyIntStorage();
	}

	/// <summary>
	/// Returns at once while any m_InUpdate scope is open, which is how constructor-time calls are
	/// ignored.
	/// </summary>
	public override void MakeVCLInstance( bool FromAddRange )
	{
		if( m_InUpdate != 0 )
			return;

        // Opened set to false reopens the native object and builds a new dispatcher and new
        // wrappers.
        _VCL_InitializeDefaults( false, false );

		// When not called from an AddRange, the internal storage is torn down after the rebuild.
		if( FromAddRange == false )
			VCL_DestroyIntStorage();
	}

#endregion Methods

#region Constructor
    /// <summary>
    /// Passes true as the base's third argument, while the other public overloads pass false.
    /// </summary>
    public LAVAudioLogger() : base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }
    
    public LAVAudioLogger( System.ComponentModel.IComponent root ) : base( null, root, false )
    {
        // The nonzero m_InUpdate defers the native object in OpenVcl and blocks re-entry through
        // MakeVCLInstance.
        ++m_InUpdate;
        _VCL_InitializeDefaults( root != null, false );
        --m_InUpdate;
    }

    public LAVAudioLogger( System.ComponentModel.IContainer container ) : base( container, null, false ) 
    { 
        ++m_InUpdate;
        _VCL_InitializeDefaults( container != null, false );
        --m_InUpdate;
    }

    /// <summary>
    /// No counter is raised, so OpenVcl's instance flag is true unless something outside has raised
    /// m_InUpdate.
    /// </summary>
    public LAVAudioLogger( bool FormInitSection ) : base( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

	/// <summary>
	/// Layer-update scope around initialisation; m_InUpdate stays as it was.
	/// </summary>
	public LAVAudioLogger( System.ComponentModel.IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		++m_InLayerUpdate; 
		_VCL_InitializeDefaults( root != null, false );
		--m_InLayerUpdate;
	}

	/// <summary>
	/// Leaves all setup to the caller; no native object, dispatcher or property wrapper is made.
	/// </summary>
	protected LAVAudioLogger( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) 
	{ 
	}

#endregion Constructor
#region vcllib

    /// <summary>
    /// Called for its effect; the returned pointer is discarded.
    /// </summary>
    private static IntPtr _LoadVCLLibrary_()
    {
        return Package.Get_Package();
    }

    /// <summary>
    /// Order matters: open, base setup marked as opened, dispatcher, then the child wrappers that
    /// the setters and VCL_DestroyIntStorage use.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
        _LoadVCLLibrary_();

        if( ! Opened )
            OpenVcl( "TALLAVAudioLogger", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

        base._VCL_InitializeDefaults( FormInitSection, true );
	    // Any existing dispatcher reference is overwritten here.
	    __m_VCL_OnError.Dispatch = new Ixvotix.AudioLab.LocalImports.LAVAudioLogger.__t_VCL_OnError( this );

            __m_VCL_FileFormat = new Ixvotix.AudioLab.LAVAudioFileFormat( this, "FileFormat" );

            __m_VCL_AudioCompression = new Ixvotix.AudioLab.LAVAudioCompression( this, "AudioCompression" );
    }

	/// <summary>
	/// Safe to call twice, because the dispatcher is nulled after ClearReff and Dispose.
	/// </summary>
	private void VCL_Int_ReleaseDelegates()
	{
		var FHandle = Get_Own_Handle();
		if( __m_VCL_OnError.Dispatch != null ) 	{ __m_VCL_OnError.Dispatch.ClearReff( FHandle ); __m_VCL_OnError.Dispatch.Dispose(); __m_VCL_OnError.Dispatch = null; }
	}
	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
	}

	/// <summary>
	/// The finalizer runs Dispose(false), which skips the delegate release.
	/// </summary>
	~LAVAudioLogger()
	{
		Dispose( false );
	}

	/// <summary>
	/// Releases delegates only when disposing is true, but always disposes FileFormat and
	/// AudioCompression before the base.
	/// </summary>
	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}

		Vcl.VclProperty.DisposeElement( ref __m_VCL_FileFormat );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioCompression );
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
/// Native exports for the logger's properties, each taking the instance handle returned through the
/// package.
/// </summary>
internal class LAVAudioLogger
{
    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    public static extern IntPtr ALLAVAudioLogger_o_TALLAVAudioLogger_o_GetProperty_o_FileFormat( IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    public static extern void ALLAVAudioLogger_o_TALLAVAudioLogger_o_SetProperty_o_FileFormat( IntPtr _Instance, IntPtr _Value );

    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    public static extern IntPtr ALLAVAudioLogger_o_TALLAVAudioLogger_o_GetProperty_o_AudioCompression( IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    public static extern void ALLAVAudioLogger_o_TALLAVAudioLogger_o_SetProperty_o_AudioCompression( IntPtr _Instance, IntPtr _Value );

/// <summary>
/// Error dispatcher that maps register and clear requests onto the native OnError setter and
/// clearer.
/// </summary>
internal class __t_VCL_OnError : Ixvotix.BasicLab._TSLErrorEvent_EventHandler_
{
    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    static extern IntPtr ALLAVAudioLogger_o_TALLAVAudioLogger_o_SetProperty_o_OnError( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

    [System.Runtime.InteropServices.DllImport( "VSAudioLabPkg260.bpl", SetLastError=true )]
    static extern void ALLAVAudioLogger_o_TALLAVAudioLogger_o_ClearProperty_o_OnError( IntPtr _Instance );
    
    public __t_VCL_OnError( object aOwner ) : base( aOwner ) {}
    
    /// <summary>
    /// Forwards the callback and instance pointer to the native setter and ignores its result.
    /// </summary>
    protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
    {
        ALLAVAudioLogger_o_TALLAVAudioLogger_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
    } // RegisterDelegate
        
    protected override void ClearDelegate( IntPtr aVCLHandle )
    {
        ALLAVAudioLogger_o_TALLAVAudioLogger_o_ClearProperty_o_OnError( aVCLHandle );
    } // ClearDelegate
}

}
}
