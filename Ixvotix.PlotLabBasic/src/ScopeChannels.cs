/*
 * Wraps a native scope-channel collection as a typed .NET collection and routes the native
 * per-channel click callback to a managed Click event. ScopeChannels derives from the generic
 * DisplayChannels. It supplies ScopeChannel factories for each construction path and typed
 * indexer, add, insert and remove members that forward to the base collection. Each instance
 * creates an OnClick dispatcher in _VCL_InitMembers, and subscribing combines the delegate and
 * hands the chain to that dispatcher, which registers one static callback with the native object
 * through an imported entry point. On a callback, StaticDispatch recovers the handler from its
 * GCHandle, raises the event and writes Handled back.
 */
using System;
using System.Collections.Generic;
using Vcl;
using System.ComponentModel;
namespace Ixvotix.PlotLab
{
/// <summary>
/// Generic base for channel collections; each constructor passes straight to the collection
/// property base, and the overloads taking other cast it to that base type so the matching base
/// overload is chosen.
/// </summary>
public class DisplayChannels<_TMP_TYPE_> : Vcl.VclCollectionProperty<_TMP_TYPE_> where _TMP_TYPE_: Vcl.VclCollectionItem, new()
{
	public DisplayChannels()
		: base()
	{
	}

	public DisplayChannels(Vcl.IVclContainer container)
		: base(container)
	{
	}

	public DisplayChannels(Vcl.IVclContainer container, string property_name)
		: base(container, property_name)
	{
	}

	public DisplayChannels(Vcl.IVclContainer container, string property_name, DisplayChannels<_TMP_TYPE_> other)
		: base(container, property_name, (Vcl.VclCollectionProperty<_TMP_TYPE_>) other)
	{
	}

	public DisplayChannels(Vcl.IVclContainer container, System.IntPtr handle)
		: base(container, handle)
	{
	}

	public DisplayChannels(Vcl.IVclContainer container, System.IntPtr handle, DisplayChannels<_TMP_TYPE_> other)
		: base(container, handle, (Vcl.VclCollectionProperty<_TMP_TYPE_>) other)
	{
	}

	public DisplayChannels(System.IntPtr handle)
		: base(handle)
	{
	}
}

// LocalImports class
namespace LocalImports
{
/// <summary>
/// Holds the native binding for the OnClick event of the scope channel collection.
/// </summary>
class ScopeChannels
{
	public ScopeChannels()
	{
	}
	
	/// <summary>
	/// Concrete click dispatcher: the shared handler base decides when to register, and these
	/// overrides supply the two native entry points that attach and detach the callback on a given
	/// native handle.
	/// </summary>
	internal class __t_VCL_OnClick : _TSLChannelClickEvent_EventHandler_
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeChannels_o_SetProperty_o_OnClick", SetLastError = true)]  extern private static System.IntPtr SLScope_o_TSLScopeChannels_o_SetProperty_o_OnClick( System.IntPtr _Instance, Ixvotix.PlotLab._TSLChannelClickEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLScope_o_TSLScopeChannels_o_ClearProperty_o_OnClick", SetLastError = true)]  extern private static void SLScope_o_TSLScopeChannels_o_ClearProperty_o_OnClick( System.IntPtr _Instance);

		protected override /* virtual (override) */ void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.PlotLab._TSLChannelClickEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		{
			// The instance pointer passed here comes back as __Instance__ in StaticDispatch, so it
			// must identify this handler object.
			SLScope_o_TSLScopeChannels_o_SetProperty_o_OnClick( aVCLHandle, aDelegate, aInstance);
		}
		
		protected override /* virtual (override) */ void ClearDelegate(System.IntPtr aVCLHandle)
		{
			SLScope_o_TSLScopeChannels_o_ClearProperty_o_OnClick( aVCLHandle );
		}
		
		public __t_VCL_OnClick(object aOwner)
			: base(aOwner)
		{
		}
	}
}

} // LocalImports
[System.ComponentModel.Editor("ScopeChannelsCollectionEditor, Ixvotix.PlotLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
public class ScopeChannels : Ixvotix.PlotLab.DisplayChannels<Ixvotix.PlotLab.ScopeChannel>
{
	/// <summary>
	/// The four CreateInstance overloads are the factories the base collection uses to build items:
	/// default, wrapped around an existing native item handle, or bound to a container by property
	/// name or by handle with another item as source.
	/// </summary>
	protected override /* virtual (override) */ Ixvotix.PlotLab.ScopeChannel CreateInstance()
	{
		return new Ixvotix.PlotLab.ScopeChannel();
	}
	
	protected override /* virtual (override) */ Ixvotix.PlotLab.ScopeChannel CreateInstance(System.IntPtr CollectionItem)
	{
		return new Ixvotix.PlotLab.ScopeChannel(CollectionItem);
	}
	
	protected override /* virtual (override) */ Ixvotix.PlotLab.ScopeChannel CreateInstance(Vcl.IVclContainer container, string property_name, Ixvotix.PlotLab.ScopeChannel other)
	{
		return new Ixvotix.PlotLab.ScopeChannel(container, property_name, other);
	}
	
	protected override /* virtual (override) */ Ixvotix.PlotLab.ScopeChannel CreateInstance(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.PlotLab.ScopeChannel other)
	{
		return new Ixvotix.PlotLab.ScopeChannel(container, handle, other);
	}
	
	public Ixvotix.PlotLab.ScopeChannel this[int index]
	{
		get
		{
			return GetItem(index);
		}
		
		set
		{
			SetItem(index, value);
		}
	}

	internal ScopeChannel IntAdd()
	{
		return base.IntAdd();
	}

	public void Insert(int index, ScopeChannel value)
	{
		base.Insert(index, value);
	}
	
	public override void Add(int count)
	{
		base.Add(count);
	}
	
	/// <summary>
	/// new hides the base Add so callers get a ScopeChannel back rather than the base item type.
	/// </summary>
	public new ScopeChannel Add()
	{
		return base.Add();
	}

	public void Add(ScopeChannel value)
	{
		base.Add(value);
	}

	public void AddRange(ScopeChannel[] value)
	{
		base.AddRange(value);
	}

	public void Remove(ScopeChannel value)
	{
		base.Remove(value);
	}

	public void Remove(int index)
	{
		base.Remove(index);
	}

	public int IndexOf(ScopeChannel value)
	{
		// The cast narrows the result of List.IndexOf to int for the typed signature.
		return (int)(this.List.IndexOf( value));
	}

	/// <summary>
	/// Holds both the managed delegate chain (Value) and the dispatcher that bridges it to the
	/// native callback.
	/// </summary>
	private Vcl.VclEventStorage<Ixvotix.PlotLab.ChannelClickEvent, LocalImports.ScopeChannels.__t_VCL_OnClick> __m_VCL_OnClick; 
	public event Ixvotix.PlotLab.ChannelClickEvent Click
	{
		add
		{
			// The combined chain is stored first so AddReff receives the full set of subscribers,
			// including the new one.
			__m_VCL_OnClick.Value = (Ixvotix.PlotLab.ChannelClickEvent) System.Delegate.Combine( __m_VCL_OnClick.Value, value);
			__m_VCL_OnClick.Dispatch.AddReff(this.Get_Own_Handle(), __m_VCL_OnClick.Value); 
		}
		
		remove
		{
			// Removal mirrors add: the chain is shrunk first, then the dispatcher gets the
			// remaining chain for this handle, which is null once the last subscriber leaves.
			__m_VCL_OnClick.Value = (Ixvotix.PlotLab.ChannelClickEvent) System.Delegate.Remove( __m_VCL_OnClick.Value, value);
			__m_VCL_OnClick.Dispatch.RemoveReff(this.Get_Own_Handle(), __m_VCL_OnClick.Value); 
		}
	}

	public override void VCL_PopulateFromStorage()
	{
		System.IntPtr Handle = this.Get_Own_Handle();
		// With a zero handle there is no native object to attach to, so the stored handlers are
		// checked only when one exists, and before base population runs.
		if( Handle != System.IntPtr.Zero)
			__m_VCL_OnClick.Dispatch.CheckReff( Handle, __m_VCL_OnClick.Value );
		base.VCL_PopulateFromStorage();
	}

	private void VCL_Int_ReleaseDelegates()
	{
		System.IntPtr Handle = this.Get_Own_Handle();
		// The null check makes a second release a no-op, since Dispatch is cleared at the end.
		if( __m_VCL_OnClick.Dispatch != null)
		{
			__m_VCL_OnClick.Dispatch.ClearReff( Handle );
			__m_VCL_OnClick.Dispatch.Dispose();
			__m_VCL_OnClick.Dispatch = null;
		}
	}

	static ScopeChannels()
	{
		// Maps the native class name to this managed type name so the framework can find the
		// wrapper for native objects of that class.
		Vcl.TGlobalMap.RegisterVclName( "TSLScopeChannels", "Ixvotix.PlotLab.ScopeChannels");
	}

	/// <summary>
	/// Empty on purpose: calling a static method runs the static constructor first, so this forces
	/// the name registration above.
	/// </summary>
	public static void ____ForceInit____()
	{
	}

	private void _VCL_InitMembers(Vcl.IVclContainer container, Ixvotix.PlotLab.ScopeChannels other)
	{
		// Every instance gets its own dispatcher, with this collection as its owner.
		__m_VCL_OnClick.Dispatch = new LocalImports.ScopeChannels.__t_VCL_OnClick((ScopeChannels)this);
	}

	public ScopeChannels()
		: base()
	{
		_VCL_InitMembers( null, null);
	}

	public ScopeChannels(Vcl.IVclContainer container)
		: base(container)
	{
		_VCL_InitMembers( container, null);
	}

	public ScopeChannels(Vcl.IVclContainer container, string property_name)
		: base(container, property_name)
	{
		_VCL_InitMembers( container, null);
	}

	public ScopeChannels(Vcl.IVclContainer container, string property_name, ScopeChannels other)
		: base(container, property_name, (Ixvotix.PlotLab.DisplayChannels<Ixvotix.PlotLab.ScopeChannel>) other)
	{
		_VCL_InitMembers( container, other);
	}

	public ScopeChannels(Vcl.IVclContainer container, System.IntPtr handle)
		: base(container, handle)
	{
		_VCL_InitMembers( container, null);
	}

	public ScopeChannels(Vcl.IVclContainer container, System.IntPtr handle, ScopeChannels other)
		: base(container, handle, (Ixvotix.PlotLab.DisplayChannels<Ixvotix.PlotLab.ScopeChannel>) other)
	{
		_VCL_InitMembers( container, other);
	}

	public ScopeChannels(System.IntPtr handle)
		: base(handle)
	{
		_VCL_InitMembers( null, null);
	}

	protected override /* virtual (override) */ void __INT_Disposed(bool disposing)
	{
		// When disposing is false, as the finalizer passes, the dispatcher is left untouched and
		// only base teardown runs.
		if( disposing)
		{
			VCL_Int_ReleaseDelegates();
		}
		base.__INT_Disposed(disposing);
	}
	
	~ ScopeChannels()
	{
		this.Dispose(false);
	}
}


} // Ixvotix.PlotLab

namespace Ixvotix.PlotLab
{
public abstract class _TSLChannelClickEvent_EventHandler_ : Vcl._VCLBasicEventHandler_<Ixvotix.PlotLab.ChannelClickEvent>
{
	/// <summary>
	/// Native callback shape: handler instance, the GCHandle pointer of the managed handler, a
	/// sender pointer, three ints, a RealPoint and a by-reference handled flag.
	/// </summary>
	protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__,System.IntPtr __Instance__, System.IntPtr P1, int P2, int P3, int P4, Ixvotix.PlotLab.RealPoint P5, ref bool P6 );
	protected abstract void RegisterDelegate(System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance);
	/// <summary>
	/// Kept in a field so the delegate handed to native code stays reachable for as long as it is
	/// registered.
	/// </summary>
	private CallbackDelegateType m_Delegate; 
	
	public _TSLChannelClickEvent_EventHandler_(object aOwner)
		: base(aOwner)
	{
	}

	/// <summary>
	/// P1 is not used; the owner held by the base handler is passed as sender, and P2 to P5 plus
	/// the incoming flag go into the event args.
	/// </summary>
	void Dispatch( System.Object P1, int P2, int P3, int P4, Ixvotix.PlotLab.RealPoint P5,ref bool P6 )
	{
		Ixvotix.PlotLab.ChannelClickEventArgs Args = new Ixvotix.PlotLab.ChannelClickEventArgs( P2, P3, P4, P5, P6);
		mCallBack( mOwner, Args);
		// Writes the handlers' decision back through the ref so the native caller sees it.
		P6 = Args.Handled;
	}
		
	/// <summary>
	/// Static so one method serves every instance; the target object is recovered from the GCHandle
	/// pointer supplied at registration.
	/// </summary>
	static void StaticDispatch( System.IntPtr __Handler__Instance__,System.IntPtr __Instance__, System.IntPtr P1, int P2, int P3, int P4, Ixvotix.PlotLab.RealPoint P5, ref bool P6)
	{
		((_TSLChannelClickEvent_EventHandler_) (System.Runtime.InteropServices.GCHandle.FromIntPtr( __Instance__).Target)).Dispatch(P1, P2, P3, P4, P5, ref P6);
	}

	protected override /* virtual (override) */ void IntClearDelegate()
	{
		// Clearing the field lets the next AddReffInt register a fresh callback.
		m_Delegate = null;
	}
	
	protected override /* virtual (override) */ void AddReffInt(System.IntPtr aHandle)
	{
		// Registers at most once per handler: a later call finds m_Delegate set and skips, and a
		// zero handle defers registration until a native object exists.
		if( m_Delegate == null)
			if( aHandle != System.IntPtr.Zero)
			{
				m_Delegate = new CallbackDelegateType(StaticDispatch);
				System.IntPtr __Instance__ = (System.IntPtr)GCHandle;
				RegisterDelegate( aHandle, m_Delegate, __Instance__ );
			}
	}
}

} // Ixvotix.PlotLab
