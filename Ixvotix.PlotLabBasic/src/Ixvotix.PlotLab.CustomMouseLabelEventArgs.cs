/*
 * Event data carrying the X and Y values under the mouse and an axis label string. AxisLabel is
 * writable so a handler can replace the label, and the dispatcher passes the new text back to
 * native code.
 */
using System;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	public class CustomMouseLabelEventArgs : System.EventArgs
	{
		private double _m_XValue;
		private double _m_YValue;
		private string _m_AxisLabel;

		public  double XValue { get { return _m_XValue; } }
		public  double YValue { get { return _m_YValue; } }
		public  string AxisLabel { get { return _m_AxisLabel; } set { _m_AxisLabel = value; } }



	    public CustomMouseLabelEventArgs(
			double _a_XValue,
			double _a_YValue,
			string _a_AxisLabel)
		{
			_m_XValue = _a_XValue;
			_m_YValue = _a_YValue;
			_m_AxisLabel = _a_AxisLabel;
		}
	}
}
