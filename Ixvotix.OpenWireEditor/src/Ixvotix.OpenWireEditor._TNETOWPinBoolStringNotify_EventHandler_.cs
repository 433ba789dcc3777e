/*
 * Routes a native callback with a flag and a wide string into the managed event, then sends the
 * handler's string back. The flag becomes IncludeRootForm in TOWPinBoolStringNotifyArgs, and the
 * string seeds Result. Because the string is passed by value, StaticDispatch hands the updated
 * text to the native setter after Dispatch returns, using the handler-instance pointer.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWPinBoolStringNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWPinBoolStringNotify>
{
		private CallbackDelegateType m_Delegate = null;
		protected override void IntClearDelegate() { m_Delegate = null;  }
		protected abstract void RegisterDelegate( System.IntPtr aVCLHandle, CallbackDelegateType aDelegate, System.IntPtr aInstance );
		protected override void AddReffInt( System.IntPtr aHandle )
		{
			if( m_Delegate == null )
				if( aHandle != System.IntPtr.Zero )
				{
					m_Delegate = StaticDispatch;
					System.IntPtr ManagedInstance = (System.IntPtr) GCHandle;
					RegisterDelegate( aHandle, m_Delegate, ManagedInstance );
				}
		}

		public _TNETOWPinBoolStringNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, bool P2, ref String P3 )
		{
			TOWPinBoolStringNotifyArgs Args = new TOWPinBoolStringNotifyArgs( P2, P3 );
			mCallBack( mOwner, Args );
			// Copying Result back only changes StaticDispatch's local copy; the setter call that
			// follows carries it out.
			P3 = Args.Result;
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, bool P2, [MarshalAs(UnmanagedType.LPWStr)] String P3 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, bool P2, [MarshalAs(UnmanagedType.LPWStr)] String P3 ) 
		{ 
            _TNETOWPinBoolStringNotify_EventHandler_ EventHandler = (_TNETOWPinBoolStringNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, P2, ref P3 ); 
			LocalImports.T_TNETOWPinBoolStringNotify_Callback_Instance.NETOpenWireEditor_o_T_TNETOWPinBoolStringNotify_Callback_Instance_o_VarSetter_o_AResult( __Handler__Instance__, P3 );
		}

}
}
namespace Ixvotix.OpenWireEditor.LocalImports
{
	internal class T_TNETOWPinBoolStringNotify_Callback_Instance
	{
		/// <summary>
		/// Imported from the native package library, with the string marshalled as a UTF-16
		/// pointer. SetLastError lets callers read the native error code afterwards.
		/// </summary>
		[DllImport( @"VSNETOpenWireEditorPkg260.bpl", SetLastError=true )]
		public static extern void NETOpenWireEditor_o_T_TNETOWPinBoolStringNotify_Callback_Instance_o_VarSetter_o_AResult( System.IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );
	}
}
