/*
 * Declares the handler signature for frequency events: a sender plus FrequencyEventArgs.
 */
namespace Ixvotix.AudioLab
{
public delegate void FrequencyEvent(
	object Sender,
	FrequencyEventArgs Args
);
}
