/*
 * Declares the handler signature for VST host edit events: a sender plus VSTHostEditEventArgs.
 */
namespace Ixvotix.AudioLab
{
public delegate void VSTHostEditEvent(
	object Sender,
	VSTHostEditEventArgs Args
);
}
