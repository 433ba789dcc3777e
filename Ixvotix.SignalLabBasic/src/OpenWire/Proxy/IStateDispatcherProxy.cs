/*
 * Adds a native handle accessor to IStateDispatcher.
 */
using System;

namespace OpenWire.Proxy
{
    public interface IStateDispatcherProxy : OpenWire.IStateDispatcher
    {
        IntPtr GetVCLHandle();
    }
}
