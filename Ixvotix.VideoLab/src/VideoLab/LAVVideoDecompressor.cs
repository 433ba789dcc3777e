/*
 * Wraps a native LAV video decompressor as a designer component with a VideoCompression child
 * wrapper of type LAVVideoDecompression and an Error event raised from native code. The nested
 * __t_VCL_OnError class connects a generic error handler to this component's native set and clear
 * entry points. Subscribed handlers are merged into one delegate, which is passed to that
 * dispatcher on each add and remove and rechecked when storage is repopulated. Initialization
 * opens the native instance, then builds a new dispatcher and a default wrapper, and disposal
 * tears these down in reverse.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Design;

using Ixvotix.BasicLab;

namespace Ixvotix.VideoLab
{
namespace LocalImports
{
	/// <summary>
	/// Holds the native entry points for VideoCompression, passed as raw pointers against the
	/// instance handle, and the error-event binding.
	/// </summary>
	class LAVVideoDecompressor
	{
		public LAVVideoDecompressor()
		{
		}

		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLLAVVideoDecompressor_o_TVLLAVVideoDecompressor_o_GetProperty_o_VideoCompression", SetLastError=true)]
		public static extern IntPtr VLLAVVideoDecompressor_o_TVLLAVVideoDecompressor_o_GetProperty_o_VideoCompression( IntPtr _Instance );

		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLLAVVideoDecompressor_o_TVLLAVVideoDecompressor_o_SetProperty_o_VideoCompression", SetLastError=true)]
		public static extern void VLLAVVideoDecompressor_o_TVLLAVVideoDecompressor_o_SetProperty_o_VideoCompression( IntPtr _Instance, 
			IntPtr _Value );

		/// <summary>
		/// Gives the base handler the decompressor's own native set and clear calls, so the same
		/// generic dispatch logic targets this native class.
		/// </summary>
		internal class __t_VCL_OnError : _TSLErrorEvent_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLLAVVideoDecompressor_o_TVLLAVVideoDecompressor_o_SetProperty_o_OnError", SetLastError=true)]
			private static extern IntPtr VLLAVVideoDecompressor_o_TVLLAVVideoDecompressor_o_SetProperty_o_OnError( IntPtr _Instance, CallbackDelegateType CallbackFunc,
				IntPtr CallbackInstance );

			[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLLAVVideoDecompressor_o_TVLLAVVideoDecompressor_o_ClearProperty_o_OnError", SetLastError=true)]
			private static extern void VLLAVVideoDecompressor_o_TVLLAVVideoDecompressor_o_ClearProperty_o_OnError( IntPtr _Instance );

			public __t_VCL_OnError( Object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// The pointer returned by the native set call is ignored.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLLAVVideoDecompressor_o_TVLLAVVideoDecompressor_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Clearing removes the native callback for the given handle only.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLLAVVideoDecompressor_o_TVLLAVVideoDecompressor_o_ClearProperty_o_OnError( aVCLHandle );
			}
		}
	}
}

/// <summary>
/// Decompresses compressed video using FFMPeg/LibAV.
/// </summary>
[Description("Decompresses compressed video using FFMPeg/LibAV.")]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.LAVVideoDecompressor.bmp")]
[ToolboxItem(true)]
public class LAVVideoDecompressor : BasicSizeVideoDecompressor
{
    /// <summary>
    /// Pairs the combined managed Error handler (Value) with the dispatcher that relays native
    /// errors to it (Dispatch).
    /// </summary>
    private Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, LocalImports.LAVVideoDecompressor.__t_VCL_OnError> __m_VCL_OnError;

    /// <summary>
    /// Occurs on decompressor error.
    /// </summary>
    [Description( "Occurs on decompressor error." )]
    public event Ixvotix.BasicLab.ErrorEvent Error
    {
        add
        {
            // The first Combine over a null value stores the handler unchanged, and later adds
            // chain onto it. AddReff is always given the full chain.
            __m_VCL_OnError.Value = ( Ixvotix.BasicLab.ErrorEvent )System.Delegate.Combine( __m_VCL_OnError.Value, value );
            // Relies on Dispatch having been created during construction by
            // _VCL_InitializeDefaults.
            __m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
        }
        remove
        {
            // If the handler was never added, Delegate.Remove returns the chain unchanged; if it
            // was the only one, the result is null.
            __m_VCL_OnError.Value = ( Ixvotix.BasicLab.ErrorEvent )System.Delegate.Remove( __m_VCL_OnError.Value, value );
            __m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
        }
    }

    public override void VCL_PopulateFromStorage()
    {
        IntPtr LHandle = Get_Own_Handle();
        // The stored handler is rechecked against the native side only once a native handle
        // exists, and base population runs in every case.
        if( LHandle != IntPtr.Zero )
        {
            __m_VCL_OnError.Dispatch.CheckReff( LHandle, __m_VCL_OnError.Value );
        }
            base.VCL_PopulateFromStorage();
    }
    /// <summary>
    /// Runs once before first use to record the native class name for this .NET type.
    /// </summary>
    static LAVVideoDecompressor()
    {
        Vcl.TGlobalMap.RegisterVclName( "TVLLAVVideoDecompressor", "Ixvotix.VideoLab.LAVVideoDecompressor" );
    }

	/// <summary>
	/// Calling this empty method forces the static constructor to have run.
	/// </summary>
	public static void ____ForceInit____()
	{
	}	

	/// <summary>
	/// Desired video compression.
	/// </summary>
	[Description("Desired video compression.")]
	[Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) )]
	[Browsable(true)]
	[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
	public virtual Ixvotix.AudioLab.LAVVideoDecompression VideoCompression
	{
		get
		{
			return __m_VCL_VideoCompression;
		}
		set
		{
            // The new wrapper is built from value while the old one is only detached, and the old
            // one is disposed afterwards. Value itself is then disposed, so it cannot be reused
            // and must not be null.
            IDisposable OldValue = __m_VCL_VideoCompression;
			Remove_VCL_Child( __m_VCL_VideoCompression );
			__m_VCL_VideoCompression = new Ixvotix.AudioLab.LAVVideoDecompression( this, "VideoCompression", value );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
			value.Dispose();
		}
	}
	private Ixvotix.AudioLab.LAVVideoDecompression __m_VCL_VideoCompression;
	/// <summary>
	/// Destroys the child wrapper's storage first, then the base storage.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_VideoCompression.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}		

	public override void MakeVCLInstance( bool FromAddRange )
	{
		// Does nothing while an update is in progress; otherwise it reinitializes and, outside
		// AddRange, destroys internal storage.
		if( m_InUpdate == 0 )
		{
			_VCL_InitializeDefaults( false, false );
			if( ! FromAddRange )
			{
				VCL_DestroyIntStorage();
			}
		}
	}		

#region Constructors

	public LAVVideoDecompressor() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
		
	public LAVVideoDecompressor( IComponent root ) : base( null, root, false )
	{
		// Raising m_InUpdate drops the m_InUpdate == 0 part of OpenVcl's third argument. For
		// example, with m_FromDesignMode false that argument becomes false.
		m_InUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
	}		
		
	public LAVVideoDecompressor( IContainer container ) : base( container, null, false )
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate--;
	}		
		
	public LAVVideoDecompressor( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}		

	public LAVVideoDecompressor( IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// Raises m_InLayerUpdate rather than m_InUpdate and passes root != null as the flag.
		m_InLayerUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate--;
	}		

	protected LAVVideoDecompressor( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}		

#endregion

	private static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
        // The package pointer is fetched ahead of native calls, and its value is not kept.
        _LoadVCLLibrary_();
		if( ! Opened )
		{
			OpenVcl( "TVLLAVVideoDecompressor", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		}
		// Opened is passed as true because this level has already dealt with opening the native
		// instance.
		base._VCL_InitializeDefaults( FormInitSection, true );
        // Each initialization creates a fresh dispatcher bound to this component, replacing any
        // earlier one.
        __m_VCL_OnError.Dispatch = new LocalImports.LAVVideoDecompressor.__t_VCL_OnError( this );
        // The earlier VideoCompression wrapper, if any, is detached and disposed once the default
        // one is in place.
        IDisposable OldValue = __m_VCL_VideoCompression;
		Remove_VCL_Child( __m_VCL_VideoCompression );
		__m_VCL_VideoCompression = new Ixvotix.AudioLab.LAVVideoDecompression( this, "VideoCompression" );
		Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
	}

    private void VCL_Int_ReleaseDelegates()
    {
        IntPtr LHandle = Get_Own_Handle();
        // The cast to object makes this a reference check. Because Dispatch is nulled below,
        // repeated release calls after the first do nothing.
        if( ( object )__m_VCL_OnError.Dispatch != null )
        {
            // The native callback is cleared before the dispatcher is disposed and dropped.
            __m_VCL_OnError.Dispatch.ClearReff( LHandle );
            __m_VCL_OnError.Dispatch.Dispose();
            __m_VCL_OnError.Dispatch = null;
        }
    }

    protected override void VCL_ReleaseDelegates()
    {
        // This level's delegates are released before the base releases its own.
        VCL_Int_ReleaseDelegates();
        base.VCL_ReleaseDelegates();
    }

	~LAVVideoDecompressor()
	{
		// Passing false marks that disposal comes from the finalizer rather than from an explicit
		// Dispose call.
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
        // Only explicit disposal releases the event dispatcher; the finalizer path skips it.
        if( disposing )
        {
            VCL_Int_ReleaseDelegates();
        }
		// The wrapper is disposed on both paths, before base disposal runs.
		Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.LAVVideoDecompression>( ref __m_VCL_VideoCompression );
		base.__INT_Disposed( disposing );
	}
}

}
