/*
 * Defines the pin-list actions, pin actions and pin kinds used by the proxy layer, each numbered
 * from zero in declaration order; for example, plaSwapped is 2.
 */
namespace OpenWire.Proxy
{
    public enum NET_EVCL_PINLIST_ACTION 
    { 
        plaAdded, 
        plaRemoved, 
        plaSwapped,
        plaChanged 
    };

    public enum NET_EVCL_PIN_ACTION 
    { 
        paAdded, 
        paRemoved, 
        paChanged, 
        paConnected, 
        paDisconnected 
    };

    public enum NET_PIN_TYPE
    {
        ptSource,
        ptSink,
        ptMultiSink,
        ptState,
        ptError
    };
}
