/*
 * Declares a seven-level thread priority enum, a cursor paired with a Populated flag, and a
 * generic holder for an event value and its dispatch value.
 */
using System.Windows.Forms;

namespace Vcl
{
	public enum ThreadPriority
	{
		Idle,

		Lowest,
		Lower,
		Normal,
		Higher,
		Highest,
		TimeCritical
	}

	public struct VclCursor
	{
		public bool Populated;
		public Cursor Value;

	}
	public struct VclEventStorage<_EVENT_TYPE_, _DISPATCH_TYPE_>
	{
		public _EVENT_TYPE_ Value;
		public _DISPATCH_TYPE_ Dispatch;

	}
}
