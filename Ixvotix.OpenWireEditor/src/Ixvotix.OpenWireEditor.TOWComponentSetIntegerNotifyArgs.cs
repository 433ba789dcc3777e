/*
 * Event data with a read-only 64-bit ID and a read-only int Value. Both are fixed at construction,
 * so handlers only receive data and never return it.
 */
using System;
namespace Ixvotix.OpenWireEditor
{
	public class TOWComponentSetIntegerNotifyArgs : EventArgs
	{
		private Int64 _m_ID;
		private int _m_AValue;
		public Int64 ID
        {
            get { return _m_ID; }
        }
		public int Value
        {
            get { return _m_AValue; }
        }

		public TOWComponentSetIntegerNotifyArgs( Int64 _a_ID,int _a_AValue)
		{
			_m_ID = _a_ID;
			_m_AValue = _a_AValue;
		}

	}
}
