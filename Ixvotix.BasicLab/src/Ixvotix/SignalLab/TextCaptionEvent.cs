/*
 * Declares the TextCaptionEvent handler, which receives TextCaptionEventArgs.
 */
using System.ComponentModel.Design;
using System.Drawing.Design;


namespace Ixvotix.SignalLab
{
	public delegate void TextCaptionEvent( object Sender, TextCaptionEventArgs Args );
}
