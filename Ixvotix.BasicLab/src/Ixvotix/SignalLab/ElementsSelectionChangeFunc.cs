/*
 * Declares the element selection change handler, which takes plain EventArgs.
 */
using System;

namespace Ixvotix.SignalLab
{
	public delegate void ElementsSelectionChangeFunc( object Sender, EventArgs Args );
}
