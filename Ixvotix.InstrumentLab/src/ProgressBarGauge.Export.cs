/*
 * Moves the Kind setting between the gauge's temporary storage and its native object.
 * VCL_PopulateStorage snapshots Kind into storage, and VCL_PopulateFromStorage replays it onto the
 * native handle and then drops the storage.
 */
using System;
using Vcl;

using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
	public partial class ProgressBarGauge : Ixvotix.BasicLab.BasicControlProperty
	{

		public override bool Get_Has_Storage()
		{
			return this.__VCL_TMP_Storage__ != null;
		}

		public override void VCL_PopulateStorage( bool InvalidateHandle )
		{
			if( __VCL_TMP_Storage__ == null )
			{
				var AStorage = new __T_VCL_TMP_STORAGE__();
				if ( this.Get_Own_Handle() != System.IntPtr.Zero )
				{
					AStorage.Kind.Set( Kind );
				}
				__VCL_TMP_Storage__ = AStorage;
			}
	
			base.VCL_PopulateStorage( InvalidateHandle );
		}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr AHandle = this.Get_Own_Handle();
			if( AHandle != System.IntPtr.Zero )
			{
				if( __VCL_TMP_Storage__ != null )
				{
					var AStorage = __VCL_TMP_Storage__;
					// The field is cleared before Kind is assigned, so the Kind setter takes its
					// native path instead of writing back into storage.
					__VCL_TMP_Storage__ = null;
					if( AStorage.Kind.IsAssigned() )
						Kind = AStorage.Kind.Get();
				}
			}
			base.VCL_PopulateFromStorage();
		}

	}
}
