/*
 * Event data that exposes one read-only pointer-sized Items value; nothing set here flows back to
 * the caller.
 */
using System;
namespace Ixvotix.OpenWireEditor
{
	public class TOWPinIdentsNotifyArgs : EventArgs
	{
		private System.IntPtr _m_AItems;
		public System.IntPtr Items
        {
            get { return _m_AItems; }
        }

		public TOWPinIdentsNotifyArgs( System.IntPtr _a_AItems)
		{
			_m_AItems = _a_AItems;
		}

	}
}
