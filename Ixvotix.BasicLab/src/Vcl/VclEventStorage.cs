/*
 * Pairs an event value with its dispatch object in one struct.
 */
namespace Vcl
{
	public struct VclEventStorage<_EVENT_TYPE_, _DISPATCH_TYPE_>
	{
		public _EVENT_TYPE_ Value;
		public _DISPATCH_TYPE_ Dispatch;
	};
}
