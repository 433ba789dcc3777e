/*
 * Event data that holds one pointer-sized Bitmap value, which handlers may replace. The dispatcher
 * passes the final value back by reference.
 */
using System;
namespace Ixvotix.OpenWireEditor
{
	public class TOWPinBitmapNotifyArgs : EventArgs
	{
		private System.IntPtr _m_ABitmap;
		public System.IntPtr Bitmap
        {
            get { return _m_ABitmap; }
            set { _m_ABitmap = value; }
        }

		public TOWPinBitmapNotifyArgs( System.IntPtr _a_ABitmap)
		{
			_m_ABitmap = _a_ABitmap;
		}

	}
}
