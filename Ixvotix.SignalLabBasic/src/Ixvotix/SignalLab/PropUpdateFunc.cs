/*
 * Declares a callback signature taking a sender and plain System.EventArgs.
 */
namespace Ixvotix.SignalLab
{
    public delegate void PropUpdateFunc(object Sender, System.EventArgs Args);
}
