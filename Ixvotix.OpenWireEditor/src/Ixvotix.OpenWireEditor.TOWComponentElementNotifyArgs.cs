/*
 * Event data that carries a fixed 64-bit ID and a 64-bit Result that handlers may overwrite. The
 * dispatcher reads Result back after the callback returns.
 */
using System;
namespace Ixvotix.OpenWireEditor
{
	public class TOWComponentElementNotifyArgs : EventArgs
	{
		private Int64 _m_ID;
		private Int64 _m_AResult;
		public Int64 ID
        {
            get { return _m_ID; }
        }
		public Int64 Result
        {
            get { return _m_AResult; }
            set { _m_AResult = value; }
        }

		public TOWComponentElementNotifyArgs( Int64 _a_ID,Int64 _a_AResult)
		{
			_m_ID = _a_ID;
			_m_AResult = _a_AResult;
		}

	}
}
