/*
 * Extends IPin with links, a native handle, connection registration, and notices of native-side
 * disconnection and disposal. Naming IObject again adds nothing, since IPin already inherits it.
 */
using System;

namespace OpenWire.Proxy
{
    public interface IPinProxy : IPin, IObject
    {
	    void RegisterConnections();

        Vcl.IPinContainer GetPinOwner();
	    PinLink GetLink();
	    void SetIntLink( PinLink a_Link );
        IntPtr GetVCLHandle();

	    void VclDisconnected( IPinProxy aPin );
	    void VclDisposed();

        void VclDisconnectedDispatcher( IStateDispatcherProxy aDispatcher );

	    void IntGotDisconnected();
    };
}
