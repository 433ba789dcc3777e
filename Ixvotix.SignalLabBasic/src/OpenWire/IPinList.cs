/*
 * Declares a named, resizable list of pins with owner IDs, indexed pin access and per-index names,
 * and inherits the IObject registration calls.
 */
namespace OpenWire
{
	public interface IPinList : IObject
	{
		// properties
		long GetOwnerID();
		long GetRootOwnerID();
		string GetListName();

		int GetPinCount();
		void SetPinCount( int value );

		IPin GetPin( int index );
		string GetName( int index );
		void SetName( int index, string value );
	}
}
