/*
 * Maps native pin and dispatcher handles to managed proxy objects. Two static dictionaries hold
 * the mappings, and the lookup methods ask Imports for a handle, then translate it through the
 * right map, giving null when the handle is not mapped. Native notifier callbacks are registered
 * once each. On a removal action, a callback drops the handle from its map, and when that map
 * becomes empty its notifier is released. All state is static and shared without locking.
 */
using System;

namespace OpenWire
{
    internal class TOpenWireMap
    {
        /// <summary>
        /// Native callback signature for pin events. PinName is marshalled as a UTF-16 string, and
        /// the handler below ignores PinOwner, PinName and CustomData.
        /// </summary>
        internal delegate void FUNC_PIN_NOTIFY(
            int Action,
            IntPtr PinOwner,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string PinName,
            IntPtr PinHandle,
            IntPtr CustomData);

        internal delegate void FUNC_DISP_NOTIFY(
            int Action,
            IntPtr Dispatcher,
            IntPtr CustomData);

        private static IntPtr g_PinNotifierID = IntPtr.Zero;
        /// <summary>
        /// Kept in a static field so that the delegate handed to native code stays reachable and is
        /// not collected while the notifier may still call it.
        /// </summary>
        private static FUNC_PIN_NOTIFY m_PinDelegate;

        private static IntPtr g_DispatcherNotifierID = IntPtr.Zero;
        private static FUNC_DISP_NOTIFY m_DispatcherDelegate;

        /// <summary>
        /// Single instance through which the static callbacks reach the instance notify methods;
        /// the maps themselves are static.
        /// </summary>
        public static TOpenWireMap Instance = new TOpenWireMap();

        /// <summary>
        /// Maps a native pin handle to its proxy. Values may be null, and the counting and indexing
        /// methods skip those entries.
        /// </summary>
        public static System.Collections.Generic.Dictionary<IntPtr, Proxy.IPinProxy> g_PinMap =
                      new System.Collections.Generic.Dictionary<IntPtr, Proxy.IPinProxy>();

        public static System.Collections.Generic.Dictionary<IntPtr, object> g_DispatcherMap =
                      new System.Collections.Generic.Dictionary<IntPtr, object>();

        /// <summary>
        /// Binds the callbacks once, so every registration hands native code the same delegate
        /// objects.
        /// </summary>
        static TOpenWireMap()
        {
            m_PinDelegate = VCLPinNotify;
            m_DispatcherDelegate = VCLDispatcherNotify;
        }

        public TOpenWireMap()
        {
        }

        private static void VCLPinNotify(
            int Action,
            IntPtr PinOwner,
            [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string PinName,
            IntPtr PinHandle,
            IntPtr CustomData)
        {
            // The raw int is cast to NET_EVCL_PIN_ACTION with no range check, and only the pin
            // handle is passed on.
            Instance.Pin_IntNotify((Proxy.NET_EVCL_PIN_ACTION)Action, PinHandle);
        }

        private static void VCLDispatcherNotify(
            int Action,
            IntPtr Dispatcher,
            IntPtr CustomData)
        {
            Instance.StateDispatcher_IntNotify((Proxy.NET_EVCL_PIN_ACTION)Action, Dispatcher);
        }

        public static void VCL_AddReff_PinSynchronizer()
        {
            // Registers at most once: repeated calls return here until the release method clears
            // the ID, so calls do not stack.
            if (g_PinNotifierID != IntPtr.Zero)
                return;

            g_PinNotifierID = Imports.VCL_AddPinNotifier(
                m_PinDelegate,
                IntPtr.Zero);
        }

        public static void VCL_ReleaseNetPinSynchronizer()
        {
            // Does nothing when no notifier is registered, so extra calls have no effect.
            if (g_PinNotifierID == IntPtr.Zero)
                return;

            Imports.VCL_RemovePinNotifier(g_PinNotifierID);
            g_PinNotifierID = IntPtr.Zero;
        }

        public static void VCL_AddReff_DispatcherSynchronizer()
        {
            if (g_DispatcherNotifierID != IntPtr.Zero)
                return;

            g_DispatcherNotifierID = Imports.VCL_AddDispatcherNotifier(
                m_DispatcherDelegate,
                IntPtr.Zero);
        }

        public static void VCL_ReleaseNatDispatchSynchronizer()
        {
            if (g_DispatcherNotifierID == IntPtr.Zero)
                return;

            Imports.VCL_RemovePinNotifier(g_DispatcherNotifierID);
            g_DispatcherNotifierID = IntPtr.Zero;
        }

        private void Pin_IntNotify(
            Proxy.NET_EVCL_PIN_ACTION Action,
            IntPtr PinHandle)
        {
            // Only removal events matter; any other action leaves the map unchanged.
            if (Action != Proxy.NET_EVCL_PIN_ACTION.paRemoved)
                return;

            // The notifier is released only when this removal empties the map. A handle that is
            // not in the map changes nothing.
            if (g_PinMap.Remove(PinHandle))
                if (g_PinMap.Count == 0)
                    VCL_ReleaseNetPinSynchronizer();
        }

        private void StateDispatcher_IntNotify(
            Proxy.NET_EVCL_PIN_ACTION Action,
            IntPtr handle)
        {
            if (Action != Proxy.NET_EVCL_PIN_ACTION.paRemoved)
                return;

            // Same rule as for pins: the dispatcher notifier is released once the last tracked
            // dispatcher is removed.
            if (g_DispatcherMap.Remove(handle))
                if (g_DispatcherMap.Count == 0)
                    VCL_ReleaseNatDispatchSynchronizer();
        }

        /// <summary>
        /// Resolves the native handle through g_PinMap. An unmapped handle, or a null proxy value,
        /// gives null.
        /// </summary>
        public static object VCL_GetConnectedPin(
            IntPtr Object,
            string PinName,
            int PinIndex)
        {
            IntPtr Handle = Imports.VCL_GetConnectedPin(
                Object,
                PinName,
                PinIndex);

            Proxy.IPinProxy value;
            if (g_PinMap.TryGetValue(Handle, out value))
                return value;

            return null;
        }

        public static object VCL_GetConnectedAfterPin(
            IntPtr Object,
            string PinName,
            int PinIndex)
        {
            IntPtr Handle = Imports.VCL_GetConnectedAfterPin(
                Object,
                PinName,
                PinIndex);

            Proxy.IPinProxy value;
            if (g_PinMap.TryGetValue(Handle, out value))
                return value;

            return null;
        }

        /// <summary>
        /// Looks the pin up by dispatcher and index rather than by owner object and pin name, then
        /// maps the handle the same way.
        /// </summary>
        public static object VCL_GetDispatcherPin(
            IntPtr Dispatcher,
            int PinIndex)
        {
            IntPtr Handle = Imports.VCL_GetDispatcherPin(
                Dispatcher,
                PinIndex);

            Proxy.IPinProxy value;
            if (g_PinMap.TryGetValue(Handle, out value))
                return value;

            return null;
        }

        public static object VCL_GetDispatcherAfterPin(
            IntPtr Dispatcher,
            int PinIndex)
        {
            IntPtr Handle = Imports.VCL_GetDispatcherAfterPin(
                Dispatcher,
                PinIndex);

            Proxy.IPinProxy value;
            if (g_PinMap.TryGetValue(Handle, out value))
                return value;

            return null;
        }

        /// <summary>
        /// Counts only non-null proxies, which matches the positions used by VCL_Pin_GetAllPins.
        /// </summary>
        public static int VCL_Pin_GetAllPinsCount()
        {
            int rCount = 0;
            foreach (System.Collections.Generic.KeyValuePair<IntPtr, Proxy.IPinProxy> entry in g_PinMap)
                if (entry.Value != null)
                    rCount ++;

            return rCount;
        }

        /// <summary>
        /// Returns the proxy at position value among the non-null entries, in dictionary
        /// enumeration order. For example, entries {h1: null, h2: A, h3: B} give A for 0, B for 1,
        /// and null for 2 or any negative value.
        /// </summary>
        public static object VCL_Pin_GetAllPins(int value)
        {
            int i = 0;
            foreach (System.Collections.Generic.KeyValuePair<IntPtr, Proxy.IPinProxy> entry in g_PinMap)
            {
                if (entry.Value != null)
                {
                    if (i == value)
                        return entry.Value;

                    ++i;
                }
            }

            return null;
        }


        public static void VCL_AddToPinMap(
            IntPtr aHandle,
            Proxy.IPinProxy aProxy)
        {
            // Overwrites any proxy already stored for the handle. Registering the pin notifier is
            // left to VCL_AddReff_PinSynchronizer.
            g_PinMap[aHandle] = aProxy;
        }

        public static void VCL_DeleteFromPinMap(
            Proxy.IPinProxy APin)
        {
            foreach (System.Collections.Generic.KeyValuePair<IntPtr, Proxy.IPinProxy> entry in g_PinMap)
            {
                if (APin == entry.Value)
                {
                    // Removing inside the foreach works only because the method returns right
                    // after, before the enumerator moves on. Only the first entry holding APin is
                    // removed.
                    g_PinMap.Remove(entry.Key);

                    if (g_PinMap.Count == 0)
                        VCL_ReleaseNetPinSynchronizer();
                    return;
                }
            }

        }

        /// <summary>
        /// Re-links each non-null proxy's connection data to its pin through RegisterConnections.
        /// </summary>
        public static void VCL_PinMap_RegisterConnections()
        {
            foreach (System.Collections.Generic.KeyValuePair<IntPtr, Proxy.IPinProxy> entry in g_PinMap)
            {
                if (entry.Value != null)
                    entry.Value.RegisterConnections();
            }
        }

        public static object VCL_GetConnectedDispatcher(
            IntPtr Object,
            string PinName,
            int DispatcherIndex)
        {
            // Same lookup pattern as the pin getters, but through g_DispatcherMap; an unmapped
            // handle gives null.
            IntPtr Handle = Imports.VCL_GetConnectedDispatcher(
                Object,
                PinName,
                DispatcherIndex);

            object value;
            if (g_DispatcherMap.TryGetValue(Handle, out value))
                return value;

            return null;
        }

        public static object VCL_GetFromDispatcherMap(IntPtr Handle)
        {
            // Unlike the TryGetValue lookups, the indexer throws KeyNotFoundException for an
            // unknown handle.
            return g_DispatcherMap[Handle];
        }

        public static void VCL_SetFromDispatcherMap(
            IntPtr Handle,
            object ADispatcher)
        {
            // Adds or replaces the entry. It does not register the dispatcher notifier;
            // VCL_AddReff_DispatcherSynchronizer does that separately.
            g_DispatcherMap[Handle] = ADispatcher;
        }

    }
}
