/*
 * Wraps a pin property as a managed component whose events each have a storage pair: Value, the
 * managed handler chain, and Dispatch, a per-event dispatcher object from LocalImports. Every
 * constructor first builds all dispatchers through _VCL_InitMembers, and only then can handlers be
 * attached, because each add and remove accessor updates Value and at once passes the whole new
 * chain, with the object's own handle, to its dispatcher. VCL_PopulateFromStorage later hands each
 * dispatcher the current handle and chain through CheckReff when that handle is nonzero. Disposal
 * with disposing set clears, disposes and nulls every dispatcher, after which subscribing or
 * repopulating would dereference a null Dispatch.
 */
namespace Ixvotix.OpenWireEditor
{
	/// <summary>
	/// The component-model attribute with false tells designers not to list TOWPin in the toolbox,
	/// so instances come only from the constructors below, including those that take an existing
	/// handle.
	/// </summary>
	[System.ComponentModel.ToolboxItem(false)]
	public class TOWPin : Vcl.VclProperty
	{
		/// <summary>
		/// Storage for GetConnectionID. Value holds the subscribed handler chain, and Dispatch
		/// receives a __t_VCL_OnGetConnectionID built around this instance in _VCL_InitMembers.
		/// VCL_Int_ReleaseDelegates sets Dispatch back to null. Every other event below uses the
		/// same pair layout, with a dispatcher type named after the event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectionStringNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetConnectionID> __m_VCL_OnGetConnectionID;
		/// <summary>
		/// The static constructor records the name pair "TNETOWPin" and
		/// "Ixvotix.OpenWireEditor.TOWPin" in the global map. It runs once, before the first
		/// instance is created or the first static member is used.
		/// </summary>
		static TOWPin() { Vcl.TGlobalMap.RegisterVclName("TNETOWPin", "Ixvotix.OpenWireEditor.TOWPin"); }
		/// <summary>
		/// Has an empty body. Because TOWPin declares an explicit static constructor, any call here
		/// forces that constructor to run, so other code can trigger the name registration at a
		/// chosen moment without creating a pin.
		/// </summary>
		public static void ____ForceInit____() {}
		/// <summary>
		/// Uses explicit add and remove accessors rather than a field-like event, so every change
		/// to the handler chain is mirrored to the dispatcher at once. The same shape repeats for
		/// each event in the class.
		/// </summary>
		public event TOWPinConnectionStringNotify GetConnectionID
		{
			// Value must be updated before AddReff runs, since AddReff is given the combined chain
			// read back from Value, not the single handler being added.
			add
			{
				// Delegate.Combine treats a null side as empty. With no handlers yet, Value
				// becomes the new handler; with A already present, adding B gives the chain A then
				// B. Adding the same handler twice keeps both copies, so it runs twice. Combine
				// returns a plain Delegate, which is why the result is cast back to the event
				// type.
				__m_VCL_OnGetConnectionID.Value = (TOWPinConnectionStringNotify)System.Delegate.Combine( __m_VCL_OnGetConnectionID.Value, value );
			    // Get_Own_Handle is read on each call, so the dispatcher is told the handle as it
			    // stands at subscription time. VCL_PopulateFromStorage later passes the same chain
			    // again with the then-current handle, provided that handle is nonzero.
			    __m_VCL_OnGetConnectionID.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetConnectionID.Value);
			}
			// Mirrors add: the chain is shrunk first, and the dispatcher sees what remains.
			remove
			{
				// Delegate.Remove drops the last occurrence of the given handler, so removing A
				// from A, B, A leaves A, B. Removing a handler that was never added leaves Value
				// unchanged. Removing the only handler leaves Value null.
				__m_VCL_OnGetConnectionID.Value = (TOWPinConnectionStringNotify)System.Delegate.Remove( __m_VCL_OnGetConnectionID.Value, value );
			    // RemoveReff receives the remaining chain rather than the removed handler. Once
			    // the last handler is gone, that argument is null.
			    __m_VCL_OnGetConnectionID.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetConnectionID.Value);
			}
		}
		/// <summary>
		/// Storage for GetDispatcherConnectionID. It shares the TOWPinConnectionStringNotify
		/// delegate type with GetConnectionID, so one handler method fits both, yet each event
		/// keeps its own chain and its own dispatcher.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectionStringNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetDispatcherConnectionID> __m_VCL_OnGetDispatcherConnectionID;
		public event TOWPinConnectionStringNotify GetDispatcherConnectionID
		{
			add
			{
				__m_VCL_OnGetDispatcherConnectionID.Value = (TOWPinConnectionStringNotify)System.Delegate.Combine( __m_VCL_OnGetDispatcherConnectionID.Value, value );
			    __m_VCL_OnGetDispatcherConnectionID.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetDispatcherConnectionID.Value);
			}
			remove
			{
				__m_VCL_OnGetDispatcherConnectionID.Value = (TOWPinConnectionStringNotify)System.Delegate.Remove( __m_VCL_OnGetDispatcherConnectionID.Value, value );
			    __m_VCL_OnGetDispatcherConnectionID.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetDispatcherConnectionID.Value);
			}
		}
		/// <summary>
		/// Storage for GetPinType, the first of the events typed TOWPinIntegerNotify.
		/// GetConnectedPinCount and GetDispatcherCount use the same delegate type with separate
		/// storage.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinIntegerNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetPinType> __m_VCL_OnGetPinType;
		public event TOWPinIntegerNotify GetPinType
		{
			add
			{
				__m_VCL_OnGetPinType.Value = (TOWPinIntegerNotify)System.Delegate.Combine( __m_VCL_OnGetPinType.Value, value );
			    __m_VCL_OnGetPinType.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetPinType.Value);
			}
			remove
			{
				__m_VCL_OnGetPinType.Value = (TOWPinIntegerNotify)System.Delegate.Remove( __m_VCL_OnGetPinType.Value, value );
			    __m_VCL_OnGetPinType.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetPinType.Value);
			}
		}
		/// <summary>
		/// Second TOWPinIntegerNotify storage. A handler attached here is not seen by GetPinType or
		/// GetDispatcherCount, since Combine and Remove act only on this field's Value.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinIntegerNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetConnectedPinCount> __m_VCL_OnGetConnectedPinCount;
		public event TOWPinIntegerNotify GetConnectedPinCount
		{
			add
			{
				__m_VCL_OnGetConnectedPinCount.Value = (TOWPinIntegerNotify)System.Delegate.Combine( __m_VCL_OnGetConnectedPinCount.Value, value );
			    __m_VCL_OnGetConnectedPinCount.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetConnectedPinCount.Value);
			}
			remove
			{
				__m_VCL_OnGetConnectedPinCount.Value = (TOWPinIntegerNotify)System.Delegate.Remove( __m_VCL_OnGetConnectedPinCount.Value, value );
			    __m_VCL_OnGetConnectedPinCount.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetConnectedPinCount.Value);
			}
		}
		/// <summary>
		/// Storage for GetName. GetSaveName and GetShortName below also take TOWPinStringNotify
		/// handlers, each with its own dispatcher instance.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinStringNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetName> __m_VCL_OnGetName;
		public event TOWPinStringNotify GetName
		{
			add
			{
				__m_VCL_OnGetName.Value = (TOWPinStringNotify)System.Delegate.Combine( __m_VCL_OnGetName.Value, value );
			    __m_VCL_OnGetName.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetName.Value);
			}
			remove
			{
				__m_VCL_OnGetName.Value = (TOWPinStringNotify)System.Delegate.Remove( __m_VCL_OnGetName.Value, value );
			    __m_VCL_OnGetName.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetName.Value);
			}
		}
		/// <summary>
		/// Storage for GetSaveName, typed TOWPinStringNotify like its neighbours, paired with its
		/// own __t_VCL_OnGetSaveName dispatcher.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinStringNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetSaveName> __m_VCL_OnGetSaveName;
		public event TOWPinStringNotify GetSaveName
		{
			add
			{
				__m_VCL_OnGetSaveName.Value = (TOWPinStringNotify)System.Delegate.Combine( __m_VCL_OnGetSaveName.Value, value );
			    __m_VCL_OnGetSaveName.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetSaveName.Value);
			}
			remove
			{
				__m_VCL_OnGetSaveName.Value = (TOWPinStringNotify)System.Delegate.Remove( __m_VCL_OnGetSaveName.Value, value );
			    __m_VCL_OnGetSaveName.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetSaveName.Value);
			}
		}
		/// <summary>
		/// Storage for GetShortName, the last of the three TOWPinStringNotify events.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinStringNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetShortName> __m_VCL_OnGetShortName;
		public event TOWPinStringNotify GetShortName
		{
			add
			{
				__m_VCL_OnGetShortName.Value = (TOWPinStringNotify)System.Delegate.Combine( __m_VCL_OnGetShortName.Value, value );
			    __m_VCL_OnGetShortName.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetShortName.Value);
			}
			remove
			{
				__m_VCL_OnGetShortName.Value = (TOWPinStringNotify)System.Delegate.Remove( __m_VCL_OnGetShortName.Value, value );
			    __m_VCL_OnGetShortName.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetShortName.Value);
			}
		}
		/// <summary>
		/// Storage for IsConnected, typed TOWPinBooleanNotify like IsStateConnected, which follows.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinBooleanNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnected> __m_VCL_OnIsConnected;
		public event TOWPinBooleanNotify IsConnected
		{
			add
			{
				__m_VCL_OnIsConnected.Value = (TOWPinBooleanNotify)System.Delegate.Combine( __m_VCL_OnIsConnected.Value, value );
			    __m_VCL_OnIsConnected.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnIsConnected.Value);
			}
			remove
			{
				__m_VCL_OnIsConnected.Value = (TOWPinBooleanNotify)System.Delegate.Remove( __m_VCL_OnIsConnected.Value, value );
			    __m_VCL_OnIsConnected.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnIsConnected.Value);
			}
		}
		/// <summary>
		/// Storage for IsStateConnected, the second TOWPinBooleanNotify event, with a chain
		/// separate from IsConnected.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinBooleanNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsStateConnected> __m_VCL_OnIsStateConnected;
		public event TOWPinBooleanNotify IsStateConnected
		{
			add
			{
				__m_VCL_OnIsStateConnected.Value = (TOWPinBooleanNotify)System.Delegate.Combine( __m_VCL_OnIsStateConnected.Value, value );
			    __m_VCL_OnIsStateConnected.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnIsStateConnected.Value);
			}
			remove
			{
				__m_VCL_OnIsStateConnected.Value = (TOWPinBooleanNotify)System.Delegate.Remove( __m_VCL_OnIsStateConnected.Value, value );
			    __m_VCL_OnIsStateConnected.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnIsStateConnected.Value);
			}
		}
		/// <summary>
		/// Storage for CanConnectTo, the first of eight events typed TOWPinConnectNotify, which run
		/// through DependsOn. Each has a distinct dispatcher type, so one handler attached to two
		/// of them is passed to two dispatchers.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnCanConnectTo> __m_VCL_OnCanConnectTo;
		public event TOWPinConnectNotify CanConnectTo
		{
			add
			{
				__m_VCL_OnCanConnectTo.Value = (TOWPinConnectNotify)System.Delegate.Combine( __m_VCL_OnCanConnectTo.Value, value );
			    __m_VCL_OnCanConnectTo.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnCanConnectTo.Value);
			}
			remove
			{
				__m_VCL_OnCanConnectTo.Value = (TOWPinConnectNotify)System.Delegate.Remove( __m_VCL_OnCanConnectTo.Value, value );
			    __m_VCL_OnCanConnectTo.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnCanConnectTo.Value);
			}
		}
		/// <summary>
		/// Storage for Connect, the second TOWPinConnectNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnConnect> __m_VCL_OnConnect;
		public event TOWPinConnectNotify Connect
		{
			add
			{
				__m_VCL_OnConnect.Value = (TOWPinConnectNotify)System.Delegate.Combine( __m_VCL_OnConnect.Value, value );
			    __m_VCL_OnConnect.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnConnect.Value);
			}
			remove
			{
				__m_VCL_OnConnect.Value = (TOWPinConnectNotify)System.Delegate.Remove( __m_VCL_OnConnect.Value, value );
			    __m_VCL_OnConnect.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnConnect.Value);
			}
		}
		/// <summary>
		/// Storage for ConnectByState, the third TOWPinConnectNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnConnectByState> __m_VCL_OnConnectByState;
		public event TOWPinConnectNotify ConnectByState
		{
			add
			{
				__m_VCL_OnConnectByState.Value = (TOWPinConnectNotify)System.Delegate.Combine( __m_VCL_OnConnectByState.Value, value );
			    __m_VCL_OnConnectByState.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnConnectByState.Value);
			}
			remove
			{
				__m_VCL_OnConnectByState.Value = (TOWPinConnectNotify)System.Delegate.Remove( __m_VCL_OnConnectByState.Value, value );
			    __m_VCL_OnConnectByState.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnConnectByState.Value);
			}
		}
		/// <summary>
		/// Storage for IsConnectedTo, the fourth TOWPinConnectNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedTo> __m_VCL_OnIsConnectedTo;
		public event TOWPinConnectNotify IsConnectedTo
		{
			add
			{
				__m_VCL_OnIsConnectedTo.Value = (TOWPinConnectNotify)System.Delegate.Combine( __m_VCL_OnIsConnectedTo.Value, value );
			    __m_VCL_OnIsConnectedTo.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedTo.Value);
			}
			remove
			{
				__m_VCL_OnIsConnectedTo.Value = (TOWPinConnectNotify)System.Delegate.Remove( __m_VCL_OnIsConnectedTo.Value, value );
			    __m_VCL_OnIsConnectedTo.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedTo.Value);
			}
		}
		/// <summary>
		/// Storage for IsConnectedToState, the fifth TOWPinConnectNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedToState> __m_VCL_OnIsConnectedToState;
		public event TOWPinConnectNotify IsConnectedToState
		{
			add
			{
				__m_VCL_OnIsConnectedToState.Value = (TOWPinConnectNotify)System.Delegate.Combine( __m_VCL_OnIsConnectedToState.Value, value );
			    __m_VCL_OnIsConnectedToState.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedToState.Value);
			}
			remove
			{
				__m_VCL_OnIsConnectedToState.Value = (TOWPinConnectNotify)System.Delegate.Remove( __m_VCL_OnIsConnectedToState.Value, value );
			    __m_VCL_OnIsConnectedToState.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedToState.Value);
			}
		}
		/// <summary>
		/// Storage for IsConnectedByStateTo, the sixth TOWPinConnectNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedByStateTo> __m_VCL_OnIsConnectedByStateTo;
		public event TOWPinConnectNotify IsConnectedByStateTo
		{
			add
			{
				__m_VCL_OnIsConnectedByStateTo.Value = (TOWPinConnectNotify)System.Delegate.Combine( __m_VCL_OnIsConnectedByStateTo.Value, value );
			    __m_VCL_OnIsConnectedByStateTo.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedByStateTo.Value);
			}
			remove
			{
				__m_VCL_OnIsConnectedByStateTo.Value = (TOWPinConnectNotify)System.Delegate.Remove( __m_VCL_OnIsConnectedByStateTo.Value, value );
			    __m_VCL_OnIsConnectedByStateTo.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedByStateTo.Value);
			}
		}
		/// <summary>
		/// Storage for IsConnectedByConverterTo, the seventh TOWPinConnectNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedByConverterTo> __m_VCL_OnIsConnectedByConverterTo;
		public event TOWPinConnectNotify IsConnectedByConverterTo
		{
			add
			{
				__m_VCL_OnIsConnectedByConverterTo.Value = (TOWPinConnectNotify)System.Delegate.Combine( __m_VCL_OnIsConnectedByConverterTo.Value, value );
			    __m_VCL_OnIsConnectedByConverterTo.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedByConverterTo.Value);
			}
			remove
			{
				__m_VCL_OnIsConnectedByConverterTo.Value = (TOWPinConnectNotify)System.Delegate.Remove( __m_VCL_OnIsConnectedByConverterTo.Value, value );
			    __m_VCL_OnIsConnectedByConverterTo.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedByConverterTo.Value);
			}
		}
		/// <summary>
		/// Storage for DependsOn, the last TOWPinConnectNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnDependsOn> __m_VCL_OnDependsOn;
		public event TOWPinConnectNotify DependsOn
		{
			add
			{
				__m_VCL_OnDependsOn.Value = (TOWPinConnectNotify)System.Delegate.Combine( __m_VCL_OnDependsOn.Value, value );
			    __m_VCL_OnDependsOn.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnDependsOn.Value);
			}
			remove
			{
				__m_VCL_OnDependsOn.Value = (TOWPinConnectNotify)System.Delegate.Remove( __m_VCL_OnDependsOn.Value, value );
			    __m_VCL_OnDependsOn.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnDependsOn.Value);
			}
		}
		/// <summary>
		/// Storage for IsConnectedAfter, the first of five events typed TOWPinConnectAfterNotify,
		/// ending with IsConnectedByStateAfter.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectAfterNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedAfter> __m_VCL_OnIsConnectedAfter;
		public event TOWPinConnectAfterNotify IsConnectedAfter
		{
			add
			{
				__m_VCL_OnIsConnectedAfter.Value = (TOWPinConnectAfterNotify)System.Delegate.Combine( __m_VCL_OnIsConnectedAfter.Value, value );
			    __m_VCL_OnIsConnectedAfter.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedAfter.Value);
			}
			remove
			{
				__m_VCL_OnIsConnectedAfter.Value = (TOWPinConnectAfterNotify)System.Delegate.Remove( __m_VCL_OnIsConnectedAfter.Value, value );
			    __m_VCL_OnIsConnectedAfter.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedAfter.Value);
			}
		}
		/// <summary>
		/// Storage for ConnectAfter, the second TOWPinConnectAfterNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectAfterNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnConnectAfter> __m_VCL_OnConnectAfter;
		public event TOWPinConnectAfterNotify ConnectAfter
		{
			add
			{
				__m_VCL_OnConnectAfter.Value = (TOWPinConnectAfterNotify)System.Delegate.Combine( __m_VCL_OnConnectAfter.Value, value );
			    __m_VCL_OnConnectAfter.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnConnectAfter.Value);
			}
			remove
			{
				__m_VCL_OnConnectAfter.Value = (TOWPinConnectAfterNotify)System.Delegate.Remove( __m_VCL_OnConnectAfter.Value, value );
			    __m_VCL_OnConnectAfter.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnConnectAfter.Value);
			}
		}
		/// <summary>
		/// Storage for CanConnectAfter, the third TOWPinConnectAfterNotify event, separate from
		/// CanConnectTo above, which uses a different delegate type.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectAfterNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnCanConnectAfter> __m_VCL_OnCanConnectAfter;
		public event TOWPinConnectAfterNotify CanConnectAfter
		{
			add
			{
				__m_VCL_OnCanConnectAfter.Value = (TOWPinConnectAfterNotify)System.Delegate.Combine( __m_VCL_OnCanConnectAfter.Value, value );
			    __m_VCL_OnCanConnectAfter.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnCanConnectAfter.Value);
			}
			remove
			{
				__m_VCL_OnCanConnectAfter.Value = (TOWPinConnectAfterNotify)System.Delegate.Remove( __m_VCL_OnCanConnectAfter.Value, value );
			    __m_VCL_OnCanConnectAfter.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnCanConnectAfter.Value);
			}
		}
		/// <summary>
		/// Storage for ConnectByStateAfter, the fourth TOWPinConnectAfterNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectAfterNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnConnectByStateAfter> __m_VCL_OnConnectByStateAfter;
		public event TOWPinConnectAfterNotify ConnectByStateAfter
		{
			add
			{
				__m_VCL_OnConnectByStateAfter.Value = (TOWPinConnectAfterNotify)System.Delegate.Combine( __m_VCL_OnConnectByStateAfter.Value, value );
			    __m_VCL_OnConnectByStateAfter.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnConnectByStateAfter.Value);
			}
			remove
			{
				__m_VCL_OnConnectByStateAfter.Value = (TOWPinConnectAfterNotify)System.Delegate.Remove( __m_VCL_OnConnectByStateAfter.Value, value );
			    __m_VCL_OnConnectByStateAfter.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnConnectByStateAfter.Value);
			}
		}
		/// <summary>
		/// Storage for IsConnectedByStateAfter, the last TOWPinConnectAfterNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinConnectAfterNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedByStateAfter> __m_VCL_OnIsConnectedByStateAfter;
		public event TOWPinConnectAfterNotify IsConnectedByStateAfter
		{
			add
			{
				__m_VCL_OnIsConnectedByStateAfter.Value = (TOWPinConnectAfterNotify)System.Delegate.Combine( __m_VCL_OnIsConnectedByStateAfter.Value, value );
			    __m_VCL_OnIsConnectedByStateAfter.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedByStateAfter.Value);
			}
			remove
			{
				__m_VCL_OnIsConnectedByStateAfter.Value = (TOWPinConnectAfterNotify)System.Delegate.Remove( __m_VCL_OnIsConnectedByStateAfter.Value, value );
			    __m_VCL_OnIsConnectedByStateAfter.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnIsConnectedByStateAfter.Value);
			}
		}
		/// <summary>
		/// Storage for Disconnect, one of two events that use System.EventHandler instead of a
		/// TOWPin-specific delegate; the other is EditPin.
		/// </summary>
		private Vcl.VclEventStorage<System.EventHandler, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnDisconnect> __m_VCL_OnDisconnect;
		public event System.EventHandler Disconnect
		{
			add
			{
				// The cast to System.EventHandler succeeds because both operands of Combine have
				// that type. Mixing delegate types in Combine would throw ArgumentException.
				__m_VCL_OnDisconnect.Value = (System.EventHandler)System.Delegate.Combine( __m_VCL_OnDisconnect.Value, value );
			    __m_VCL_OnDisconnect.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnDisconnect.Value);
			}
			remove
			{
				__m_VCL_OnDisconnect.Value = (System.EventHandler)System.Delegate.Remove( __m_VCL_OnDisconnect.Value, value );
			    __m_VCL_OnDisconnect.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnDisconnect.Value);
			}
		}
		/// <summary>
		/// Storage for DisconnectFrom, the only event typed TOWPinDisconnectNotify, kept apart from
		/// the parameterless-style Disconnect above.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinDisconnectNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnDisconnectFrom> __m_VCL_OnDisconnectFrom;
		public event TOWPinDisconnectNotify DisconnectFrom
		{
			add
			{
				__m_VCL_OnDisconnectFrom.Value = (TOWPinDisconnectNotify)System.Delegate.Combine( __m_VCL_OnDisconnectFrom.Value, value );
			    __m_VCL_OnDisconnectFrom.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnDisconnectFrom.Value);
			}
			remove
			{
				__m_VCL_OnDisconnectFrom.Value = (TOWPinDisconnectNotify)System.Delegate.Remove( __m_VCL_OnDisconnectFrom.Value, value );
			    __m_VCL_OnDisconnectFrom.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnDisconnectFrom.Value);
			}
		}
		/// <summary>
		/// Storage for GetDispatcherCount, the third TOWPinIntegerNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinIntegerNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetDispatcherCount> __m_VCL_OnGetDispatcherCount;
		public event TOWPinIntegerNotify GetDispatcherCount
		{
			add
			{
				__m_VCL_OnGetDispatcherCount.Value = (TOWPinIntegerNotify)System.Delegate.Combine( __m_VCL_OnGetDispatcherCount.Value, value );
			    __m_VCL_OnGetDispatcherCount.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetDispatcherCount.Value);
			}
			remove
			{
				__m_VCL_OnGetDispatcherCount.Value = (TOWPinIntegerNotify)System.Delegate.Remove( __m_VCL_OnGetDispatcherCount.Value, value );
			    __m_VCL_OnGetDispatcherCount.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetDispatcherCount.Value);
			}
		}
		/// <summary>
		/// Storage for GetConnectedPin, the first of three events typed TOWPinByIndexNotify,
		/// together with GetConnectedAfterPin and GetDispatcher.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinByIndexNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetConnectedPin> __m_VCL_OnGetConnectedPin;
		public event TOWPinByIndexNotify GetConnectedPin
		{
			add
			{
				__m_VCL_OnGetConnectedPin.Value = (TOWPinByIndexNotify)System.Delegate.Combine( __m_VCL_OnGetConnectedPin.Value, value );
			    __m_VCL_OnGetConnectedPin.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetConnectedPin.Value);
			}
			remove
			{
				__m_VCL_OnGetConnectedPin.Value = (TOWPinByIndexNotify)System.Delegate.Remove( __m_VCL_OnGetConnectedPin.Value, value );
			    __m_VCL_OnGetConnectedPin.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetConnectedPin.Value);
			}
		}
		/// <summary>
		/// Storage for GetConnectedAfterPin, the second TOWPinByIndexNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinByIndexNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetConnectedAfterPin> __m_VCL_OnGetConnectedAfterPin;
		public event TOWPinByIndexNotify GetConnectedAfterPin
		{
			add
			{
				__m_VCL_OnGetConnectedAfterPin.Value = (TOWPinByIndexNotify)System.Delegate.Combine( __m_VCL_OnGetConnectedAfterPin.Value, value );
			    __m_VCL_OnGetConnectedAfterPin.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetConnectedAfterPin.Value);
			}
			remove
			{
				__m_VCL_OnGetConnectedAfterPin.Value = (TOWPinByIndexNotify)System.Delegate.Remove( __m_VCL_OnGetConnectedAfterPin.Value, value );
			    __m_VCL_OnGetConnectedAfterPin.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetConnectedAfterPin.Value);
			}
		}
		/// <summary>
		/// Storage for GetDispatcher, the last TOWPinByIndexNotify event.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinByIndexNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetDispatcher> __m_VCL_OnGetDispatcher;
		public event TOWPinByIndexNotify GetDispatcher
		{
			add
			{
				__m_VCL_OnGetDispatcher.Value = (TOWPinByIndexNotify)System.Delegate.Combine( __m_VCL_OnGetDispatcher.Value, value );
			    __m_VCL_OnGetDispatcher.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetDispatcher.Value);
			}
			remove
			{
				__m_VCL_OnGetDispatcher.Value = (TOWPinByIndexNotify)System.Delegate.Remove( __m_VCL_OnGetDispatcher.Value, value );
			    __m_VCL_OnGetDispatcher.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetDispatcher.Value);
			}
		}
		/// <summary>
		/// Storage for GetFullIdentName, the only event typed TOWPinBoolStringNotify. Its handlers
		/// do not fit the TOWPinStringNotify events above.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinBoolStringNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetFullIdentName> __m_VCL_OnGetFullIdentName;
		public event TOWPinBoolStringNotify GetFullIdentName
		{
			add
			{
				__m_VCL_OnGetFullIdentName.Value = (TOWPinBoolStringNotify)System.Delegate.Combine( __m_VCL_OnGetFullIdentName.Value, value );
			    __m_VCL_OnGetFullIdentName.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetFullIdentName.Value);
			}
			remove
			{
				__m_VCL_OnGetFullIdentName.Value = (TOWPinBoolStringNotify)System.Delegate.Remove( __m_VCL_OnGetFullIdentName.Value, value );
			    __m_VCL_OnGetFullIdentName.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetFullIdentName.Value);
			}
		}
		/// <summary>
		/// Storage for GetFullIdents, the only event typed TOWPinIdentsNotify.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinIdentsNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetFullIdents> __m_VCL_OnGetFullIdents;
		public event TOWPinIdentsNotify GetFullIdents
		{
			add
			{
				__m_VCL_OnGetFullIdents.Value = (TOWPinIdentsNotify)System.Delegate.Combine( __m_VCL_OnGetFullIdents.Value, value );
			    __m_VCL_OnGetFullIdents.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetFullIdents.Value);
			}
			remove
			{
				__m_VCL_OnGetFullIdents.Value = (TOWPinIdentsNotify)System.Delegate.Remove( __m_VCL_OnGetFullIdents.Value, value );
			    __m_VCL_OnGetFullIdents.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetFullIdents.Value);
			}
		}
		/// <summary>
		/// Storage for GetOwnerPinList, the only event typed TOWPinPointerNotify.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinPointerNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetOwnerPinList> __m_VCL_OnGetOwnerPinList;
		public event TOWPinPointerNotify GetOwnerPinList
		{
			add
			{
				__m_VCL_OnGetOwnerPinList.Value = (TOWPinPointerNotify)System.Delegate.Combine( __m_VCL_OnGetOwnerPinList.Value, value );
			    __m_VCL_OnGetOwnerPinList.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetOwnerPinList.Value);
			}
			remove
			{
				__m_VCL_OnGetOwnerPinList.Value = (TOWPinPointerNotify)System.Delegate.Remove( __m_VCL_OnGetOwnerPinList.Value, value );
			    __m_VCL_OnGetOwnerPinList.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetOwnerPinList.Value);
			}
		}
		/// <summary>
		/// Storage for EditPin, the second System.EventHandler event after Disconnect.
		/// </summary>
		private Vcl.VclEventStorage<System.EventHandler, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnEditPin> __m_VCL_OnEditPin;
		public event System.EventHandler EditPin
		{
			add
			{
				__m_VCL_OnEditPin.Value = (System.EventHandler)System.Delegate.Combine( __m_VCL_OnEditPin.Value, value );
			    __m_VCL_OnEditPin.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnEditPin.Value);
			}
			remove
			{
				__m_VCL_OnEditPin.Value = (System.EventHandler)System.Delegate.Remove( __m_VCL_OnEditPin.Value, value );
			    __m_VCL_OnEditPin.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnEditPin.Value);
			}
		}
		/// <summary>
		/// Storage for GetImage, typed TOWPinBitmapNotify. It is the last event declared and the
		/// last entry in the init, release and populate sequences.
		/// </summary>
		private Vcl.VclEventStorage<TOWPinBitmapNotify, Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetImage> __m_VCL_OnGetImage;
		public event TOWPinBitmapNotify GetImage
		{
			add
			{
				__m_VCL_OnGetImage.Value = (TOWPinBitmapNotify)System.Delegate.Combine( __m_VCL_OnGetImage.Value, value );
			    __m_VCL_OnGetImage.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnGetImage.Value);
			}
			remove
			{
				__m_VCL_OnGetImage.Value = (TOWPinBitmapNotify)System.Delegate.Remove( __m_VCL_OnGetImage.Value, value );
			    __m_VCL_OnGetImage.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnGetImage.Value);
			}
		}
		/// <summary>
		/// Creates one dispatcher per event, each constructed with this instance, and stores it in
		/// the event's Dispatch slot. Every constructor calls it after the base constructor has
		/// run, so the base state is in place before any handler can be attached. Without it,
		/// Dispatch would hold no dispatcher, and the first add or remove would fail on it.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, TOWPin other )
		{
			// The order of these assignments matches the field declarations,
			// VCL_Int_ReleaseDelegates and VCL_PopulateFromStorage. A new event needs a line in
			// all three places, plus its own field and accessors.
			__m_VCL_OnGetConnectionID.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetConnectionID( this );
			__m_VCL_OnGetDispatcherConnectionID.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetDispatcherConnectionID( this );
			__m_VCL_OnGetPinType.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetPinType( this );
			__m_VCL_OnGetConnectedPinCount.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetConnectedPinCount( this );
			__m_VCL_OnGetName.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetName( this );
			__m_VCL_OnGetSaveName.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetSaveName( this );
			__m_VCL_OnGetShortName.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetShortName( this );
			__m_VCL_OnIsConnected.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnected( this );
			__m_VCL_OnIsStateConnected.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsStateConnected( this );
			__m_VCL_OnCanConnectTo.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnCanConnectTo( this );
			__m_VCL_OnConnect.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnConnect( this );
			__m_VCL_OnConnectByState.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnConnectByState( this );
			__m_VCL_OnIsConnectedTo.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedTo( this );
			__m_VCL_OnIsConnectedToState.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedToState( this );
			__m_VCL_OnIsConnectedByStateTo.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedByStateTo( this );
			__m_VCL_OnIsConnectedByConverterTo.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedByConverterTo( this );
			__m_VCL_OnDependsOn.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnDependsOn( this );
			__m_VCL_OnIsConnectedAfter.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedAfter( this );
			__m_VCL_OnConnectAfter.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnConnectAfter( this );
			__m_VCL_OnCanConnectAfter.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnCanConnectAfter( this );
			__m_VCL_OnConnectByStateAfter.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnConnectByStateAfter( this );
			__m_VCL_OnIsConnectedByStateAfter.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnIsConnectedByStateAfter( this );
			// Disconnect and EditPin get dispatchers like every other event, even though their
			// delegate type is System.EventHandler.
			__m_VCL_OnDisconnect.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnDisconnect( this );
			__m_VCL_OnDisconnectFrom.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnDisconnectFrom( this );
			__m_VCL_OnGetDispatcherCount.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetDispatcherCount( this );
			__m_VCL_OnGetConnectedPin.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetConnectedPin( this );
			__m_VCL_OnGetConnectedAfterPin.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetConnectedAfterPin( this );
			__m_VCL_OnGetDispatcher.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetDispatcher( this );
			__m_VCL_OnGetFullIdentName.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetFullIdentName( this );
			__m_VCL_OnGetFullIdents.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetFullIdents( this );
			__m_VCL_OnGetOwnerPinList.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetOwnerPinList( this );
			__m_VCL_OnEditPin.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnEditPin( this );
			// Each instance gets fresh dispatchers, so two pins never share a dispatcher even for
			// the same event.
			__m_VCL_OnGetImage.Dispatch = new Ixvotix.OpenWireEditor.LocalImports.TOWPin.__t_VCL_OnGetImage( this );
		}
		/// <summary>
		/// The base class's parameterless constructor runs implicitly before the dispatchers are
		/// created.
		/// </summary>
		public TOWPin() 
		{
			this._VCL_InitMembers( null, null );
		}
		/// <summary>
		/// Passes the container to the base constructor, then builds the dispatchers.
		/// </summary>
		public TOWPin( Vcl.IVclContainer container ) : base( container )
		{
			this._VCL_InitMembers( container, null );
		}
		/// <summary>
		/// The property name goes only to the base constructor. Dispatcher setup is the same as in
		/// the other overloads.
		/// </summary>
		public TOWPin( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			this._VCL_InitMembers( container, null );
		}
		/// <summary>
		/// other is forwarded to the base constructor and to _VCL_InitMembers. This class's own
		/// code copies no handler chain from other, so the new pin starts with its own fresh
		/// dispatchers.
		/// </summary>
		public TOWPin( Vcl.IVclContainer container, string property_name, TOWPin other ) : base( container, property_name, other )
		{
			this._VCL_InitMembers( container, other );
		}
		/// <summary>
		/// Takes a container and an existing handle, both passed to the base constructor, before
		/// the dispatchers are built.
		/// </summary>
		public TOWPin( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
		{
			this._VCL_InitMembers( container, null );
		}
		/// <summary>
		/// Combines the handle overload with other. Both go to the base constructor, and the
		/// dispatchers are still created new for this instance.
		/// </summary>
		public TOWPin( Vcl.IVclContainer container, System.IntPtr handle, TOWPin other ) : base( container, handle, other )
		{
			this._VCL_InitMembers( container, other );
		}
		/// <summary>
		/// Handle-only overload. No container is passed on, and the dispatcher setup matches the
		/// other constructors.
		/// </summary>
		public TOWPin( System.IntPtr handle ) : base( handle )
		{
			this._VCL_InitMembers( null, null );
		}
		/// <summary>
		/// Undoes _VCL_InitMembers. For each event whose dispatcher is still set, it clears this
		/// object's registration, disposes the dispatcher and drops the reference. Its only caller
		/// is __INT_Disposed, and only when disposing is true.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
		    // The handle is read once and reused for every ClearReff call below, so all
		    // dispatchers clear against the same value.
		    System.IntPtr own_handle = this.Get_Own_Handle();
			// The null check makes a second call harmless. The first pass sets Dispatch to null,
			// so a repeated disposal skips the block and never calls Dispose twice on the same
			// dispatcher.
			if( __m_VCL_OnGetConnectionID.Dispatch != null )
			{
				// ClearReff comes before Dispose, so the dispatcher is still live when the
				// registration for own_handle is removed. The handler chain in Value is left as it
				// is.
				__m_VCL_OnGetConnectionID.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetConnectionID.Dispatch.Dispose();
				// Dropping the reference marks the event as released for the null check above. The
				// dispatcher, which was built around this instance, is then no longer reachable
				// from it.
				__m_VCL_OnGetConnectionID.Dispatch = null;
			}
			if( __m_VCL_OnGetDispatcherConnectionID.Dispatch != null )
			{
				__m_VCL_OnGetDispatcherConnectionID.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetDispatcherConnectionID.Dispatch.Dispose();
				__m_VCL_OnGetDispatcherConnectionID.Dispatch = null;
			}
			if( __m_VCL_OnGetPinType.Dispatch != null )
			{
				__m_VCL_OnGetPinType.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetPinType.Dispatch.Dispose();
				__m_VCL_OnGetPinType.Dispatch = null;
			}
			if( __m_VCL_OnGetConnectedPinCount.Dispatch != null )
			{
				__m_VCL_OnGetConnectedPinCount.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetConnectedPinCount.Dispatch.Dispose();
				__m_VCL_OnGetConnectedPinCount.Dispatch = null;
			}
			if( __m_VCL_OnGetName.Dispatch != null )
			{
				__m_VCL_OnGetName.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetName.Dispatch.Dispose();
				__m_VCL_OnGetName.Dispatch = null;
			}
			if( __m_VCL_OnGetSaveName.Dispatch != null )
			{
				__m_VCL_OnGetSaveName.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetSaveName.Dispatch.Dispose();
				__m_VCL_OnGetSaveName.Dispatch = null;
			}
			if( __m_VCL_OnGetShortName.Dispatch != null )
			{
				__m_VCL_OnGetShortName.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetShortName.Dispatch.Dispose();
				__m_VCL_OnGetShortName.Dispatch = null;
			}
			if( __m_VCL_OnIsConnected.Dispatch != null )
			{
				__m_VCL_OnIsConnected.Dispatch.ClearReff( own_handle );
				__m_VCL_OnIsConnected.Dispatch.Dispose();
				__m_VCL_OnIsConnected.Dispatch = null;
			}
			if( __m_VCL_OnIsStateConnected.Dispatch != null )
			{
				__m_VCL_OnIsStateConnected.Dispatch.ClearReff( own_handle );
				__m_VCL_OnIsStateConnected.Dispatch.Dispose();
				__m_VCL_OnIsStateConnected.Dispatch = null;
			}
			if( __m_VCL_OnCanConnectTo.Dispatch != null )
			{
				__m_VCL_OnCanConnectTo.Dispatch.ClearReff( own_handle );
				__m_VCL_OnCanConnectTo.Dispatch.Dispose();
				__m_VCL_OnCanConnectTo.Dispatch = null;
			}
			if( __m_VCL_OnConnect.Dispatch != null )
			{
				__m_VCL_OnConnect.Dispatch.ClearReff( own_handle );
				__m_VCL_OnConnect.Dispatch.Dispose();
				__m_VCL_OnConnect.Dispatch = null;
			}
			if( __m_VCL_OnConnectByState.Dispatch != null )
			{
				__m_VCL_OnConnectByState.Dispatch.ClearReff( own_handle );
				__m_VCL_OnConnectByState.Dispatch.Dispose();
				__m_VCL_OnConnectByState.Dispatch = null;
			}
			if( __m_VCL_OnIsConnectedTo.Dispatch != null )
			{
				__m_VCL_OnIsConnectedTo.Dispatch.ClearReff( own_handle );
				__m_VCL_OnIsConnectedTo.Dispatch.Dispose();
				__m_VCL_OnIsConnectedTo.Dispatch = null;
			}
			if( __m_VCL_OnIsConnectedToState.Dispatch != null )
			{
				__m_VCL_OnIsConnectedToState.Dispatch.ClearReff( own_handle );
				__m_VCL_OnIsConnectedToState.Dispatch.Dispose();
				__m_VCL_OnIsConnectedToState.Dispatch = null;
			}
			if( __m_VCL_OnIsConnectedByStateTo.Dispatch != null )
			{
				__m_VCL_OnIsConnectedByStateTo.Dispatch.ClearReff( own_handle );
				__m_VCL_OnIsConnectedByStateTo.Dispatch.Dispose();
				__m_VCL_OnIsConnectedByStateTo.Dispatch = null;
			}
			if( __m_VCL_OnIsConnectedByConverterTo.Dispatch != null )
			{
				__m_VCL_OnIsConnectedByConverterTo.Dispatch.ClearReff( own_handle );
				__m_VCL_OnIsConnectedByConverterTo.Dispatch.Dispose();
				__m_VCL_OnIsConnectedByConverterTo.Dispatch = null;
			}
			if( __m_VCL_OnDependsOn.Dispatch != null )
			{
				__m_VCL_OnDependsOn.Dispatch.ClearReff( own_handle );
				__m_VCL_OnDependsOn.Dispatch.Dispose();
				__m_VCL_OnDependsOn.Dispatch = null;
			}
			if( __m_VCL_OnIsConnectedAfter.Dispatch != null )
			{
				__m_VCL_OnIsConnectedAfter.Dispatch.ClearReff( own_handle );
				__m_VCL_OnIsConnectedAfter.Dispatch.Dispose();
				__m_VCL_OnIsConnectedAfter.Dispatch = null;
			}
			if( __m_VCL_OnConnectAfter.Dispatch != null )
			{
				__m_VCL_OnConnectAfter.Dispatch.ClearReff( own_handle );
				__m_VCL_OnConnectAfter.Dispatch.Dispose();
				__m_VCL_OnConnectAfter.Dispatch = null;
			}
			if( __m_VCL_OnCanConnectAfter.Dispatch != null )
			{
				__m_VCL_OnCanConnectAfter.Dispatch.ClearReff( own_handle );
				__m_VCL_OnCanConnectAfter.Dispatch.Dispose();
				__m_VCL_OnCanConnectAfter.Dispatch = null;
			}
			if( __m_VCL_OnConnectByStateAfter.Dispatch != null )
			{
				__m_VCL_OnConnectByStateAfter.Dispatch.ClearReff( own_handle );
				__m_VCL_OnConnectByStateAfter.Dispatch.Dispose();
				__m_VCL_OnConnectByStateAfter.Dispatch = null;
			}
			if( __m_VCL_OnIsConnectedByStateAfter.Dispatch != null )
			{
				__m_VCL_OnIsConnectedByStateAfter.Dispatch.ClearReff( own_handle );
				__m_VCL_OnIsConnectedByStateAfter.Dispatch.Dispose();
				__m_VCL_OnIsConnectedByStateAfter.Dispatch = null;
			}
			if( __m_VCL_OnDisconnect.Dispatch != null )
			{
				__m_VCL_OnDisconnect.Dispatch.ClearReff( own_handle );
				__m_VCL_OnDisconnect.Dispatch.Dispose();
				__m_VCL_OnDisconnect.Dispatch = null;
			}
			if( __m_VCL_OnDisconnectFrom.Dispatch != null )
			{
				__m_VCL_OnDisconnectFrom.Dispatch.ClearReff( own_handle );
				__m_VCL_OnDisconnectFrom.Dispatch.Dispose();
				__m_VCL_OnDisconnectFrom.Dispatch = null;
			}
			if( __m_VCL_OnGetDispatcherCount.Dispatch != null )
			{
				__m_VCL_OnGetDispatcherCount.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetDispatcherCount.Dispatch.Dispose();
				__m_VCL_OnGetDispatcherCount.Dispatch = null;
			}
			if( __m_VCL_OnGetConnectedPin.Dispatch != null )
			{
				__m_VCL_OnGetConnectedPin.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetConnectedPin.Dispatch.Dispose();
				__m_VCL_OnGetConnectedPin.Dispatch = null;
			}
			if( __m_VCL_OnGetConnectedAfterPin.Dispatch != null )
			{
				__m_VCL_OnGetConnectedAfterPin.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetConnectedAfterPin.Dispatch.Dispose();
				__m_VCL_OnGetConnectedAfterPin.Dispatch = null;
			}
			if( __m_VCL_OnGetDispatcher.Dispatch != null )
			{
				__m_VCL_OnGetDispatcher.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetDispatcher.Dispatch.Dispose();
				__m_VCL_OnGetDispatcher.Dispatch = null;
			}
			if( __m_VCL_OnGetFullIdentName.Dispatch != null )
			{
				__m_VCL_OnGetFullIdentName.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetFullIdentName.Dispatch.Dispose();
				__m_VCL_OnGetFullIdentName.Dispatch = null;
			}
			if( __m_VCL_OnGetFullIdents.Dispatch != null )
			{
				__m_VCL_OnGetFullIdents.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetFullIdents.Dispatch.Dispose();
				__m_VCL_OnGetFullIdents.Dispatch = null;
			}
			if( __m_VCL_OnGetOwnerPinList.Dispatch != null )
			{
				__m_VCL_OnGetOwnerPinList.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetOwnerPinList.Dispatch.Dispose();
				__m_VCL_OnGetOwnerPinList.Dispatch = null;
			}
			if( __m_VCL_OnEditPin.Dispatch != null )
			{
				__m_VCL_OnEditPin.Dispatch.ClearReff( own_handle );
				__m_VCL_OnEditPin.Dispatch.Dispose();
				__m_VCL_OnEditPin.Dispatch = null;
			}
			// GetImage is last here, as in the other two sequences. A new event added to the class
			// needs its own block in this method.
			if( __m_VCL_OnGetImage.Dispatch != null )
			{
				__m_VCL_OnGetImage.Dispatch.ClearReff( own_handle );
				__m_VCL_OnGetImage.Dispatch.Dispose();
				__m_VCL_OnGetImage.Dispatch = null;
			}
		}
		/// <summary>
		/// Passes false to Dispose. When that flag reaches __INT_Disposed, VCL_Int_ReleaseDelegates
		/// is skipped, so the finalizer thread does not touch the dispatchers, which are managed
		/// objects that may already have been finalized.
		/// </summary>
		~TOWPin()
		{
			this.Dispose( false );
		}
		/// <summary>
		/// Override of the base disposal hook. It runs the class's own cleanup before handing
		/// control to the base.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
		{
			// Only an explicit disposal releases the dispatchers. This follows the usual dispose
			// pattern of not touching other managed objects during finalization.
			if( disposing )
				this.VCL_Int_ReleaseDelegates();
			// Base cleanup runs in both cases, and only after the dispatchers are released, so the
			// handle read in VCL_Int_ReleaseDelegates is taken before any base cleanup.
			base.__INT_Disposed( disposing );
		}
		/// <summary>
		/// Re-syncs every dispatcher with this object's current handle and handler chain, then lets
		/// the base populate its own part. Dispatch is dereferenced here without a null check, so
		/// this must not run after VCL_Int_ReleaseDelegates has nulled the dispatchers.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr own_handle = this.Get_Own_Handle();
			// With a zero handle, every CheckReff is skipped and only the base populate runs.
			// Chains stored in Value in the meantime stay as they are, and a later call passes
			// them on once the handle is nonzero.
			if( own_handle != System.IntPtr.Zero )
			{
				// CheckReff gets the whole current chain, in the same form AddReff and RemoveReff
				// receive it. The chain may be null for an event with no handlers.
				__m_VCL_OnGetConnectionID.Dispatch.CheckReff( own_handle, __m_VCL_OnGetConnectionID.Value );
				__m_VCL_OnGetDispatcherConnectionID.Dispatch.CheckReff( own_handle, __m_VCL_OnGetDispatcherConnectionID.Value );
				__m_VCL_OnGetPinType.Dispatch.CheckReff( own_handle, __m_VCL_OnGetPinType.Value );
				__m_VCL_OnGetConnectedPinCount.Dispatch.CheckReff( own_handle, __m_VCL_OnGetConnectedPinCount.Value );
				__m_VCL_OnGetName.Dispatch.CheckReff( own_handle, __m_VCL_OnGetName.Value );
				__m_VCL_OnGetSaveName.Dispatch.CheckReff( own_handle, __m_VCL_OnGetSaveName.Value );
				__m_VCL_OnGetShortName.Dispatch.CheckReff( own_handle, __m_VCL_OnGetShortName.Value );
				__m_VCL_OnIsConnected.Dispatch.CheckReff( own_handle, __m_VCL_OnIsConnected.Value );
				__m_VCL_OnIsStateConnected.Dispatch.CheckReff( own_handle, __m_VCL_OnIsStateConnected.Value );
				__m_VCL_OnCanConnectTo.Dispatch.CheckReff( own_handle, __m_VCL_OnCanConnectTo.Value );
				__m_VCL_OnConnect.Dispatch.CheckReff( own_handle, __m_VCL_OnConnect.Value );
				__m_VCL_OnConnectByState.Dispatch.CheckReff( own_handle, __m_VCL_OnConnectByState.Value );
				__m_VCL_OnIsConnectedTo.Dispatch.CheckReff( own_handle, __m_VCL_OnIsConnectedTo.Value );
				__m_VCL_OnIsConnectedToState.Dispatch.CheckReff( own_handle, __m_VCL_OnIsConnectedToState.Value );
				__m_VCL_OnIsConnectedByStateTo.Dispatch.CheckReff( own_handle, __m_VCL_OnIsConnectedByStateTo.Value );
				__m_VCL_OnIsConnectedByConverterTo.Dispatch.CheckReff( own_handle, __m_VCL_OnIsConnectedByConverterTo.Value );
				__m_VCL_OnDependsOn.Dispatch.CheckReff( own_handle, __m_VCL_OnDependsOn.Value );
				__m_VCL_OnIsConnectedAfter.Dispatch.CheckReff( own_handle, __m_VCL_OnIsConnectedAfter.Value );
				__m_VCL_OnConnectAfter.Dispatch.CheckReff( own_handle, __m_VCL_OnConnectAfter.Value );
				__m_VCL_OnCanConnectAfter.Dispatch.CheckReff( own_handle, __m_VCL_OnCanConnectAfter.Value );
				__m_VCL_OnConnectByStateAfter.Dispatch.CheckReff( own_handle, __m_VCL_OnConnectByStateAfter.Value );
				__m_VCL_OnIsConnectedByStateAfter.Dispatch.CheckReff( own_handle, __m_VCL_OnIsConnectedByStateAfter.Value );
				__m_VCL_OnDisconnect.Dispatch.CheckReff( own_handle, __m_VCL_OnDisconnect.Value );
				__m_VCL_OnDisconnectFrom.Dispatch.CheckReff( own_handle, __m_VCL_OnDisconnectFrom.Value );
				__m_VCL_OnGetDispatcherCount.Dispatch.CheckReff( own_handle, __m_VCL_OnGetDispatcherCount.Value );
				__m_VCL_OnGetConnectedPin.Dispatch.CheckReff( own_handle, __m_VCL_OnGetConnectedPin.Value );
				__m_VCL_OnGetConnectedAfterPin.Dispatch.CheckReff( own_handle, __m_VCL_OnGetConnectedAfterPin.Value );
				__m_VCL_OnGetDispatcher.Dispatch.CheckReff( own_handle, __m_VCL_OnGetDispatcher.Value );
				__m_VCL_OnGetFullIdentName.Dispatch.CheckReff( own_handle, __m_VCL_OnGetFullIdentName.Value );
				__m_VCL_OnGetFullIdents.Dispatch.CheckReff( own_handle, __m_VCL_OnGetFullIdents.Value );
				__m_VCL_OnGetOwnerPinList.Dispatch.CheckReff( own_handle, __m_VCL_OnGetOwnerPinList.Value );
				__m_VCL_OnEditPin.Dispatch.CheckReff( own_handle, __m_VCL_OnEditPin.Value );
				// Last event in the sequence. This list must cover every storage field, or that
				// event's dispatcher would not be given the handle in this pass.
				__m_VCL_OnGetImage.Dispatch.CheckReff( own_handle, __m_VCL_OnGetImage.Value );
			}
			// The base populate runs after the events are checked, whether or not the handle was
			// zero.
			base.VCL_PopulateFromStorage();
		}
	}
}
