/*
 * Event data with a read-only 64-bit ID and a pointer-sized Result. Handlers may replace Result,
 * and the dispatcher writes it back through its ref parameter after they return.
 */
using System;
namespace Ixvotix.OpenWireEditor
{
	public class TOWDelegatedComponentNotifyArgs : EventArgs
	{
		private Int64 _m_ID;
		private System.IntPtr _m_AResult;
		public Int64 ID
        {
            get { return _m_ID; }
        }
		public System.IntPtr Result
        {
            get { return _m_AResult; }
            set { _m_AResult = value; }
        }

		public TOWDelegatedComponentNotifyArgs( Int64 _a_ID,System.IntPtr _a_AResult)
		{
			_m_ID = _a_ID;
			_m_AResult = _a_AResult;
		}

	}
}
