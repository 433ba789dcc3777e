/*
 * Event data that holds one pointer-sized Result, which handlers may replace. The dispatcher hands
 * the final value back by reference.
 */
using System;
namespace Ixvotix.OpenWireEditor
{
	public class TOWPinPointerNotifyArgs : EventArgs
	{
		private System.IntPtr _m_AResult;
		public System.IntPtr Result
        {
            get { return _m_AResult; }
            set { _m_AResult = value; }
        }

		public TOWPinPointerNotifyArgs( System.IntPtr _a_AResult)
		{
			_m_AResult = _a_AResult;
		}

	}
}
