/*
 * Event data for drawing a channel link on a canvas. DefaultDraw is the one value a handler can
 * change, and the dispatcher copies it back to the native caller.
 */
using System;
using Ixvotix.PlotLab;

namespace Ixvotix.PlotLab
{
	public class ChannelLinkDrawEventArgs : System.EventArgs
	{
		private Vcl.VclCanvas _m_Canvas;
		private bool _m_Highlighted;
		private bool _m_DefaultDraw;

		public  Vcl.VclCanvas Canvas { get { return _m_Canvas; } }
		public  bool Highlighted { get { return _m_Highlighted; } }
		public  bool DefaultDraw { get { return _m_DefaultDraw; } set { _m_DefaultDraw = value;} }



	    public ChannelLinkDrawEventArgs(
			Vcl.VclCanvas _a_Canvas,
			bool _a_Highlighted,
			bool _a_DefaultDraw)
		{
			_m_Canvas = _a_Canvas;
			_m_Highlighted = _a_Highlighted;
			_m_DefaultDraw = _a_DefaultDraw;
		}
	}
}
