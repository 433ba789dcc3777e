/*
 * Declares one notification entry that takes a pin-list action, a native handle and two indices.
 */
using System;

namespace OpenWire.Proxy
{
    public interface IPinListProxy
    {
        void IntNotify( NET_EVCL_PINLIST_ACTION Action, IntPtr aHandle, int PinIndex1, int PinIndex2 );
    };
}
