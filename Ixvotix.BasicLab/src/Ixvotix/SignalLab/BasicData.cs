/*
 * Serializable base for signal data; its finalizer calls Dispose(false) when the object was never
 * disposed explicitly.
 */
using System;

namespace Ixvotix.SignalLab
{
	[Serializable]
	public class BasicData : Vcl.BasicDisposable
	{
		protected BasicData()
		{
		}

		~BasicData()
		{
			Dispose( false );
		}
	}
}
