/*
 * Declares the handler signature for meter value changes: a sender plus MeterValueChangeEventArgs.
 */
namespace Ixvotix.AudioLab
{
public delegate void MeterValueChangeEvent(
	object Sender,
	MeterValueChangeEventArgs Args
);
}
