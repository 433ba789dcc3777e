/*
 * Declares the buffer generator layer, which adds BufferSize and the Started event on top of
 * CommonGen, together with their native bindings. BufferSize uses the same buffering scheme as
 * SampleRate: writes go to a private storage object until a native handle exists and
 * VCL_PopulateFromStorage applies them. Subscribing to Started updates a combined managed delegate
 * and asks a handler object to register one static callback with native code. That callback
 * returns through StaticDispatch and becomes a StartNotifyArgs call. The handler is created in
 * _VCL_InitializeDefaults and torn down by VCL_ReleaseDelegates or explicit disposal.
 */
using System;

using System.Runtime.InteropServices;
using System.ComponentModel;

using System.ComponentModel.Design;
using System.Runtime.Serialization.Formatters;

using Microsoft.Win32;
using Vcl;
using Ixvotix.BasicLab;
using OpenWire.Proxy;

namespace Ixvotix.BasicLab
{
/// <summary>
/// Bridges the native start notification to a managed StartNotify delegate; subclasses only supply
/// how the callback is registered with a given native handle.
/// </summary>
public abstract class _TSLStartNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.BasicLab.StartNotify>
{
    #region Delegates

    /// <summary>
    /// Shape of the native callback; StaticDispatch has exactly this signature so it can be
    /// marshalled as a function pointer.
    /// </summary>
    protected delegate void CallbackDelegateType( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2 );

    /// <summary>
    /// Keeps the marshalled delegate referenced from this handler while native code may call it;
    /// null means no registration has been made.
    /// </summary>
    private CallbackDelegateType m_Delegate;
    #endregion Delegates

    #region Constructors and Destructors

    public _TSLStartNotify_EventHandler_( System.Object aOwner ) : base( aOwner )
    {
    }

    #endregion  // Constructors and Destructors

    #region Methods

    protected abstract void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance );

    /// <summary>
    /// P1 is not forwarded; only the double P2 reaches subscribers, wrapped in StartNotifyArgs with
    /// mOwner as sender.
    /// </summary>
    void Dispatch( System.Object P1, double P2 )
    {
		mCallBack( mOwner, new Ixvotix.SignalLab.StartNotifyArgs( P2 ) );
    }

    /// <summary>
    /// Native code passes back the value that was given as aInstance at registration, and
    /// GCHandle.FromIntPtr recovers the handler object from it.
    /// </summary>
    static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, double P2 )
    {
		(( _TSLStartNotify_EventHandler_ )System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__).Target).Dispatch( P1 , P2 );
    }

    /// <summary>
    /// Resetting the field lets a later AddReffInt register a fresh callback.
    /// </summary>
    protected override void	IntClearDelegate()
    {
        m_Delegate = null;
    }

    /// <summary>
    /// Registers at most once: nothing happens while a delegate is already held or while the handle
    /// is zero.
    /// </summary>
    protected override void AddReffInt( IntPtr aHandle )
    {
        if( ( m_Delegate == null ) && ( aHandle != IntPtr.Zero ) )
        {
            m_Delegate = new CallbackDelegateType( StaticDispatch );
            // This value is what StaticDispatch later receives as __Instance__.
            IntPtr GlobalDelegateHandle = (IntPtr)GCHandle;
            RegisterDelegate( aHandle, m_Delegate, GlobalDelegateHandle );
        }
    }

    #endregion Methods
}

namespace LocalImports
{
internal class CommonBufferGen
{
	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
	public static extern int SLCommonGen_o_TSLCommonBufferGen_o_GetProperty_o_BufferSize( IntPtr _Instance );

	[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
	public static extern void SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_BufferSize( IntPtr _Instance, int _Value );

	/// <summary>
	/// Binds the generic handler to the native OnStart setter and clearer.
	/// </summary>
	internal class __t_VCL_OnStart : Ixvotix.BasicLab._TSLStartNotify_EventHandler_
    {
		[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
		private static extern IntPtr SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_OnStart( IntPtr _Instance, _TSLStartNotify_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

		[DllImport( "VSIxvotix_BasicLab260.bpl", SetLastError = true )]
		private static extern void SLCommonGen_o_TSLCommonBufferGen_o_ClearProperty_o_OnStart( IntPtr _Instance );

        public __t_VCL_OnStart( System.Object aOwner ) : base( aOwner )
        {
        }

		protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_OnStart( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			SLCommonGen_o_TSLCommonBufferGen_o_ClearProperty_o_OnStart( aVCLHandle );
		}
    }


    #region Constructors and Destructors

    public CommonBufferGen()
    {
    }

    #endregion  // Constructors and Destructors
}
}

}
namespace Ixvotix.BasicLab
{


/// <summary>
/// Abstract base class for all the buffer signal generators.
/// </summary>
[System.ComponentModel.Description( "Abstract base class for all the buffer signal generators.")]
[System.ComponentModel.ToolboxItem( false )]
public class CommonBufferGen : Ixvotix.BasicLab.CommonGen
{
    #region Properties

    /// <summary>
    /// Pairs the combined subscriber delegate (Value) with the handler (Dispatch) that owns the
    /// native registration.
    /// </summary>
    VclEventStorage<Ixvotix.BasicLab.StartNotify, LocalImports.CommonBufferGen.__t_VCL_OnStart > __m_VCL_OnStart;

    #region OnStart

    /// <summary>
    /// Occurs when the data pumping starts.
    /// </summary>
	[System.ComponentModel.Description( "Occurs when the data pumping starts.")]
    public event Ixvotix.BasicLab.StartNotify Started
    {
        add
        {
            __m_VCL_OnStart.Value += value;
            // With a zero handle nothing can be registered natively, so VCL_PopulateFromStorage
            // later calls CheckReff with the real handle.
            __m_VCL_OnStart.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
        }

        remove
        {
            __m_VCL_OnStart.Value -= value;
            __m_VCL_OnStart.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
        }
    }
#endregion OnStart

    /// <summary>
    /// Holds a pending BufferSize until a native handle can take it.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage<int> BufferSize;
        public __T_VCL_TMP_STORAGE__()
        {
        }
    }

    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    #region BufferSize

#region Is Assigned

	public override bool Get_Has_Storage()
	{
        return __VCL_TMP_Storage__ != null;
	}
#endregion Is Assigned

	/// <summary>
	/// Existing storage is left untouched so pending values survive. New storage copies the live
	/// native BufferSize when a handle exists and starts empty otherwise.
	/// </summary>
	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{
		if( __VCL_TMP_Storage__ == null )
		{
			var storage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != System.IntPtr.Zero )
			{
				storage.BufferSize.Set( this.BufferSize );
			}

			__VCL_TMP_Storage__ = storage;
		}

		base.VCL_PopulateStorage(InvalidateHandle);
	}

	public override void VCL_PopulateFromStorage()
	{
		var ownHandle = Get_Own_Handle();
		if( ( ownHandle !=System.IntPtr.Zero ) )
		{
		    if( ( __VCL_TMP_Storage__ !=null ) )
		    {
			    __T_VCL_TMP_STORAGE__ storage = __VCL_TMP_Storage__;
			    // Cleared before the assignment so the setter finds no storage and writes through
			    // to native code rather than buffering the value again.
			    __VCL_TMP_Storage__ = null;
			    if( storage.BufferSize.IsAssigned() )
				    this.BufferSize = storage.BufferSize.Get();
		    }

			// Runs whenever a handle exists, even without pending storage, handing the current
			// subscriber delegate to the handler for that handle.
			__m_VCL_OnStart.Dispatch.CheckReff( ownHandle, __m_VCL_OnStart.Value );
		}

		base.VCL_PopulateFromStorage();
	}
#endregion BufferSize

    #region BufferSize

	[System.ComponentModel.Editor( "Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
	/// <summary>
	/// Specifies the desired buffer size for the generator.
	/// </summary>
	/// <value>
	/// Default value: 1024
	/// </value>
	[System.ComponentModel.Description( "Specifies the desired buffer size for the generator.")]
	[System.ComponentModel.DefaultValue( 1024 )]
	[System.ComponentModel.Browsable( true )]
	[System.ComponentModel.DesignerSerializationVisibility( System.ComponentModel.DesignerSerializationVisibility.Visible )]
	public virtual int BufferSize
	{
		get
		{
			return __VCL_Getter_BufferSize(1024);
		}

		set
		{
            // The first write without a handle creates storage. From then on every write goes
            // there and returns early, even after a handle appears, until the storage is applied
            // or discarded.
            if ((Get_Own_Handle() == IntPtr.Zero) && (__VCL_TMP_Storage__ == null))
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if (__VCL_TMP_Storage__ != null)
            {
                __VCL_TMP_Storage__.BufferSize.Set(value);
                return;
            }

            // Reached only when no storage exists, which at this point implies a non-zero handle.
            LocalImports.CommonBufferGen.SLCommonGen_o_TSLCommonBufferGen_o_SetProperty_o_BufferSize(Get_Own_Handle(), value);
		}
	}

    /// <summary>
    /// Looks for a stored pending value first, then the native property, then the default. Example:
    /// with no handle, reading gives 1024, and after BufferSize = 4096 it gives 4096 from storage.
    /// Once VCL_PopulateFromStorage has applied the value, it is read from native code.
    /// </summary>
    protected int __VCL_Getter_BufferSize(int _default_value_)
    {
	    if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.BufferSize.IsAssigned() ) )
			return __VCL_TMP_Storage__.BufferSize.Get();

		if( Get_Own_Handle() != System.IntPtr.Zero )
			return LocalImports.CommonBufferGen.SLCommonGen_o_TSLCommonBufferGen_o_GetProperty_o_BufferSize( Get_Own_Handle() );

		return _default_value_;
    }
#endregion BufferSize

    #endregion Properties


    #region Methods

    /// <summary>
    /// Discards the pending BufferSize without applying it, then lets the base drop its own
    /// storage.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
		__VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }

    #endregion Methods

    #region Constructors and Destructors

    static CommonBufferGen()
    {
        Vcl.TGlobalMap.RegisterVclName( "TSLCommonBufferGen", "Ixvotix.BasicLab.CommonBufferGen" );
    }

    public static void ____ForceInit____()
    {
    }

    public CommonBufferGen() : this( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public CommonBufferGen( System.ComponentModel.IComponent root ) : this( null, root, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InUpdate--;
    }

    public CommonBufferGen( System.ComponentModel.IContainer container ) : this( container, null, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( container != null, false );
        m_InUpdate--;
    }

    public CommonBufferGen( bool FormInitSection ) : this( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public CommonBufferGen( System.ComponentModel.IComponent root, bool FormInitSection ) : this( null, root, false )
    {
        m_InLayerUpdate++;
        _VCL_InitializeDefaults( ( root != null ), false );
        m_InLayerUpdate--;
    }

    protected CommonBufferGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
    : base( container, root, from_default )
    {
    }

    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
		base._VCL_InitializeDefaults( FormInitSection, true );
        // Each initialization installs a new handler; the combined subscriber delegate in Value is
        // left as it is.
        __m_VCL_OnStart.Dispatch = new LocalImports.CommonBufferGen.__t_VCL_OnStart( this );
    }

    /// <summary>
    /// The null check makes a second call after release do nothing; native references are cleared
    /// before the handler is disposed.
    /// </summary>
    private void VCL_Int_ReleaseDelegates()
    {
        var ownHandle = Get_Own_Handle();
        if( __m_VCL_OnStart.Dispatch != null )
        {
            __m_VCL_OnStart.Dispatch.ClearReff( ownHandle );
            __m_VCL_OnStart.Dispatch.Dispose();
            __m_VCL_OnStart.Dispatch = null;
        }
    }

	protected override void VCL_ReleaseDelegates()
    {
        VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
    }

    ~CommonBufferGen()
    {
        Dispose( false );
    }

    /// <summary>
    /// Handlers are released only on explicit disposal, not on the finalizer path.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        if( disposing )
        {
            VCL_Int_ReleaseDelegates();
        }

		base.__INT_Disposed( disposing );
    }

    #endregion  // Constructors and Destructors
}
}
