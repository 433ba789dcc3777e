/*
 * Passes the native pin-list notices (pins added, removed, swapped, changed) to one PinList for as
 * long as the list lives. The notifier is not tied to a handle: PinList.IntNotify drops the notices
 * of other lists.
 */
using System;
using System.Runtime.InteropServices;
using Imports = Vcl.Imports;

namespace OpenWire.Proxy
{
	public class VCLPinListSynchronizer : Vcl.VCLBasicDisposable
	{
		internal delegate void FUNC_PINLIST_NOTIFY( int Action, IntPtr PinList, int PinIndex1, int PinIndex2, IntPtr CustomData );

		private IPinListProxy			m_Owner;
		private IntPtr					NotifierID;
		/// <summary>
		/// Held for the object's lifetime so the function pointer given to native code stays valid.
		/// </summary>
		private FUNC_PINLIST_NOTIFY		m_Delegate;

		private static void PinListNotify( int Action, IntPtr PinList, int PinIndex1, int PinIndex2, IntPtr CustomData )
		{
			((VCLPinListSynchronizer)GCHandle.FromIntPtr( CustomData ).Target).m_Owner.IntNotify( (NET_EVCL_PINLIST_ACTION)Action, PinList, PinIndex1, PinIndex2 );
		}

		public VCLPinListSynchronizer( IPinListProxy Owner )
		{
			m_Owner		= Owner;
			m_Delegate	= new FUNC_PINLIST_NOTIFY( PinListNotify );
			NotifierID	= Imports.VCL_AddPinListNotifier( m_Delegate, (IntPtr)GCHandle );
		}

		protected override void VCLRelease()
		{
			Imports.VCL_RemovePinListNotifier( NotifierID );

			base.VCLRelease();
		}
	}
}
