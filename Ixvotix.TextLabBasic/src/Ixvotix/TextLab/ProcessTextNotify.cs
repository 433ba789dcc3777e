namespace Ixvotix.TextLab
{
// Summary:
//     Event signature declaration for methods that handle text processing events.
//
// Parameters:
//   Sender:
//     The sender of this event.
//
//   Args:
//     The event arguments.
public delegate void ProcessTextNotify(object Sender, ProcessTextNotifyArgs Args);
}
