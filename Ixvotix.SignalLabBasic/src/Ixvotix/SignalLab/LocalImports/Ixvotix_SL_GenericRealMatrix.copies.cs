// Copies of classes that stand in another file of the core; kept out of the build (see README).
using System;
using System.Runtime.InteropServices;
using Vcl;
using Ixvotix.BasicLab;

namespace Ixvotix.SignalLab
{
/// <summary>
/// Signature for block-buffer generation handlers, taking the sender and a BlockBufferGenEventArgs.
/// </summary>
public delegate void BlockBufferGenEvent(object Sender, BlockBufferGenEventArgs Args);
}

namespace Ixvotix.SignalLab
{
/// <summary>
/// Signature for block-processing notifications, taking the sender and a ProcessBlockNotifyArgs.
/// </summary>
public delegate void ProcessBlockNotify(object Sender, ProcessBlockNotifyArgs Args);
}
