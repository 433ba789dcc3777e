/*
 * Provides base filter components for real-valued signals, together with the event argument and
 * native-callback handler used for real-buffer processing notifications. The handler wraps the
 * native buffers, calls the managed handler through a GCHandle, and returns the output buffer and
 * send flag as the handler left them. BasicGenericReal adds the Stopped event, the start, stop and
 * clear-queue commands, and a SynchronizeType property that is held in temporary storage whenever
 * there is no native handle. BasicStartGenericReal adds Started, and BasicDelphiGenericReal adds
 * SendData. At each level, _VCL_InitializeDefaults calls its base with Opened as true and then
 * creates that level's own event dispatcher.
 */
using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.InteropServices;
using Ixvotix.SignalLab.LocalImports;

	using Vcl;
	using Imports = Ixvotix.SignalLab.LocalImports.BasicGenericReal;

namespace Ixvotix.SignalLab
{
/// <summary>
/// InBuffer is fixed. Handlers may replace OutBuffer and SendOutputData, and Dispatch copies both
/// back to the native caller.
/// </summary>
public class ProcessRealNotifyArgs : EventArgs
{
	private readonly RealBuffer _m_AInBuffer;
	public RealBuffer InBuffer { get { return _m_AInBuffer; } }

	private RealBuffer _m_AOutBuffer;
	public RealBuffer OutBuffer { get { return _m_AOutBuffer; } set { _m_AOutBuffer = value; } }

	private bool _m_ASendOutputData;
	public bool SendOutputData { get { return _m_ASendOutputData; } set { _m_ASendOutputData = value; } }

	public ProcessRealNotifyArgs( RealBuffer _a_AInBuffer, RealBuffer _a_AOutBuffer, bool _a_ASendOutputData )
	{
		_m_AInBuffer = _a_AInBuffer;
		_m_AOutBuffer = _a_AOutBuffer;
		_m_ASendOutputData = _a_ASendOutputData;
	}
}

/// <summary>
/// Holds the single native registration for a ProcessRealNotify event; native code calls
/// StaticDispatch with a GCHandle that points back to this object.
/// </summary>
public abstract class _TSLProcessRealNotify_EventHandler_ : _VCLBasicEventHandler_<ProcessRealNotify>
{
	/// <summary>
	/// Storing the delegate in a field keeps it reachable for as long as native code holds it;
	/// IntClearDelegate nulls it.
	/// </summary>
	private CallbackDelegateType m_Delegate;

	protected abstract void RegisterDelegate( nint aVCLHandle, CallbackDelegateType aDelegate, nint aInstance );

	public _TSLProcessRealNotify_EventHandler_( Object aOwner ) : base( aOwner )
	{
	}

	/// <summary>
	/// Builds the args from the current output buffer and flag, calls the managed callback with the
	/// owner as sender, and then writes back what the handler left, so a handler that changes
	/// nothing returns the inputs unchanged.
	/// </summary>
	private void Dispatch( Object P1, RealBuffer P2, ref RealBuffer P3, ref bool P4 )
	{
		ProcessRealNotifyArgs LNotifyArgs = new ProcessRealNotifyArgs( P2, P3, P4 );
		mCallBack( mOwner, LNotifyArgs );
		P3 = LNotifyArgs.OutBuffer;
		P4 = LNotifyArgs.SendOutputData;
	}

	/// <summary>
	/// Called from native code. __Instance__ is the GCHandle value registered in AddReffInt, and
	/// FromIntPtr turns it back into the handler; both native buffers are wrapped before dispatch.
	/// </summary>
	private static void StaticDispatch( IntPtr __Handler__Instance__, IntPtr __Instance__, IntPtr P1, Ixvotix.Imports.ISLRealBuffer P2, Ixvotix.Imports.ISLRealBuffer P3, out IntPtr PR3, [MarshalAs(UnmanagedType.U1)] out bool P_IsUsed_3, [MarshalAs( UnmanagedType.U1 )] ref bool P4 )
	{
        RealBuffer LP2 = new RealBuffer( P2 );
		RealBuffer LP3 = new RealBuffer( P3 );

		( (_TSLProcessRealNotify_EventHandler_)System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__ ).Target ).Dispatch( P1, LP2, ref LP3, ref P4 );

		// Whatever output buffer the handler left goes back through PR3 as its native proxy
		// instance.
		PR3 = LP3.GetDelphiProxy().GetInstance();
        P_IsUsed_3 = false;
	}

	protected override void IntClearDelegate()
	{
		m_Delegate = null;
	}

	protected override void AddReffInt( nint aHandle )
	{
		// Registers only once. A call when a delegate is already set, or a call with a zero
		// handle, does nothing, so registration waits for a later call that has a real handle.
		if( m_Delegate == null && aHandle != IntPtr.Zero )
		{
			m_Delegate = new CallbackDelegateType( StaticDispatch );
			// StaticDispatch resolves this value with GCHandle.FromIntPtr.
			nint LInstance = (nint)this.GCHandle;
			RegisterDelegate( aHandle, m_Delegate, LInstance );
		}
	}

	/// <summary>
	/// P3 and PR3 carry the output buffer in and out, and P4 carries the send flag by reference;
	/// the signature has to match the native setter's callback parameter.
	/// </summary>
	protected delegate void CallbackDelegateType( nint __Handler__Instance__, nint __Instance__, nint P1, Ixvotix.Imports.ISLRealBuffer P2, Ixvotix.Imports.ISLRealBuffer P3, out nint PR3, [MarshalAs(UnmanagedType.U1)] out bool P_IsUsed_3, [MarshalAs( UnmanagedType.U1 )] ref bool P4 );
}

	[Description("Base class for generic real filters.")]
	[ToolboxItem(false)]
	public class BasicGenericReal : Ixvotix.BasicLab.CommonRealFilter
{
	private VclEventStorage<EventHandler, LocalImports.BasicGenericReal.__t_VCL_OnStop> __m_VCL_OnStop;
	/// <summary>
	/// Holds SynchronizeType while the value cannot go straight to the native object; it is null
	/// after a restore or after VCL_DestroyIntStorage.
	/// </summary>
	private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

	static BasicGenericReal()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLBasicGenericReal", "Ixvotix.SignalLab.BasicGenericReal" );
	}

	public static void ____ForceInit____()
	{
	}

	public override bool Get_Has_Storage()
    {
		return ( __VCL_TMP_Storage__ != null );
    }


	public override void VCL_PopulateStorage( bool InvalidateHandle )
	{ 
		// An existing storage is kept as it is, so values set earlier are not overwritten by a
		// fresh snapshot.
		if( __VCL_TMP_Storage__ == null )
		{
			__T_VCL_TMP_STORAGE__ LTempStorage = new __T_VCL_TMP_STORAGE__();
			if( Get_Own_Handle() != IntPtr.Zero )
			{
				// With no handle nothing is read, so SYNC stays unassigned and the getter falls
				// through.
				LTempStorage.SYNC.Set( SynchronizeType );
			}

			__VCL_TMP_Storage__ = LTempStorage;
		}

		base.VCL_PopulateStorage( InvalidateHandle );
    }

	// Restore local and indirect references 
	public override void VCL_PopulateFromStorage()
	{
		nint ThisHandle = Get_Own_Handle();
		if( ThisHandle != IntPtr.Zero )
		{
			if( __VCL_TMP_Storage__ != null )
			{
				// Storage is detached before the setter runs, so the setter finds null storage
				// with a live handle and writes straight to the native object.
				var LStorage = __VCL_TMP_Storage__; __VCL_TMP_Storage__ = null;
				{
					if( LStorage.SYNC.IsAssigned() ) SynchronizeType = LStorage.SYNC.Get();
				}
			}

			// Now that a handle exists, the Stopped registration is checked again.
			__m_VCL_OnStop.Dispatch.CheckReff( ThisHandle, __m_VCL_OnStop.Value );
		}

		base.VCL_PopulateFromStorage();
    }

	[Description("Occurs when the data pumping stops.")]
#pragma warning disable 0067
	public event EventHandler Stopped
#pragma warning restore 0067
	{
		add
		{
			__m_VCL_OnStop.Value += value;
			__m_VCL_OnStop.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
		}

		remove
		{
			__m_VCL_OnStop.Value -= value;
			__m_VCL_OnStop.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStop.Value );
		}
    }

		[DefaultValue(default(Ixvotix.BasicLab.SynchronizeType))]
		[Browsable(true)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		[Description("Type of thread buffer synchronization.")]
		[Editor("Ixvotix.Design.SignalLabBasic.LocalPropertyEditor, Ixvotix.SignalLabBasic.Design", typeof(UITypeEditor))]
		public virtual Ixvotix.BasicLab.SynchronizeType SynchronizeType
		{
			get { return __VCL_Getter_SynchronizeType( default(Ixvotix.BasicLab.SynchronizeType)); }
			set
			{
				// With no handle, storage is created on demand so the value lasts until
				// VCL_PopulateFromStorage pushes it to the native object.
				if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
					__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

				// While storage exists, even with a live handle, the value goes only to storage;
				// for example, after VCL_PopulateStorage it waits for the next restore.
				if( __VCL_TMP_Storage__ != null )
				{
					__VCL_TMP_Storage__.SYNC.Set( value );
					return;
				}

				LocalImports.BasicGenericReal.SLBasicGenericReal_o_TSLBasicGenericReal_o_SetProperty_o_SynchronizeType( Get_Own_Handle(), value );
			}
		}

		protected Ixvotix.BasicLab.SynchronizeType __VCL_Getter_SynchronizeType( Ixvotix.BasicLab.SynchronizeType _default_value_ )
		{
			// Order of precedence: an assigned stored value, then the native value, then the
			// caller's default. Storage that is present but unassigned falls through to the native
			// query.
			if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.SYNC.IsAssigned() ) 
				return __VCL_TMP_Storage__.SYNC.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
			{
				return LocalImports.BasicGenericReal.SLBasicGenericReal_o_TSLBasicGenericReal_o_GetProperty_o_SynchronizeType( Get_Own_Handle() );
			}

            return _default_value_;
		}

		[DefaultValue(null)]
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		public override VclBinaryData InternalData { set { __VCL_SetBinaryDataProperty( value ); } get { return base.InternalData; } }


	/// <summary>
	/// Puts this level's SynchronizeType in front of the base values, giving [SynchronizeType,
	/// base...]. With base {2,5} and SynchronizeType 1 the result is {1,2,5}, and with
	/// SynchronizeType 0 it is {0,2,5}. It returns null only when the base returns null and
	/// SynchronizeType is 0.
	/// </summary>
	public override Int32[] GetEnumsData()
	{
		var LBase = base.GetEnumsData();

		Int32 LCount = 1;
		if( LBase != null )
			LCount += LBase.Length;

		var LResult = new Int32[ LCount ];
        bool LIsEmpty = true;

		LResult[ 0 ] = (Int32)SynchronizeType;
		if( SynchronizeType != (Ixvotix.BasicLab.SynchronizeType)( 0 ) )
			LIsEmpty = false;

		if( LBase == null )
		{
			if( LIsEmpty )
				return null;
		}
		else
			for( int i = 0; i < LBase.Length; ++ i )
				LResult[ i + 1 ] = LBase[ i ];
        
		return LResult;
	}

	/// <summary>
	/// Reads in the same order GetEnumsData writes: this level's slot at start_index, then the base
	/// from the next index. An array too short for this slot ends the chain, and a null enums
	/// throws on Length.
	/// </summary>
	public override void SetEnumsData( Int32[] enums, Int32 start_index )
	{
		if( start_index >= enums.Length )
			return;

		// The cast takes any int, including one outside the enum's named values.
		SynchronizeType = (Ixvotix.BasicLab.SynchronizeType)( enums[ start_index ] );
		base.SetEnumsData( enums, start_index + 1 );
	}

	/// <summary>
	/// The handle and rate go straight to the native object, with no checks.
	/// </summary>
	public void SendStartCommand( Double ARate )
	{
		LocalImports.BasicGenericReal.SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_SendStartCommand_o_Real( Get_Own_Handle(), ARate );
	}

	public void SendStopCommand()
	{
		LocalImports.BasicGenericReal.SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_SendStopCommand( Get_Own_Handle() );

	}

	public void ClearQueue()
	{
		LocalImports.BasicGenericReal.SLBasicGenericReal_o_TSLBasicGenericReal_o_Method_o_ClearQueue( Get_Own_Handle() );

	}

	/// <summary>
	/// SYNC records whether a value was set, so an unset slot can be told apart from the enum's
	/// zero value.
	/// </summary>
	private class __T_VCL_TMP_STORAGE__
	{
		public VclTmpStorage< Ixvotix.BasicLab.SynchronizeType > SYNC;
	}

	public override void VCL_DestroyIntStorage()
	{
		// Drops any pending SynchronizeType before the base clears its own storage.
		__VCL_TMP_Storage__ = null;

		base.VCL_DestroyIntStorage();
	}


    public BasicGenericReal() : base(null, null, true)
	{
		_VCL_InitializeDefaults( false, false );
	}

	public BasicGenericReal( global::System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate --;
	}

	public BasicGenericReal( global::System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate --;
	}

	public BasicGenericReal( bool FormInitSection )   : base(null, null, false)
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public BasicGenericReal( global::System.ComponentModel.IComponent root, bool FormInitSection )  : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}

	protected BasicGenericReal( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	/// <summary>
	/// Opened is not read. The base always receives true, and then the Stopped dispatcher is
	/// created.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		base._VCL_InitializeDefaults( FormInitSection, true );

		__m_VCL_OnStop.Dispatch = new LocalImports.BasicGenericReal.__t_VCL_OnStop( this );
	}

	private void VCL_Int_ReleaseDelegates()
	{
		nint ThisHandle = Get_Own_Handle();

		// After the first release the dispatcher is null, so a second call does nothing.
		if( __m_VCL_OnStop.Dispatch != null )
		{
			__m_VCL_OnStop.Dispatch.ClearReff( ThisHandle );
			__m_VCL_OnStop.Dispatch.Dispose();
			__m_VCL_OnStop.Dispatch = null;
		}
	}

	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();

		base.VCL_ReleaseDelegates();
	}

	~BasicGenericReal()
	{
		// Dispose(false) skips delegate release in __INT_Disposed.
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}

		base.__INT_Disposed( disposing );
	}
}

}


namespace Ixvotix.SignalLab.LocalImports
{
	using Vcl;
	using Ixvotix.Imports;



}

namespace Ixvotix.SignalLab
{

	[ToolboxItem(false)]
	[Description("Base class for generic real filters.")]
	public class BasicStartGenericReal : BasicGenericReal
{
	/// <summary>
	/// Pairs the Started subscribers with their dispatcher; this dispatcher is separate from the
	/// inherited Stopped one.
	/// </summary>
	private VclEventStorage<Ixvotix.BasicLab.StartNotify, LocalImports.BasicStartGenericReal.__t_VCL_OnStart> __m_VCL_OnStart;

	static BasicStartGenericReal()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLBasicStartGenericReal", "Ixvotix.SignalLab.BasicStartGenericReal" );
	}

	public static void ____ForceInit____()
	{
	}

	// Restore local and indirect references 
	public override void VCL_PopulateFromStorage()
	{
		nint ThisHandle = Get_Own_Handle();
		if( ThisHandle != IntPtr.Zero )
		{
			// Once a handle exists, the Started registration is checked again; the base then does
			// the same for Stopped and restores SynchronizeType.
			__m_VCL_OnStart.Dispatch.CheckReff( ThisHandle, __m_VCL_OnStart.Value );
		}

		base.VCL_PopulateFromStorage();
    }

	[Description("Occurs when the data pumping starts.")]
#pragma warning disable 0067
	public event Ixvotix.BasicLab.StartNotify Started
#pragma warning restore 0067
	{
		add
		{
			__m_VCL_OnStart.Value += value;
			__m_VCL_OnStart.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
		}

		remove
		{
			__m_VCL_OnStart.Value -= value;
			__m_VCL_OnStart.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnStart.Value );
		}
    }


    public BasicStartGenericReal() : base(null, null, true)
	{
		_VCL_InitializeDefaults( false, false );
	}

	public BasicStartGenericReal( global::System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate --;
	}

	public BasicStartGenericReal( global::System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate --;
	}

	public BasicStartGenericReal( bool FormInitSection )   : base(null, null, false)
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public BasicStartGenericReal( global::System.ComponentModel.IComponent root, bool FormInitSection )  : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}

	protected BasicStartGenericReal( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}

	/// <summary>
	/// BasicGenericReal's version runs first, so both the Stopped and Started dispatchers exist
	/// when this returns.
	/// </summary>
	protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
	{
		base._VCL_InitializeDefaults( FormInitSection, true );

		__m_VCL_OnStart.Dispatch = new LocalImports.BasicStartGenericReal.__t_VCL_OnStart( this );
	}

	private void VCL_Int_ReleaseDelegates()
	{
		nint ThisHandle = Get_Own_Handle();

		if( __m_VCL_OnStart.Dispatch != null )
		{
			__m_VCL_OnStart.Dispatch.ClearReff( ThisHandle );
			__m_VCL_OnStart.Dispatch.Dispose();
			__m_VCL_OnStart.Dispatch = null;
		}
	}

	/// <summary>
	/// Releases Started first, then the base releases Stopped and its own delegates.
	/// </summary>
	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();

		base.VCL_ReleaseDelegates();
	}

	~BasicStartGenericReal()
	{
		// Dispose(false) skips delegate release in __INT_Disposed.
		Dispose( false );
	}

	protected override void __INT_Disposed( bool disposing )
	{
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}

		base.__INT_Disposed( disposing );
	}
}

}

namespace Ixvotix.SignalLab.LocalImports
{
	using Vcl;
	using Ixvotix.Imports;

}

namespace Ixvotix.SignalLab
{

	[ToolboxItem(false)]
	[Description("Base class for generic real filters.")]
	public class BasicDelphiGenericReal : BasicStartGenericReal
{
	static BasicDelphiGenericReal()
	{
		Vcl.TGlobalMap.RegisterVclName( "TSLBasicDelphiGenericReal", "Ixvotix.SignalLab.BasicDelphiGenericReal" );
	}

	public static void ____ForceInit____()
	{
	}


	/// <summary>
	/// Sends AOutBuffer to the native object as its native proxy; a null buffer throws before the
	/// native call.
	/// </summary>
	public void SendData( RealBuffer AOutBuffer )
	{
		LocalImports.BasicDelphiGenericReal.SLBasicGenericReal_o_TSLBasicDelphiGenericReal_o_Method_o_SendData_o_ISLRealBuffer( Get_Own_Handle(), AOutBuffer.GetDelphiProxy() );

	}


    public BasicDelphiGenericReal() : base(null, null, true)
	{
		// This class defines no _VCL_InitializeDefaults of its own, so BasicStartGenericReal's
		// version sets up both the Stopped and Started dispatchers.
		_VCL_InitializeDefaults( false, false );
	}

	public BasicDelphiGenericReal( global::System.ComponentModel.IComponent root ) : base( null, root, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InUpdate --;
	}

	public BasicDelphiGenericReal( global::System.ComponentModel.IContainer container ) : base( container, null, false )
	{
		m_InUpdate ++;
		_VCL_InitializeDefaults( container != null, false );
		m_InUpdate --;
	}

	public BasicDelphiGenericReal( bool FormInitSection )   : base(null, null, false)
	{
		_VCL_InitializeDefaults( FormInitSection, false );
	}

	public BasicDelphiGenericReal( global::System.ComponentModel.IComponent root, bool FormInitSection )  : base( null, root, false )
	{
		m_InLayerUpdate ++;
		_VCL_InitializeDefaults( root != null, false );
		m_InLayerUpdate --;
	}

	protected BasicDelphiGenericReal( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
	{
	}
}

}
