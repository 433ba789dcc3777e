/*
 * Event data carrying a FindTargetList, which Targets returns exactly as given at construction.
 */
namespace Ixvotix.VisionLab
{
public class FindTargetsNotifyEventArgs : System.EventArgs
{
	FindTargetList _m_Targets;

	public FindTargetList Targets { get { return _m_Targets; } }

	public FindTargetsNotifyEventArgs( FindTargetList _a_Targets )
	{
		_m_Targets = _a_Targets;
	}
}
}
