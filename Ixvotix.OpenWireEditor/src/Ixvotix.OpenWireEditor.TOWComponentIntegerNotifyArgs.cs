/*
 * Event data that pairs a read-only 64-bit ID with an int Result. Result starts as the caller's
 * value and is copied back once handlers return.
 */
using System;
namespace Ixvotix.OpenWireEditor
{
	public class TOWComponentIntegerNotifyArgs : EventArgs
	{
		private Int64 _m_ID;
		private int _m_AResult;
		public Int64 ID
        {
            get { return _m_ID; }
        }
		public int Result
        {
            get { return _m_AResult; }
            set { _m_AResult = value; }
        }

		public TOWComponentIntegerNotifyArgs( Int64 _a_ID,int _a_AResult)
		{
			_m_ID = _a_ID;
			_m_AResult = _a_AResult;
		}

	}
}
