/*
 * Wraps the native generic integer filter for .NET. Static P/Invoke wrappers forward property,
 * command and event-registration calls to the native package, always passing the component's
 * native instance handle first. The public BasicStartGenericInt keeps its managed Started delegate
 * in a storage field. That field's dispatcher mirrors every change of the delegate into the native
 * OnStart slot and is released before the component is torn down. Constructors run
 * _VCL_InitializeDefaults, which creates that dispatcher, so handlers can be attached only after
 * construction. BasicDelphiGenericInt adds SendData, which hands an integer buffer's proxy to the
 * native filter.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;
using Ixvotix.Imports;

namespace Ixvotix.SignalLab.LocalImports
{
/// <summary>
/// Static entry points into the native generic integer filter; each takes the native instance
/// handle first, and SetLastError=true lets Marshal.GetLastWin32Error read the native last-error
/// code right after a call.
/// </summary>
internal class BasicGenericInt
{

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericInt_o_TSLBasicGenericInt_o_GetProperty_o_SynchronizeType", SetLastError=true) ]
	public static extern Ixvotix.BasicLab.SynchronizeType SLBasicGenericInt_o_TSLBasicGenericInt_o_GetProperty_o_SynchronizeType(
			 IntPtr _Instance);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericInt_o_TSLBasicGenericInt_o_SetProperty_o_SynchronizeType", SetLastError=true) ]
	public static extern void SLBasicGenericInt_o_TSLBasicGenericInt_o_SetProperty_o_SynchronizeType(
			 IntPtr _Instance,
			Ixvotix.BasicLab.SynchronizeType _Value);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_SendStartCommand_o_Real", SetLastError=true) ]
	public static extern void SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_SendStartCommand_o_Real(
			 IntPtr _Instance,
			 double ARate);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_SendStopCommand", SetLastError=true) ]
	public static extern void SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_SendStopCommand(
			 IntPtr _Instance);
		
	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_ClearQueue", SetLastError=true) ]
	public static extern void SLBasicGenericInt_o_TSLBasicGenericInt_o_Method_o_ClearQueue(
			 IntPtr _Instance);


/// <summary>
/// Event dispatcher for the native OnStop slot: RegisterDelegate stores a callback and its instance
/// pointer for a handle, and ClearDelegate empties that slot using the handle alone.
/// </summary>
internal class __t_VCL_OnStop : _TNotifyEvent_EventHandler_
{

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericInt_o_TSLBasicGenericInt_o_SetProperty_o_OnStop", SetLastError=true) ]
	private static extern IntPtr SLBasicGenericInt_o_TSLBasicGenericInt_o_SetProperty_o_OnStop(
			 IntPtr _Instance,
			 CallbackDelegateType CallbackFunc,
			 IntPtr CallbackInstance);

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericInt_o_TSLBasicGenericInt_o_ClearProperty_o_OnStop", SetLastError=true) ]
	private static extern void SLBasicGenericInt_o_TSLBasicGenericInt_o_ClearProperty_o_OnStop(
			 IntPtr _Instance);


public __t_VCL_OnStop( Object aOwner ) : base(aOwner)
{
}

protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
{
	SLBasicGenericInt_o_TSLBasicGenericInt_o_SetProperty_o_OnStop( aVCLHandle, aDelegate, aInstance );
}

protected override void ClearDelegate( IntPtr aVCLHandle )
{
	SLBasicGenericInt_o_TSLBasicGenericInt_o_ClearProperty_o_OnStop( aVCLHandle );
}

} // internal class __t_VCL_OnStop
} // internal class BasicGenericInt
} // namespace Ixvotix.SignalLab.LocalImports


namespace Ixvotix.SignalLab
{

[ ToolboxItem( false ) ]
[ Description( "Base class for generic integer filters." ) ]
public class BasicStartGenericInt : BasicGenericInt
{
	/// <summary>
	/// Pairs the managed Started delegate (Value) with the dispatcher (Dispatch) that keeps the
	/// native OnStart slot in step; Dispatch is null until _VCL_InitializeDefaults runs and again
	/// after the delegates are released.
	/// </summary>
	VclEventStorage<Ixvotix.BasicLab.StartNotify,Ixvotix.SignalLab.LocalImports.BasicStartGenericInt.__t_VCL_OnStart> __m_VCL_OnStart;
	[Description("Occurs when the data pumping starts.")]
	public event Ixvotix.BasicLab.StartNotify Started
	{
		// Combines the new handler into the stored delegate first, then passes the whole combined
		// chain, not just the added handler, to AddReff with this component's handle; after adding
		// A and then B, AddReff receives A+B.
		add
		{
			__m_VCL_OnStart.Value = (Ixvotix.BasicLab.StartNotify)Delegate.Combine( __m_VCL_OnStart.Value, value ); 
			( __m_VCL_OnStart.Dispatch as _VCLBasicEventHandler_<Ixvotix.BasicLab.StartNotify> ).AddReff( this.Get_Own_Handle(), __m_VCL_OnStart.Value );
		}
		// Delegate.Remove yields the remaining chain, or null once the last handler is gone, and
		// RemoveReff receives that remainder: removing A from A+B hands it B, and removing B next
		// hands it null; removing a handler that was never added leaves Value unchanged but still
		// calls RemoveReff.
		remove
		{
			__m_VCL_OnStart.Value = (Ixvotix.BasicLab.StartNotify)Delegate.Remove( __m_VCL_OnStart.Value, value );
			( __m_VCL_OnStart.Dispatch as _VCLBasicEventHandler_<Ixvotix.BasicLab.StartNotify> ).RemoveReff( this.Get_Own_Handle(), __m_VCL_OnStart.Value );
		}
	}
	static BasicStartGenericInt()
	{
		TGlobalMap.RegisterVclName("TSLBasicStartGenericInt", "Ixvotix.SignalLab.BasicStartGenericInt");
	}
	/// <summary>
	/// Has no body; calling any static member makes the runtime run the static constructor first,
	/// so this call triggers the name registration on demand.
	/// </summary>
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Calls the base initialization with Opened forced to true whatever was passed, then creates
	/// the OnStart dispatcher owned by this component; the Started accessors cast and call that
	/// dispatcher, so it must exist first.
	/// </summary>
	protected void _VCL_InitializeDefaults( Boolean FormInitSection, bool Opened )
	{
		base._VCL_InitializeDefaults( FormInitSection, true );
		__m_VCL_OnStart.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicStartGenericInt.__t_VCL_OnStart( this );
	}
	/// <summary>
	/// Clears the native references for this handle, disposes the dispatcher and nulls it; the null
	/// check turns a second call, from either VCL_ReleaseDelegates or disposal, into a no-op, while
	/// the managed Value is left as it was.
	/// </summary>
	private void VCL_Int_ReleaseDelegates()
	{
		IntPtr ownHandle = Get_Own_Handle();
		if( __m_VCL_OnStart.Dispatch != null ) 
		{
			( __m_VCL_OnStart.Dispatch as _VCLBasicEventHandler_<Ixvotix.BasicLab.StartNotify> ).ClearReff( ownHandle );
			( __m_VCL_OnStart.Dispatch as BasicDisposable ).Dispose();
			__m_VCL_OnStart.Dispatch = null;
		}
	}
	protected override void VCL_ReleaseDelegates()
	{
		VCL_Int_ReleaseDelegates();
		base.VCL_ReleaseDelegates();
	}
	~BasicStartGenericInt()
	{
		Dispose( false );
	}
	/// <summary>
	/// Only an explicit dispose (disposing true) touches the dispatcher; the finalizer passes false
	/// because other managed objects may already be finalized then, so on that path only the base
	/// cleanup runs.
	/// </summary>
	protected override void __INT_Disposed(bool disposing)
	{
		if( disposing )
		{
			VCL_Int_ReleaseDelegates();
		}

		base.__INT_Disposed(disposing);
	}
/// <summary>
/// Re-checks the native OnStart binding against the current managed delegate only when a native
/// handle exists and the dispatcher is alive; a zero handle goes straight to the base.
/// </summary>
public override void VCL_PopulateFromStorage()
{
	IntPtr ownHandle = Get_Own_Handle();
	if( ownHandle != IntPtr.Zero )
	{
		if( __m_VCL_OnStart.Dispatch != null ) 
          ( __m_VCL_OnStart.Dispatch as _VCLBasicEventHandler_<Ixvotix.BasicLab.StartNotify> ).CheckReff( ownHandle, __m_VCL_OnStart.Value );
	}

	base.VCL_PopulateFromStorage();
}
	public BasicStartGenericInt() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}
	/// <summary>
	/// m_InUpdate is raised for the duration of initialization, and the form-init flag is true
	/// exactly when a root is given.
	/// </summary>
	public BasicStartGenericInt(IComponent root) : base(null, root, false)
	{
		m_InUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}
	public BasicStartGenericInt(IContainer container): base(container, null, false)
	{
		m_InUpdate++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}
	public BasicStartGenericInt(bool FormInitSection): base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}
	public BasicStartGenericInt(IComponent root, bool FormInitSection) : base(null, root, false)
	{
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}
	/// <summary>
	/// Hands all three values to the base and skips _VCL_InitializeDefaults, so a derived
	/// constructor that chains here must call it itself to get the dispatcher.
	/// </summary>
	protected BasicStartGenericInt( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
  { 
  }
} // public class BasicStartGenericInt
} // namespace Ixvotix.SignalLab


namespace Ixvotix.SignalLab.LocalImports
{

internal class BasicStartGenericInt
{


internal class __t_VCL_OnStart : Ixvotix.BasicLab._TSLStartNotify_EventHandler_
{

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericInt_o_TSLBasicStartGenericInt_o_SetProperty_o_OnStart", SetLastError=true) ]
	private static extern IntPtr SLBasicGenericInt_o_TSLBasicStartGenericInt_o_SetProperty_o_OnStart(
			 IntPtr _Instance,
			 CallbackDelegateType CallbackFunc,
			 IntPtr CallbackInstance);

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericInt_o_TSLBasicStartGenericInt_o_ClearProperty_o_OnStart", SetLastError=true) ]
	private static extern void SLBasicGenericInt_o_TSLBasicStartGenericInt_o_ClearProperty_o_OnStart(
			 IntPtr _Instance);


public __t_VCL_OnStart( Object aOwner ) : base(aOwner)
{
}

protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
{
	SLBasicGenericInt_o_TSLBasicStartGenericInt_o_SetProperty_o_OnStart( aVCLHandle, aDelegate, aInstance );
}

protected override void ClearDelegate( IntPtr aVCLHandle )
{
	SLBasicGenericInt_o_TSLBasicStartGenericInt_o_ClearProperty_o_OnStart( aVCLHandle );
}

} // internal class __t_VCL_OnStart
} // internal class BasicStartGenericInt
} // namespace Ixvotix.SignalLab.LocalImports


namespace Ixvotix.SignalLab
{

[ ToolboxItem( false ) ]
[ Description( "Base class for generic integer filters." ) ]
public class BasicDelphiGenericInt : BasicStartGenericInt
{
	static BasicDelphiGenericInt()
	{
		TGlobalMap.RegisterVclName("TSLBasicDelphiGenericInt", "Ixvotix.SignalLab.BasicDelphiGenericInt");
	}
	public static void ____ForceInit____()
	{
	}
	/// <summary>
	/// Passes this component's handle and the proxy from GetDelphiProxy to the native SendData; a
	/// null AOutBuffer throws NullReferenceException before any native call.
	/// </summary>
	public void SendData( IntegerBuffer AOutBuffer )
	{
		Ixvotix.SignalLab.LocalImports.BasicDelphiGenericInt.SLBasicGenericInt_o_TSLBasicDelphiGenericInt_o_Method_o_SendData_o_ISLIntegerBuffer( this.Get_Own_Handle(), AOutBuffer.GetDelphiProxy() );
	}
	public BasicDelphiGenericInt() : base(null, null, true)
	{
		_VCL_InitializeDefaults(false, false);
	}
	public BasicDelphiGenericInt(IComponent root) : base(null, root, false)
	{
		m_InUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InUpdate--;
	}
	public BasicDelphiGenericInt(IContainer container): base(container, null, false)
	{
		m_InUpdate++;
		_VCL_InitializeDefaults(container != null, false);
		m_InUpdate--;
	}
	public BasicDelphiGenericInt(bool FormInitSection): base(null, null, false)
	{
		_VCL_InitializeDefaults(FormInitSection, false);
	}
	public BasicDelphiGenericInt(IComponent root, bool FormInitSection) : base(null, root, false)
	{
		m_InLayerUpdate++;
		_VCL_InitializeDefaults(root != null, false);
		m_InLayerUpdate--;
	}
	protected BasicDelphiGenericInt( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
  { 
  }
} // public class BasicDelphiGenericInt
} // namespace Ixvotix.SignalLab


namespace Ixvotix.SignalLab.LocalImports
{

internal class BasicDelphiGenericInt
{

	[ DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLBasicGenericInt_o_TSLBasicDelphiGenericInt_o_Method_o_SendData_o_ISLIntegerBuffer", SetLastError=true) ]
	public static extern void SLBasicGenericInt_o_TSLBasicDelphiGenericInt_o_Method_o_SendData_o_ISLIntegerBuffer(
			 IntPtr _Instance,
			 Ixvotix.Imports.ISLIntegerBuffer AOutBuffer);
} // internal class BasicDelphiGenericInt
} // namespace Ixvotix.SignalLab.LocalImports
