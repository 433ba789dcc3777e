/*
 * Event data that carries only a read-only 64-bit ID, so handlers cannot report anything back.
 */
using System;
namespace Ixvotix.OpenWireEditor
{
	public class TOWComponentNotifyArgs : EventArgs
	{
		private Int64 _m_ID;
		public Int64 ID
        {
            get { return _m_ID; }
        }

		public TOWComponentNotifyArgs( Int64 _a_ID)
		{
			_m_ID = _a_ID;
		}

	}
}
