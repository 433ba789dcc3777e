/*
 * Wraps a native property object reached through a handle and exposes nine pin-related events to
 * .NET code. Each event keeps its combined delegate in a VclEventStorage field, next to a Dispatch
 * object that every constructor creates through _VCL_InitMembers. Adding or removing a handler
 * first updates the delegate chain, then passes the whole chain and the own handle to AddReff or
 * RemoveReff. VCL_PopulateFromStorage re-sends every stored chain with CheckReff before the base
 * populates. When disposal runs with disposing true, each Dispatch has its references cleared, is
 * disposed and is set to null before the base disposal runs.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Vcl;
namespace Ixvotix.OpenWireEditor
{
	// Keeps the type out of the designer toolbox.
	[ToolboxItem(false)]
#pragma warning disable CS1591 // Missing XML comment for publicly visible type or member
	public class TOWStateDispatcher : VclProperty
	{
		/// <summary>
		/// Runs once, before the first use of the type, and registers the pairing of the VCL-side
		/// name with this class's full .NET name.
		/// </summary>
		static TOWStateDispatcher()
		{
			TGlobalMap.RegisterVclName("TNETOWStateDispatcher", "Ixvotix.OpenWireEditor.TOWStateDispatcher");
		}

		/// <summary>
		/// Each storage pairs the attached delegate chain (Value) with a Dispatch object of the
		/// second type argument, which _VCL_InitMembers creates.
		/// </summary>
		private VclEventStorage<TOWPinStringNotify, Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnGetName> __m_VCL_OnGetName;
		private VclEventStorage<TOWPinStringSetterNotify, Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnSetName> __m_VCL_OnSetName;

		private VclEventStorage<TOWPinIntegerNotify, Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnGetPinCount> __m_VCL_OnGetPinCount;
		private VclEventStorage<TOWPinByIndexNotify, Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnGetPin> __m_VCL_OnGetPin;

		/// <summary>
		/// GetConnectionPin, GetAfterPin and GetPin share TOWPinByIndexNotify, but each has its own
		/// Dispatch type, so their handlers stay separate.
		/// </summary>
		private VclEventStorage<TOWPinByIndexNotify, Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnGetConnectionPin> __m_VCL_OnGetConnectionPin;
		private VclEventStorage<TOWPinByIndexNotify, Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnGetAfterPin> __m_VCL_OnGetAfterPin;
		private VclEventStorage<TOWPinConnectNotify, Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnIsConnectedTo> __m_VCL_OnIsConnectedTo;
		/// <summary>
		/// DisconnectAll uses the standard EventHandler signature rather than a pin-specific
		/// delegate.
		/// </summary>
		private VclEventStorage<EventHandler, Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnDisconnectAll> __m_VCL_OnDisconnectAll;
		private VclEventStorage<TOWPinConnectAfterNotify, Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnCanConnectAfter> __m_VCL_OnCanConnectAfter;

		/// <summary>
		/// Empty on purpose: calling it touches the type, which makes the runtime run the static
		/// constructor and so perform the name registration.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Re-announces every event's current chain to its Dispatch, so handlers attached on the
		/// .NET side are matched up with the native object.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr handle = Get_Own_Handle();
			// When there is no native handle yet, the storages are left alone and only the base
			// populate runs.
			if( handle != IntPtr.Zero )
			{
				__m_VCL_OnGetName.Dispatch.CheckReff( handle, __m_VCL_OnGetName.Value );
				__m_VCL_OnSetName.Dispatch.CheckReff( handle, __m_VCL_OnSetName.Value );

				__m_VCL_OnGetPinCount.Dispatch.CheckReff( handle, __m_VCL_OnGetPinCount.Value );
				__m_VCL_OnGetPin.Dispatch.CheckReff( handle, __m_VCL_OnGetPin.Value );

				__m_VCL_OnGetConnectionPin.Dispatch.CheckReff( handle, __m_VCL_OnGetConnectionPin.Value );
				__m_VCL_OnGetAfterPin.Dispatch.CheckReff( handle, __m_VCL_OnGetAfterPin.Value );
				__m_VCL_OnIsConnectedTo.Dispatch.CheckReff( handle, __m_VCL_OnIsConnectedTo.Value );
				__m_VCL_OnDisconnectAll.Dispatch.CheckReff( handle, __m_VCL_OnDisconnectAll.Value );
				__m_VCL_OnCanConnectAfter.Dispatch.CheckReff( handle, __m_VCL_OnCanConnectAfter.Value );
			}

			// Runs in both cases, after the event storages have been checked.
			base.VCL_PopulateFromStorage();
		}

		/// <summary>
		/// Example: adding A and then B sends A+B to AddReff; removing A sends B to RemoveReff;
		/// removing B sends null.
		/// </summary>
		public event TOWPinStringNotify GetName
		{
			add 
			{ 
				// The chain is updated before AddReff, so the Dispatch receives the full new chain
				// and not just the handler being added.
				this.__m_VCL_OnGetName.Value += value;
				this.__m_VCL_OnGetName.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnGetName.Value );
			} 
			remove 
			{
				// Once the last handler is removed, Value becomes null, and that null is what
				// RemoveReff receives.
				this.__m_VCL_OnGetName.Value -= value;
				this.__m_VCL_OnGetName.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnGetName.Value );
			} 
		}

		/// <summary>
		/// The same add-then-notify pattern as GetName, over the SetName storage.
		/// </summary>
		public event TOWPinStringSetterNotify SetName
		{
			add 
			{ 
				this.__m_VCL_OnSetName.Value += value;
				this.__m_VCL_OnSetName.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnSetName.Value );
			} 
			remove 
			{
				this.__m_VCL_OnSetName.Value -= value;
				this.__m_VCL_OnSetName.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnSetName.Value );
			} 
		}

		/// <summary>
		/// The same pattern again; each of the following events touches only its own storage.
		/// </summary>
		public event TOWPinIntegerNotify GetPinCount
		{
			add 
			{ 
				this.__m_VCL_OnGetPinCount.Value += value;
				this.__m_VCL_OnGetPinCount.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnGetPinCount.Value );
			} 
			remove 
			{
				this.__m_VCL_OnGetPinCount.Value -= value;
				this.__m_VCL_OnGetPinCount.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnGetPinCount.Value );
			} 
		}

		public event TOWPinByIndexNotify GetPin
		{
			add 
			{ 
				this.__m_VCL_OnGetPin.Value += value;
				this.__m_VCL_OnGetPin.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnGetPin.Value );
			} 
			remove 
			{
				this.__m_VCL_OnGetPin.Value -= value;
				this.__m_VCL_OnGetPin.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnGetPin.Value );
			} 
		}

		public event TOWPinByIndexNotify GetConnectionPin
		{
			add 
			{ 
				this.__m_VCL_OnGetConnectionPin.Value += value;
				this.__m_VCL_OnGetConnectionPin.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnGetConnectionPin.Value );
			} 
			remove 
			{
				this.__m_VCL_OnGetConnectionPin.Value -= value;
				this.__m_VCL_OnGetConnectionPin.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnGetConnectionPin.Value );
			} 
		}

		public event TOWPinByIndexNotify GetAfterPin
		{
			add 
			{ 
				this.__m_VCL_OnGetAfterPin.Value += value;
				this.__m_VCL_OnGetAfterPin.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnGetAfterPin.Value );
			} 
			remove 
			{
				this.__m_VCL_OnGetAfterPin.Value -= value;
				this.__m_VCL_OnGetAfterPin.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnGetAfterPin.Value );
			} 
		}

		public event TOWPinConnectNotify IsConnectedTo
		{
			add 
			{ 
				this.__m_VCL_OnIsConnectedTo.Value += value;
				this.__m_VCL_OnIsConnectedTo.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnIsConnectedTo.Value );
			} 
			remove 
			{
				this.__m_VCL_OnIsConnectedTo.Value -= value;
				this.__m_VCL_OnIsConnectedTo.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnIsConnectedTo.Value );
			} 
		}

		public event EventHandler DisconnectAll
		{
			add 
			{ 
				this.__m_VCL_OnDisconnectAll.Value += value;
				this.__m_VCL_OnDisconnectAll.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnDisconnectAll.Value );
			} 
			remove 
			{
				this.__m_VCL_OnDisconnectAll.Value -= value;
				this.__m_VCL_OnDisconnectAll.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnDisconnectAll.Value );
			} 
		}


		public event TOWPinConnectAfterNotify CanConnectAfter
		{
			add 
			{ 
				this.__m_VCL_OnCanConnectAfter.Value += value;
				this.__m_VCL_OnCanConnectAfter.Dispatch.AddReff( Get_Own_Handle(), this.__m_VCL_OnCanConnectAfter.Value );
			} 
			remove 
			{
				this.__m_VCL_OnCanConnectAfter.Value -= value;
				this.__m_VCL_OnCanConnectAfter.Dispatch.RemoveReff( Get_Own_Handle(), this.__m_VCL_OnCanConnectAfter.Value );
			} 
		}

		/// <summary>
		/// Gives each event a fresh Dispatch bound to this instance, so that Dispatch is non-null
		/// from construction until VCL_Int_ReleaseDelegates runs.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, TOWStateDispatcher other )
		{
			this.__m_VCL_OnGetName.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnGetName( this );
			this.__m_VCL_OnSetName.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnSetName( this );

			this.__m_VCL_OnGetPinCount.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnGetPinCount( this );
			this.__m_VCL_OnGetPin.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnGetPin( this );

			this.__m_VCL_OnGetConnectionPin.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnGetConnectionPin( this );
			this.__m_VCL_OnGetAfterPin.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnGetAfterPin( this );
			this.__m_VCL_OnIsConnectedTo.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnIsConnectedTo( this );
			this.__m_VCL_OnDisconnectAll.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnDisconnectAll( this );
			this.__m_VCL_OnCanConnectAfter.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWStateDispatcher.__t_VCL_OnCanConnectAfter( this );
		}

		/// <summary>
		/// Each constructor forwards its arguments to the matching VclProperty constructor, then
		/// sets up the Dispatch objects.
		/// </summary>
		public TOWStateDispatcher() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public TOWStateDispatcher( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public TOWStateDispatcher( IVclContainer container, String property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// The copy variants also pass other to the base and to _VCL_InitMembers.
		/// </summary>
		public TOWStateDispatcher( IVclContainer container, String property_name, TOWStateDispatcher other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public TOWStateDispatcher( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public TOWStateDispatcher( IVclContainer container, IntPtr handle, TOWStateDispatcher other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Builds the wrapper around an existing native handle with no container.
		/// </summary>
		public TOWStateDispatcher( IntPtr handle ) : base(handle)
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Tears down every Dispatch in turn; each one is handled only if it is still present.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
			// The handle is read once and reused for all nine ClearReff calls.
			IntPtr Own_Handle = Get_Own_Handle();

			// The null check makes a second call a no-op for a Dispatch that was already released.
			if( this.__m_VCL_OnGetName.Dispatch != null )
			{
				// References are cleared against the handle while the Dispatch is still live; it
				// is then disposed and set to null.
				this.__m_VCL_OnGetName.Dispatch.ClearReff( Own_Handle );
				this.__m_VCL_OnGetName.Dispatch.Dispose();
				this.__m_VCL_OnGetName.Dispatch = null;
			}

			if( this.__m_VCL_OnSetName.Dispatch != null )
			{
				this.__m_VCL_OnSetName.Dispatch.ClearReff( Own_Handle );
				this.__m_VCL_OnSetName.Dispatch.Dispose();
				this.__m_VCL_OnSetName.Dispatch = null;
			}

			if( this.__m_VCL_OnGetPinCount.Dispatch != null )
			{
				this.__m_VCL_OnGetPinCount.Dispatch.ClearReff( Own_Handle );
				this.__m_VCL_OnGetPinCount.Dispatch.Dispose();
				this.__m_VCL_OnGetPinCount.Dispatch = null;
			}

			if( this.__m_VCL_OnGetPin.Dispatch != null )
			{
				this.__m_VCL_OnGetPin.Dispatch.ClearReff( Own_Handle );
				this.__m_VCL_OnGetPin.Dispatch.Dispose();
				this.__m_VCL_OnGetPin.Dispatch = null;
			}

			if( this.__m_VCL_OnGetConnectionPin.Dispatch != null )
			{
				this.__m_VCL_OnGetConnectionPin.Dispatch.ClearReff( Own_Handle );
				this.__m_VCL_OnGetConnectionPin.Dispatch.Dispose();
				this.__m_VCL_OnGetConnectionPin.Dispatch = null;
			}

			if( this.__m_VCL_OnGetAfterPin.Dispatch != null )
			{
				this.__m_VCL_OnGetAfterPin.Dispatch.ClearReff( Own_Handle );
				this.__m_VCL_OnGetAfterPin.Dispatch.Dispose();
				this.__m_VCL_OnGetAfterPin.Dispatch = null;
			}

			if( this.__m_VCL_OnIsConnectedTo.Dispatch != null )
			{
				this.__m_VCL_OnIsConnectedTo.Dispatch.ClearReff( Own_Handle );
				this.__m_VCL_OnIsConnectedTo.Dispatch.Dispose();
				this.__m_VCL_OnIsConnectedTo.Dispatch = null;
			}

			if( this.__m_VCL_OnDisconnectAll.Dispatch != null )
			{
				this.__m_VCL_OnDisconnectAll.Dispatch.ClearReff( Own_Handle );
				this.__m_VCL_OnDisconnectAll.Dispatch.Dispose();
				this.__m_VCL_OnDisconnectAll.Dispatch = null;
			}

			if( this.__m_VCL_OnCanConnectAfter.Dispatch != null )
			{
				this.__m_VCL_OnCanConnectAfter.Dispatch.ClearReff( Own_Handle );
				this.__m_VCL_OnCanConnectAfter.Dispatch.Dispose();
				this.__m_VCL_OnCanConnectAfter.Dispatch = null;
			}
		}

		/// <summary>
		/// The finalizer passes false, the value for which __INT_Disposed leaves the Dispatch
		/// objects untouched.
		/// </summary>
		~TOWStateDispatcher()
		{
			Dispose(false);
		}

		/// <summary>
		/// The Dispatch objects are released only on the disposing path, and the base disposal
		/// always runs afterwards.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}

			base.__INT_Disposed( disposing );
		}
#pragma warning restore CS1591 // Missing XML comment for publicly visible type or member
	}
}
