/*
 * Passes a sample's Left and Top coordinates, the canvas to draw on and an IsMissing flag to a
 * draw handler, with DefaultDraw as the only value a handler can change.
 */
using System;
using Vcl;

namespace Ixvotix.PlotLab
{
	public class SampleDrawEventArgs : EventArgs
	{
		bool 				_m_DefaultDraw;
		double				_m_Left;
		double				_m_Top;
		VclCanvas			_m_Canvas;
		bool				_m_IsMissing;

		public double Left
		{
			get { return _m_Left; }
		}

		public double Top
		{
			get { return _m_Top; }
		}

		public VclCanvas Canvas
		{
			get { return _m_Canvas; }
		}

		public bool IsMissing
		{
			get { return _m_IsMissing; }
		}

		public bool DefaultDraw
		{
			get { return _m_DefaultDraw; }
			set { _m_DefaultDraw = value; }
		}

		/// <summary>
		/// DefaultDraw starts from the caller's value.
		/// </summary>
		public SampleDrawEventArgs( double _a_Left, double _a_Top, VclCanvas _a_Canvas, bool _a_IsMissing, bool  _a_DefaultDraw )
		{
			_m_Left = _a_Left;
			_m_Top = _a_Top;
			_m_Canvas = _a_Canvas;
			_m_IsMissing = _a_IsMissing;

			_m_DefaultDraw = _a_DefaultDraw;
		}
	}

}
