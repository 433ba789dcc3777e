/*
 * Defines the handler signature for marker clicks, taking a sender and MarkerClickEventArgs.
 */
using System;

namespace Ixvotix.PlotLab
{
	public delegate void MarkerClickEvent( Object Sender, MarkerClickEventArgs Args );
}
