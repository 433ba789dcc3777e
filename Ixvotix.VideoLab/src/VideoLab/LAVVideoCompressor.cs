/*
 * Wraps a native LAV video compressor as a designer component with a VideoCompression child
 * wrapper and an Error event raised from native code. The nested __t_VCL_OnError class binds a
 * generic error handler to this component's native set and clear entry points. Handlers added to
 * Error are combined into one delegate, which is handed to that dispatcher on every add and remove
 * and checked again when storage is repopulated. Initialization opens the native instance, creates
 * a new dispatcher and installs a default VideoCompression wrapper, and disposal later undoes
 * these steps.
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
	/// Holds the native get and set entry points for VideoCompression, both exchanging the value as
	/// a raw pointer, plus the error-event binding class.
	/// </summary>
	class LAVVideoCompressor
	{
		public LAVVideoCompressor()
		{
		}

		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLLAVVideoCompressor_o_TVLLAVVideoCompressor_o_GetProperty_o_VideoCompression", SetLastError=true)]
		public static extern IntPtr VLLAVVideoCompressor_o_TVLLAVVideoCompressor_o_GetProperty_o_VideoCompression( IntPtr _Instance );

		[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLLAVVideoCompressor_o_TVLLAVVideoCompressor_o_SetProperty_o_VideoCompression", SetLastError=true)]
		public static extern void VLLAVVideoCompressor_o_TVLLAVVideoCompressor_o_SetProperty_o_VideoCompression( IntPtr _Instance, 
			IntPtr _Value );

		/// <summary>
		/// Supplies only the two native calls that the base handler needs, so registering installs
		/// a callback plus an instance pointer on the native side and clearing removes it.
		/// </summary>
		internal class __t_VCL_OnError : _TSLErrorEvent_EventHandler_
		{
			[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLLAVVideoCompressor_o_TVLLAVVideoCompressor_o_SetProperty_o_OnError", SetLastError=true)]
			private static extern IntPtr VLLAVVideoCompressor_o_TVLLAVVideoCompressor_o_SetProperty_o_OnError( IntPtr _Instance, CallbackDelegateType CallbackFunc,
				IntPtr CallbackInstance );

			[DllImport("VSVideoLabPkgDXE8.bpl", EntryPoint="VLLAVVideoCompressor_o_TVLLAVVideoCompressor_o_ClearProperty_o_OnError", SetLastError=true)]
			private static extern void VLLAVVideoCompressor_o_TVLLAVVideoCompressor_o_ClearProperty_o_OnError( IntPtr _Instance );

			public __t_VCL_OnError( Object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// The pointer returned by the native set call is discarded.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				VLLAVVideoCompressor_o_TVLLAVVideoCompressor_o_SetProperty_o_OnError( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				VLLAVVideoCompressor_o_TVLLAVVideoCompressor_o_ClearProperty_o_OnError( aVCLHandle );
			}
		}
	}
}

/// <summary>
/// Compresses video using FFMPeg/LibAV.
/// </summary>
[Description("Compresses video using FFMPeg/LibAV.")]
[Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
[ToolboxBitmap(typeof(LPResFinder), "Ixvotix.VideoLab.LAVVideoCompressor.bmp")]
[ToolboxItem(true)]
public class LAVVideoCompressor : BasicVideoCompressor
{
    /// <summary>
    /// Keeps together the combined managed handler (Value) and the dispatcher that forwards native
    /// errors to it (Dispatch).
    /// </summary>
    private Vcl.VclEventStorage<Ixvotix.BasicLab.ErrorEvent, LocalImports.LAVVideoCompressor.__t_VCL_OnError> __m_VCL_OnError;

    /// <summary>
    /// Occurs on compressor error.
    /// </summary>
    [Description( "Occurs on compressor error." )]
    public event Ixvotix.BasicLab.ErrorEvent Error
    {
        add
        {
            // Delegate.Combine returns value itself when nothing is stored yet. For example,
            // adding A and then B stores A+B, and AddReff always receives the whole combined
            // delegate, not only the newcomer.
            __m_VCL_OnError.Value = ( Ixvotix.BasicLab.ErrorEvent )System.Delegate.Combine( __m_VCL_OnError.Value, value );
            // Dispatch must already exist, which the constructors ensure through
            // _VCL_InitializeDefaults.
            __m_VCL_OnError.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnError.Value );
        }
        remove
        {
            __m_VCL_OnError.Value = ( Ixvotix.BasicLab.ErrorEvent )System.Delegate.Remove( __m_VCL_OnError.Value, value );
            // When the last handler is removed, Delegate.Remove yields null, and RemoveReff
            // receives that null.
            __m_VCL_OnError.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnError.Value );
        }
    }

    public override void VCL_PopulateFromStorage()
    {
        IntPtr LHandle = Get_Own_Handle();
        // With no native handle yet there is nothing to bind, so the stored delegate is checked
        // against the handle only when the handle is non-zero, and the base always runs
        // afterwards.
        if( LHandle != IntPtr.Zero )
        {
            __m_VCL_OnError.Dispatch.CheckReff( LHandle, __m_VCL_OnError.Value );
        }
            base.VCL_PopulateFromStorage();
    }
    /// <summary>
    /// Maps the native class name to this type once, before the type is first used.
    /// </summary>
    static LAVVideoCompressor()
    {
        Vcl.TGlobalMap.RegisterVclName( "TVLLAVVideoCompressor", "Ixvotix.VideoLab.LAVVideoCompressor" );
    }

	/// <summary>
	/// Calling this empty method forces the static registration above to have run.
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
	public virtual Ixvotix.AudioLab.LAVVideoCompression VideoCompression
	{
		get
		{
			return __m_VCL_VideoCompression;
		}
		set
		{
            // The old wrapper is detached, the new one is built from value, and then the old one
            // is disposed. Because value is disposed last, the caller's object is unusable
            // afterwards and must not be null.
            IDisposable OldValue = __m_VCL_VideoCompression;
			Remove_VCL_Child( __m_VCL_VideoCompression );
			__m_VCL_VideoCompression = new Ixvotix.AudioLab.LAVVideoCompression( this, "VideoCompression", value );
			Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
			value.Dispose();
		}
	}
	private Ixvotix.AudioLab.LAVVideoCompression __m_VCL_VideoCompression;
	/// <summary>
	/// Clears the VideoCompression wrapper's storage before the base clears its own.
	/// </summary>
	public override void VCL_DestroyIntStorage()
	{
		__m_VCL_VideoCompression.VCL_DestroyIntStorage();
		base.VCL_DestroyIntStorage();
	}		

	public override void MakeVCLInstance( bool FromAddRange )
	{
		// Only when m_InUpdate is 0 is initialization re-run and, unless on the AddRange path, the
		// internal storage destroyed.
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

	public LAVVideoCompressor() : base( null, null, true )
	{
		_VCL_InitializeDefaults( false, false );
	}
		
	public LAVVideoCompressor( IComponent root ) : base( null, root, false )
	{
		// While the counter is raised, OpenVcl's third argument is just m_FromDesignMode.
		m_InUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate--;
	}		
		
	public LAVVideoCompressor( IContainer container ) : base( container, null, false )
	{
		m_InUpdate++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate--;
	}		
		
	public LAVVideoCompressor( bool FormInitSection ) : base( null, null, false )
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}		

	public LAVVideoCompressor( IComponent root, bool FormInitSection ) : base( null, root, false )
	{
		// This overload raises m_InLayerUpdate instead, and it passes root != null as the flag.
		m_InLayerUpdate++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate--;
	}		

	protected LAVVideoCompressor( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}		

#endregion

	private static IntPtr _LoadVCLLibrary_()
	{
		return Package.Get_Package();
	}

	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
        // The package pointer is fetched before any native call, and its value is not kept.
        _LoadVCLLibrary_();
		if( ! Opened )
		{
			OpenVcl( "TVLLAVVideoCompressor", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
		}
		// The base receives Opened as true because the native instance for this class was handled
		// just above.
		base._VCL_InitializeDefaults( FormInitSection, true );
        // A new dispatcher is created on every initialization, so a re-run through MakeVCLInstance
        // replaces the previous one.
        __m_VCL_OnError.Dispatch = new LocalImports.LAVVideoCompressor.__t_VCL_OnError( this );
        // Any earlier VideoCompression wrapper is detached and disposed after the default one is
        // installed.
        IDisposable OldValue = __m_VCL_VideoCompression;
		Remove_VCL_Child( __m_VCL_VideoCompression );
		__m_VCL_VideoCompression = new Ixvotix.AudioLab.LAVVideoCompression( this, "VideoCompression" );
		Vcl.VclProperty.DisposeElement<IDisposable>( ref OldValue );
	}

    private void VCL_Int_ReleaseDelegates()
    {
        IntPtr LHandle = Get_Own_Handle();
        // The cast to object makes this a plain reference test that bypasses any == overload.
        // Since Dispatch is set to null below, a second call does nothing.
        if( ( object )__m_VCL_OnError.Dispatch != null )
        {
            // The native callback is cleared before the dispatcher is disposed, so native code no
            // longer holds its registration when it goes away.
            __m_VCL_OnError.Dispatch.ClearReff( LHandle );
            __m_VCL_OnError.Dispatch.Dispose();
            __m_VCL_OnError.Dispatch = null;
        }
    }

    protected override void VCL_ReleaseDelegates()
    {
        // Releases this level's event first, then lets the base release its own delegates.
        VCL_Int_ReleaseDelegates();
        base.VCL_ReleaseDelegates();
    }

	~LAVVideoCompressor()
	{
		// Passing false marks that disposal comes from the finalizer.
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
        // The dispatcher is released only on explicit disposal; from the finalizer it is left
        // untouched.
        if( disposing )
        {
            VCL_Int_ReleaseDelegates();
        }
		// The VideoCompression wrapper is released on both paths before the base disposes.
		Vcl.VclProperty.DisposeElement<Ixvotix.AudioLab.LAVVideoCompression>( ref __m_VCL_VideoCompression );
		base.__INT_Disposed( disposing );
	}
}

}
