/*
 * Routes a native callback with a 64-bit ID and a wide string into the managed event, then sends
 * the handler's string back. The string arrives by value. After Dispatch copies Result into its
 * local, StaticDispatch pushes it to the native side through the imported setter, keyed by the
 * handler-instance pointer. AddReffInt registers only once, and only with a non-zero handle.
 */
using System;
using System.Runtime.InteropServices;
namespace Ixvotix.OpenWireEditor
{
public abstract class _TNETOWComponentStringNotify_EventHandler_ : Vcl._VCLBasicEventHandler_<TOWComponentStringNotify>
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

		public _TNETOWComponentStringNotify_EventHandler_( object aOwner ) : base(aOwner) {}

		 private void Dispatch( object P1, Int64 P2, ref string P3 )
		{
			// Result starts as the incoming string, so handlers that leave it alone send the same
			// text back.
			TOWComponentStringNotifyArgs Args = new TOWComponentStringNotifyArgs( P2, P3 );
			mCallBack( mOwner, Args );
			P3 = Args.Result;
		}

		protected delegate void CallbackDelegateType( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2, [MarshalAs(UnmanagedType.LPWStr)] string P3 );

		private static void StaticDispatch( System.IntPtr __Handler__Instance__, System.IntPtr __Instance__, System.IntPtr P1, Int64 P2, [MarshalAs(UnmanagedType.LPWStr)] string P3 ) 
		{ 
            _TNETOWComponentStringNotify_EventHandler_ EventHandler = (_TNETOWComponentStringNotify_EventHandler_) ( GCHandle.FromIntPtr( __Instance__ ).Target ); 
            EventHandler.Dispatch( P1, P2, ref P3 ); 
			// Without this call the new value would stay in the local P3, because the parameter is
			// not passed by reference.
			LocalImports.T_TNETOWComponentStringNotify_Callback_Instance.NETOpenWireEditor_o_T_TNETOWComponentStringNotify_Callback_Instance_o_VarSetter_o_AResult( __Handler__Instance__, P3 );
		}

}
}
namespace Ixvotix.OpenWireEditor.LocalImports
{
	internal class T_TNETOWComponentStringNotify_Callback_Instance
	{
		/// <summary>
		/// Imported from the native package library, with the string marshalled as a pointer to
		/// null-terminated UTF-16 text.
		/// </summary>
		[DllImport( @"VSNETOpenWireEditorPkg260.bpl", SetLastError=true )]
		public static extern void NETOpenWireEditor_o_T_TNETOWComponentStringNotify_Callback_Instance_o_VarSetter_o_AResult( System.IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );
	}
}
