/*
 * Declares the reference registration and disposal-state calls that pins and pin lists share
 * through inheritance.
 */
namespace OpenWire
{
	public interface IObject
	{
		void RegisterObjectReff();
		void UnregisterObjectReff();
        void SetInDispose( bool aStart );
	}
}
