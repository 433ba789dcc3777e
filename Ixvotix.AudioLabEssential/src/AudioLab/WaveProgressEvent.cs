/*
 * Declares the progress callback signature: sender plus WaveProgressEventArgs.
 */
using System;
using Vcl;


namespace Ixvotix.AudioLab
{
public delegate void WaveProgressEvent( System.Object Sender, Ixvotix.AudioLab.WaveProgressEventArgs Args );
}
