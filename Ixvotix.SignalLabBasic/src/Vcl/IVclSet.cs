/*
 * Declares conversion of a set value to and from a single int.
 */
namespace Vcl
{
    public interface IVclSet
	{
		int AsInt();
		void FromInt( int value );
	};
}
