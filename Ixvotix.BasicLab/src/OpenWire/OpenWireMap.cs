/*
 * Keeps process-wide static registries that tie native handles and objects to managed proxies: a
 * reference-counted object list addressed by index, and dictionaries of pins, pin lists and state
 * dispatchers keyed by IntPtr. Native notifier callbacks registered through Imports keep these
 * maps in step: dispatcher add and remove events edit g_DispatcherMap, and pin removal or
 * disconnection events are forwarded to the pin proxies. Lookup methods ask Imports for a handle,
 * translate it through a map, and return null when nothing is registered for it. Registering the
 * pin notifier also registers the dispatcher notifier, and emptying the pin map releases them
 * again.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Imports = Vcl.Imports;

namespace OpenWire
{
  public class OpenWireMap {
    /// <summary>
    /// A slot in g_ObjectList: a null istance marks the slot as free for reuse, and RefCount counts
    /// the AddOwnerID calls made for the same object.
    /// </summary>
    class ObjectItem {
        public Object istance;
        public int RefCount = 1;

        public ObjectItem(Object _istance)
        {
            istance       = _istance;
        }
    }

    /// <summary>
    /// An object's ID is its index here; slots are only ever cleared and never removed, so IDs
    /// handed out stay valid.
    /// </summary>
    static System.Collections.Generic.List<ObjectItem> g_ObjectList = new System.Collections.Generic.List<ObjectItem>();

    /// <summary>
    /// A freed slot yields null, and an ID past the end of the list throws
    /// ArgumentOutOfRangeException from the list indexer.
    /// </summary>
    public static Object GetObjectByID(long aID)
    {
        return g_ObjectList[(int) aID].istance;
    }

    /// <summary>
    /// Returns the index of an existing entry without raising its RefCount; otherwise it registers
    /// the object and searches again. For example, on an empty list GetOwnerID(a) adds a at index 0
    /// and returns 0.
    /// </summary>
    public static long GetOwnerID(Object aObject)
    {
        for(int x = 0; x < g_ObjectList.Count; x++)
            if( System.Object.ReferenceEquals( g_ObjectList[x].istance, aObject ) )
                return x;

        AddOwnerID( aObject );

        for(int x = 0; x < g_ObjectList.Count; x++)
            if( System.Object.ReferenceEquals( g_ObjectList[x].istance, aObject ) )
                return x;

        return 0;
    }

    /// <summary>
    /// A single pass remembers the first free slot and looks for an existing entry. A match wins
    /// even when a free slot comes before it. With [A, null, B], AddOwnerID(B) raises B's count and
    /// returns 2, while AddOwnerID(C) reuses index 1.
    /// </summary>
    public static long AddOwnerID( Object aObject )
    {
        ObjectItem FreeItem = null;
        int FreeIndex = 0;

        for(int x = 0; x < g_ObjectList.Count; x++)
        {
            ObjectItem CurrentItem = g_ObjectList[x];

            if( CurrentItem.istance == null )
            {
                if( FreeItem == null )
                {
                    FreeItem = CurrentItem;
                    FreeIndex = x;
                }
            }

            else if( System.Object.ReferenceEquals( CurrentItem.istance, aObject ) )
            {
                CurrentItem.RefCount ++;
                return x;
            }
        }

        // The lowest free slot is reused before the list grows.
        if( FreeItem != null )
        {
            FreeItem.istance = aObject;
            FreeItem.RefCount = 1;

            return FreeIndex;
        }

        // No free slot exists, so the list grows and the new last index becomes the ID.
        g_ObjectList.Add( new ObjectItem(aObject) );
        return g_ObjectList.Count - 1;
    }

    /// <summary>
    /// Decrements the first matching entry and clears it at zero, which makes its ID reusable by
    /// AddOwnerID. Objects that are not registered are ignored.
    /// </summary>
    public static void RemoveOwnerID(Object aObject)
    {
        foreach( ObjectItem CurrentItem in g_ObjectList )
            if( CurrentItem.istance != null && System.Object.ReferenceEquals( CurrentItem.istance, aObject ) )
            {
              CurrentItem.RefCount--;

              if( CurrentItem.RefCount == 0 )
                  CurrentItem.istance = null;

              break;
            }
    }

    /// <summary>
    /// Holds the handle returned by VCL_AddPinNotifier; IntPtr.Zero means no pin notifier is
    /// registered.
    /// </summary>
    static IntPtr g_PinNotifierID = IntPtr.Zero;

    internal delegate void FUNC_PIN_NOTIFY(int Action, IntPtr PinHandle1, IntPtr PinHandle2, IntPtr CustomData);
    /// <summary>
    /// The delegates live in static fields so the callbacks handed to native code stay reachable
    /// for as long as native code may call them.
    /// </summary>
    static FUNC_PIN_NOTIFY m_PinDelegate = new FUNC_PIN_NOTIFY(VCLPinNotify);

    static IntPtr g_DispatcherNotifierID = IntPtr.Zero;

    internal delegate void FUNC_DISP_NOTIFY(int Action, IntPtr Dispatcher, IntPtr CustomData);
    static FUNC_DISP_NOTIFY g_DispatcherDelegate = new FUNC_DISP_NOTIFY(VCLDispatcherNotify);

    /// <summary>
    /// Any exception from Pin_IntNotify is swallowed here, so none propagates back into the native
    /// caller; the dispatcher callback below has no such guard.
    /// </summary>
    static void VCLPinNotify(int Action, IntPtr PinHandle1, IntPtr PinHandle2, IntPtr CustomData)
    {
        try
        {
            Pin_IntNotify((Proxy.NET_EVCL_PIN_ACTION) Action, PinHandle1, PinHandle2);
        }
        catch
        {
        }
    }

    static void VCLDispatcherNotify(int Action, IntPtr Dispatcher, IntPtr CustomData)
    {
        StateDispatcher_IntNotify((Proxy.NET_EVCL_PIN_ACTION) Action, Dispatcher);
    }

    /// <summary>
    /// Registers the dispatcher notifier first, then the pin notifier once. No count is kept, so a
    /// single release undoes any number of calls.
    /// </summary>
    public static void VCL_AddReff_PinSynchronizer()
    {
        VCL_AddReff_DispatcherSynchronizer();

        if( g_PinNotifierID != IntPtr.Zero )
            return;

        g_PinNotifierID = Imports.VCL_AddPinNotifier( m_PinDelegate, IntPtr.Zero );
    }

    /// <summary>
    /// Does nothing if not registered; it clears the handle so a later VCL_AddReff_PinSynchronizer
    /// registers again.
    /// </summary>
    public static void VCL_ReleaseNetPinSynchronizer()
    {
        if( g_PinNotifierID == IntPtr.Zero )
            return;

        Imports.VCL_RemovePinNotifier( g_PinNotifierID );
        g_PinNotifierID = IntPtr.Zero;
    }

    public static void VCL_AddReff_DispatcherSynchronizer()
    {
        if( g_DispatcherNotifierID != IntPtr.Zero )
            return;

        g_DispatcherNotifierID = Imports.VCL_AddDispatcherNotifier( g_DispatcherDelegate, IntPtr.Zero );
    }

    /// <summary>
    /// Clears the stored dispatcher handle so the next VCL_AddReff_DispatcherSynchronizer registers
    /// anew.
    /// </summary>
    public static void VCL_ReleaseNetDispatchSynchronizer()
    {
        if( g_DispatcherNotifierID == IntPtr.Zero )
            return;

        Imports.VCL_RemovePinNotifier( g_DispatcherNotifierID );
        g_DispatcherNotifierID = IntPtr.Zero;
    }

    /// <summary>
    /// Actions other than paRemoved and paDisconnected are ignored.
    /// </summary>
    static void Pin_IntNotify(Proxy.NET_EVCL_PIN_ACTION Action, IntPtr PinHandle1, IntPtr PinHandle2)
    {
        switch( Action )
        {
            // The proxy is told that its native pin is gone before it leaves the map. When that
            // empties the map, both notifiers are released, and the next
            // VCL_AddReff_PinSynchronizer must register them again.
            case Proxy.NET_EVCL_PIN_ACTION.paRemoved :
                if( g_PinMap.ContainsKey(PinHandle1) )
                {
                    g_PinMap[ PinHandle1 ].VclDisposed();

                    if( g_PinMap.Remove(PinHandle1) && g_PinMap.Count == 0 )
                    {
                        VCL_ReleaseNetPinSynchronizer();
                        VCL_ReleaseNetDispatchSynchronizer();
                    }
                }
                
                break;

            // For a known pin, the peer is resolved as a pin, then as a dispatcher, else passed as
            // null. When PinHandle1 is a dispatcher and PinHandle2 a known pin, the roles are
            // swapped and the pin is notified.
            case Proxy.NET_EVCL_PIN_ACTION.paDisconnected :
                if( g_PinMap.ContainsKey(PinHandle1) )
                {
                    if( g_PinMap.ContainsKey(PinHandle2) )
                        g_PinMap[ PinHandle1 ].VclDisconnected(g_PinMap[ PinHandle2 ]);

                    else if( g_DispatcherMap.ContainsKey(PinHandle2) )
                        g_PinMap[ PinHandle1 ].VclDisconnectedDispatcher(g_DispatcherMap[ PinHandle2 ]);

                    else
                        g_PinMap[ PinHandle1 ].VclDisconnected(null);

                }
                else if( g_DispatcherMap.ContainsKey(PinHandle1) && g_PinMap.ContainsKey(PinHandle2) )
                    g_PinMap[ PinHandle2 ].VclDisconnectedDispatcher(g_DispatcherMap[ PinHandle1 ]);

                break;
        }
     
    }

    static void StateDispatcher_IntNotify(Proxy.NET_EVCL_PIN_ACTION Action, IntPtr handle)
    {
        switch( Action )
        {
            // An existing entry, such as one set through VCL_SetFromDispatcherMap, is kept rather
            // than replaced.
            case Proxy.NET_EVCL_PIN_ACTION.paAdded :
                if (g_DispatcherMap.ContainsKey(handle) == false)
                    g_DispatcherMap[handle] = new OpenWire.Proxy.StateDispatcher(handle);
                break;

            case Proxy.NET_EVCL_PIN_ACTION.paRemoved :
                g_DispatcherMap.Remove(handle);
                break;
        }
    
    }
	    /// <summary>
	    /// Values may be null, since VCL_AddToPinMap stores whatever proxy it is given; the
	    /// enumerating methods below skip null entries.
	    /// </summary>
	    public static Dictionary< IntPtr, OpenWire.Proxy.IPinProxy > g_PinMap = new Dictionary< IntPtr, OpenWire.Proxy.IPinProxy >();
        public static Dictionary< IntPtr, IPinList > g_PinListMap = new Dictionary< IntPtr, IPinList >();
        public static Dictionary< IntPtr, OpenWire.Proxy.StateDispatcher > g_DispatcherMap = new Dictionary< IntPtr,OpenWire.Proxy.StateDispatcher >();
        
		/// <summary>
		/// Handles with no registered proxy, including ones never added, yield null rather than
		/// throwing; the lookups below work the same way.
		/// </summary>
		public static Object VCL_GetConnectedPin(IntPtr aPinHandle, int PinIndex)
		{
			IntPtr pin = Imports.VCL_GetConnectedPin( aPinHandle, PinIndex );
            OpenWire.Proxy.IPinProxy Result;

            if( g_PinMap.TryGetValue( pin, out Result ) )
    			return Result;

            return null;
		}

		public static Object VCL_GetConnectedAfterPin(IntPtr aPinHandle, int PinIndex)
		{
			IntPtr pin = Imports.VCL_GetConnectedAfterPin( aPinHandle, PinIndex );
            OpenWire.Proxy.IPinProxy Result;

            if( g_PinMap.TryGetValue( pin, out Result ) )
    			return Result;

            return null;
		}

		public static OpenWire.Proxy.StateDispatcher VCL_GetConnectedDispatcher(IntPtr aPinHandle, int DispatcherIndex)
		{
			IntPtr hDispatcher = Imports.VCL_GetConnectedDispatcher( aPinHandle, DispatcherIndex );

            OpenWire.Proxy.StateDispatcher Result;
            if( g_DispatcherMap.TryGetValue( hDispatcher, out Result ) )
    			return Result;

            return null;

		}

        public static Object VCL_GetDispatcherPin(IntPtr Dispatcher, int PinIndex)
        {
            IntPtr pin = Imports.VCL_GetDispatcherPin( Dispatcher, PinIndex );
            OpenWire.Proxy.IPinProxy Result;

            if( g_PinMap.TryGetValue( pin, out Result ) )
                return Result;

            return null;
        }

        public static Object VCL_GetDispatcherAfterPin(IntPtr Dispatcher, int PinIndex)
        {
            IntPtr pin = Imports.VCL_GetDispatcherAfterPin( Dispatcher, PinIndex );
            OpenWire.Proxy.IPinProxy Result;

            if( g_PinMap.TryGetValue( pin, out Result ) )
                return Result;

            return null;
        }

        /// <summary>
        /// Together with VCL_Pin_GetAllPins, this lets callers index the non-null proxies in
        /// dictionary enumeration order; indices hold only while the map is unchanged.
        /// </summary>
        public static int VCL_Pin_GetAllPinsCount()
        {
            int Result = 0;
            foreach( var item in g_PinMap )
                if( item.Value != null )
                    Result++;

            return Result;
        }

        /// <summary>
        /// With map {h1:null, h2:P, h3:Q}, value 0 gives P, 1 gives Q, and 2 gives null.
        /// </summary>
        public static Object VCL_Pin_GetAllPins( int value )
        {
            int Index = 0;
            foreach( var item in g_PinMap )
                if( item.Value != null )
                {
                    if( Index == value )
                        return item.Value;

                    Index ++;
                }

            return null;
        }

		/// <summary>
		/// A zero handle is ignored, and an existing handle has its proxy replaced.
		/// </summary>
		public static void VCL_AddToPinMap( IntPtr aHandle, OpenWire.Proxy.IPinProxy aProxy )
		{
        	if( aHandle == IntPtr.Zero )
            	return;

	        g_PinMap[ aHandle ] = aProxy;
		}

		public static void VCL_AddToPinListMap( IntPtr aHandle, IPinList aProxy )
		{
        	if( aHandle == IntPtr.Zero )
            	return;

	        g_PinListMap[ aHandle ] = aProxy;
		}

        /// <summary>
        /// Removes the first entry holding this same reference, then returns at once, so the
        /// foreach never advances after the dictionary is modified, which would throw
        /// InvalidOperationException.
        /// </summary>
        public static void VCL_DeleteFromPinListMap( IPinList APin )
        {
            foreach( var item in g_PinListMap )
                if( APin == item.Value )
                {
                    g_PinListMap.Remove( item.Key );
                    return;
                }
        }

        /// <summary>
        /// Same early-return removal; emptying the map releases only the pin notifier, so the
        /// dispatcher notifier stays registered.
        /// </summary>
        public static void VCL_DeleteFromPinMap( OpenWire.Proxy.IPinProxy APin )
        {
            foreach( var item in g_PinMap )
                if( APin == item.Value )
                {
                    g_PinMap.Remove( item.Key );
                    if( g_PinMap.Count == 0 )
                        VCL_ReleaseNetPinSynchronizer();
    
                    return;
                }
        }

        public static void VCL_PinMap_RegisterConnections()
        {
            foreach( var item in g_PinMap )
            	if( item.Value != null )
                    item.Value.RegisterConnections();
        }

		/// <summary>
		/// Uses the indexer, so an unknown handle throws KeyNotFoundException instead of returning
		/// null like the lookups above.
		/// </summary>
		public static Object VCL_GetFromDispatcherMap(IntPtr Handle)
		{
            return g_DispatcherMap[ Handle ];
		}

		/// <summary>
		/// Adds the dispatcher or overwrites the one already stored under this handle.
		/// </summary>
		public static void VCL_SetFromDispatcherMap(IntPtr Handle, OpenWire.Proxy.StateDispatcher ADispatcher)
		{
            g_DispatcherMap[ Handle ] = ADispatcher;
		}

    }
}
