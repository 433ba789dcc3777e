/*
 * Declares destruction and deletion notices, and the get and set pair that links a component to
 * its component collection.
 */
namespace Vcl
{
    public interface IVclComponent
	{
		void IntDestroy();
		void VCLComponentDeleted();
		void SetComponentCollection( VclComponentCollection aValue, bool FromAddRange );
		VclComponentCollection GetComponentCollection();
        bool GetBelongsToComponentCollection();
	}
}
