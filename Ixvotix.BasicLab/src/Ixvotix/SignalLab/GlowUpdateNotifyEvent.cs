/*
 * Declares the glow update notification handler, which takes plain EventArgs.
 */
using System;

namespace Ixvotix.SignalLab
{
	public delegate void GlowUpdateNotifyEvent( object Sender, EventArgs Args );
}
