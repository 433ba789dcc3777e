/*
 * Event data for drawing one sample: the X and Y values, the target canvas and whether the sample
 * is highlighted. DefaultDraw is the only settable member, and the sample-draw dispatcher copies
 * it back to the native ref flag after handlers run, so a handler's change reaches the caller.
 */
using System;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	public class SampleDrawEventArgs : System.EventArgs
	{
		private double _m_XValue;
		private double _m_YValue;
		private Vcl.VclCanvas _m_Canvas;
		private bool _m_Highlighted;
		private bool _m_DefaultDraw;

		public  double XValue { get { return _m_XValue; } }
		public  double YValue { get { return _m_YValue; } }
		public  Vcl.VclCanvas Canvas { get { return _m_Canvas; } }
		public  bool Highlighted { get { return _m_Highlighted; } }
		public  bool DefaultDraw { get { return _m_DefaultDraw; } set { _m_DefaultDraw = value;} }



	    public SampleDrawEventArgs(
			double _a_XValue,
			double _a_YValue,
			Vcl.VclCanvas _a_Canvas,
			bool _a_Highlighted,
			bool _a_DefaultDraw)
		{
			_m_XValue = _a_XValue;
			_m_YValue = _a_YValue;
			_m_Canvas = _a_Canvas;
			_m_Highlighted = _a_Highlighted;
			_m_DefaultDraw = _a_DefaultDraw;
		}
	}
}
