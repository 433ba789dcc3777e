/*
 * Declares the bool callback type, taking a sender and event arguments.
 */
namespace Ixvotix.AudioLab
{
public delegate bool DSConnectEvent( object Sender, System.EventArgs Args );
}
