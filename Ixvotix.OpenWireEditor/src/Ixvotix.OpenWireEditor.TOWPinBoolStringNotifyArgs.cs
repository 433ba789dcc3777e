/*
 * Event data with a read-only IncludeRootForm flag and a String Result. Handlers fill Result, and
 * the dispatcher returns it through its native setter after the callback finishes.
 */
using System;
namespace Ixvotix.OpenWireEditor
{
	public class TOWPinBoolStringNotifyArgs : EventArgs
	{
		private bool _m_IncludeRootForm;
		private String _m_AResult;
		public bool IncludeRootForm
        {
            get { return _m_IncludeRootForm; }
        }
		public String Result
        {
            get { return _m_AResult; }
            set { _m_AResult = value; }
        }

		public TOWPinBoolStringNotifyArgs( bool _a_IncludeRootForm,String _a_AResult)
		{
			_m_IncludeRootForm = _a_IncludeRootForm;
			_m_AResult = _a_AResult;
		}

	}
}
