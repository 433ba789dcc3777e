/*
 * Declares a callback signature taking a sender and RemoveCollectionControlArgs.
 */
namespace Ixvotix.SignalLab
{
	public delegate void RemoveCollectionControl( object Sender, RemoveCollectionControlArgs Args );
}
