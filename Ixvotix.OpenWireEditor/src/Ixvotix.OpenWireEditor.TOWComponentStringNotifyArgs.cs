/*
 * Event data with a read-only 64-bit ID and a string Result seeded by the caller. Whatever
 * handlers leave in Result is sent back to the native side.
 */
using System;
namespace Ixvotix.OpenWireEditor
{
	public class TOWComponentStringNotifyArgs : EventArgs
	{
		private Int64 _m_ID;
		private string _m_AResult;
		public Int64 ID
        {
            get { return _m_ID; }
        }
		public string Result
        {
            get { return _m_AResult; }
            set { _m_AResult = value; }
        }

		public TOWComponentStringNotifyArgs( Int64 _a_ID,string _a_AResult)
		{
			_m_ID = _a_ID;
			_m_AResult = _a_AResult;
		}

	}
}
