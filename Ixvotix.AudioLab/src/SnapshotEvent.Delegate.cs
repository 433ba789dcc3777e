/*
 * Declares the handler signature for snapshot events: a sender plus SnapshotEventArgs.
 */
namespace Ixvotix.AudioLab
{
public delegate void SnapshotEvent(
	object Sender,
	SnapshotEventArgs Args
);
}
