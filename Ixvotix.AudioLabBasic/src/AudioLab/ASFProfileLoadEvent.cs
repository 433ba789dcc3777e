/*
 * Handler signature for ASF profile load notifications carrying a sender and arguments.
 */
using System;
using System.Drawing.Design;

namespace Ixvotix.AudioLab
{
	public delegate void ASFProfileLoadEvent	(	System.Object Sender,
												ASFProfileLoadEventArgs Args );
}
