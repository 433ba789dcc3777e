/*
 * Carries one read-only text string to event handlers; the string is set once through the
 * constructor.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;
namespace Ixvotix.SignalLab
{public class TextCaptionEventArgs : EventArgs
{
	private System.String _m_Text;
	public  System.String Text
	{
		get { return _m_Text; }
	}
	public  TextCaptionEventArgs(System.String _a_Text)
	{
		_m_Text = _a_Text;
	}
}
// class _TLPSetApplicationExtHandle_EventHandler_
}
