/*
 * Wraps a native block-buffer interface as managed byte buffers. BlockBuffer holds a reference to
 * the native buffer. After each native call that can change it, BlockBuffer calls PopulateCahces
 * to re-read the byte size, the size and the data pointer into fields. Read hands out the cached
 * pointer as it is, while Write and Modify first make the native buffer unique, without or with
 * its old contents. Serialization stores the contents as a byte array under "BinaryData" and
 * rebuilds a native buffer from that array. Equality checks are delegated to the native comparison
 * calls.
 */
using System;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab

{
	/// <summary>
	/// Holds no state; its GetIntPasBuffer returns null, so PopulateCahces leaves the cached fields
	/// alone unless a subclass overrides it.
	/// </summary>
	[Serializable]
	public class DataBuffer : VCLBasicDisposable
	{
		protected DataBuffer()
		{
		}
		
		~DataBuffer()
		{
			Dispose(false);
		}

	    protected virtual Ixvotix.Imports.ISLGenericBuffer GetIntPasBuffer()
        {
            return null;
        }

	};


}
