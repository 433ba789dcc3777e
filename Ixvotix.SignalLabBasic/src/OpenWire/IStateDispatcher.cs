/*
 * Declares a named state dispatcher that exposes its connected pins by index, each with an after
 * pin, and can check or drop its connections.
 */
namespace OpenWire
{
    public interface IStateDispatcher
    {
	    // methods
	    void DisconnectAll();

	    // properties
	    int  GetPinCount();
	    IPin GetPin( int index );
        IPin GetAfterPin( int index );
	    bool IsConnectedTo( IPin aPin );
	    string GetName();
	    void SetName( string value );
        bool CanConnectAfter( IPin aPin, IPin after_pin );
    };
}
