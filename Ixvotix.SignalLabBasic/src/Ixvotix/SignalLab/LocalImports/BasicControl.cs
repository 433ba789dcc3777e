/*
 * Exposes a native control's AntiAlias property and CopyToBitmap method as static P/Invoke calls,
 * and pairs each of seven input events with a nested handler class. Each nested class subclasses
 * the event-handler base for its callback signature. It overrides RegisterDelegate and
 * ClearDelegate to route them to the exports that set or clear that one event on the native
 * control identified by aVCLHandle. The handle, the callback delegate and its instance pointer all
 * arrive as arguments, and these classes hold no fields of their own.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.SignalLab.LocalImports
{
	class BasicControl
	{
		/// <summary>
		/// Every import here uses SetLastError, so after a call the native thread error code can be
		/// read with Marshal.GetLastWin32Error before another call overwrites it.
		/// </summary>
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern bool ULBasicControl_o_TULBasicControl_o_GetProperty_o_AntiAlias( System.IntPtr _Instance );
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULBasicControl_o_SetProperty_o_AntiAlias( System.IntPtr _Instance , bool _Value );
		/// <summary>
		/// ABitmap is passed by reference, so the native code receives the address of the caller's
		/// IntPtr, and any handle it writes there replaces the caller's value when the call
		/// returns.
		/// </summary>
		[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
		public static extern void ULBasicControl_o_TULBasicControl_o_Method_o_CopyToBitmap_o_TBitmap( System.IntPtr _Instance, ref System.IntPtr ABitmap  );

		/// <summary>
		/// OnKeyDown and OnKeyUp share the _TKeyEvent_EventHandler_ base, so their callbacks have
		/// the same delegate type and differ only in which native property they set or clear.
		/// </summary>
		internal  class __t_VCL_OnKeyDown: _TKeyEvent_EventHandler_
		{
			/// <summary>
			/// The function pointer marshaled from CallbackFunc stays valid only while the delegate
			/// object is reachable from managed code; CallbackInstance is passed unchanged beside
			/// it.
			/// </summary>
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern System.IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyDown( System.IntPtr _Instance, _TKeyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance  );
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyDown( System.IntPtr _Instance  );

			/// <summary>
			/// The owner is handed straight to the base constructor, and no other setup happens
			/// here.
			/// </summary>
			public  __t_VCL_OnKeyDown( Object aOwner ) :
				base (aOwner)
			{
			}

			/// <summary>
			/// Forwards the handle, delegate and instance pointer in the same order the native
			/// setter takes them.
			/// </summary>
			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TKeyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyDown( aVCLHandle, aDelegate, aInstance );
			}
			/// <summary>
			/// Calls the clear export for OnKeyDown alone, passing only the handle because no
			/// delegate is needed to remove the event.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyDown( aVCLHandle );
			}
		}

		/// <summary>
		/// OnKeyPress uses the _TKeyPressEvent_EventHandler_ base, so its callback delegate type
		/// differs from the key down and key up handlers.
		/// </summary>
		internal  class __t_VCL_OnKeyPress: _TKeyPressEvent_EventHandler_
		{
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern System.IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyPress( System.IntPtr _Instance, _TKeyPressEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance  );
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyPress( System.IntPtr _Instance  );

			public  __t_VCL_OnKeyPress( Object aOwner ) :
				base (aOwner)
			{
			}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TKeyPressEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyPress( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyPress( aVCLHandle );
			}
		}

		/// <summary>
		/// Same shape as the OnKeyDown handler, but bound to the OnKeyUp setter and clearer.
		/// </summary>
		internal  class __t_VCL_OnKeyUp: _TKeyEvent_EventHandler_
		{
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern System.IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyUp( System.IntPtr _Instance, _TKeyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance  );
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyUp( System.IntPtr _Instance  );

			public  __t_VCL_OnKeyUp( Object aOwner ) :
				base (aOwner)
			{
			}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TKeyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyUp( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyUp( aVCLHandle );
			}
		}

		/// <summary>
		/// OnClick and OnDblClick share the _TNotifyEvent_EventHandler_ base and differ only in the
		/// native exports they call.
		/// </summary>
		internal  class __t_VCL_OnClick: _TNotifyEvent_EventHandler_
		{
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern System.IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnClick( System.IntPtr _Instance, _TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance  );
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnClick( System.IntPtr _Instance  );

			public  __t_VCL_OnClick( Object aOwner ) :
				base (aOwner)
			{
			}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnClick( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnClick( aVCLHandle );
			}
		}

		/// <summary>
		/// Routes registration and clearing to the OnDblClick exports of the same native control.
		/// </summary>
		internal  class __t_VCL_OnDblClick: _TNotifyEvent_EventHandler_
		{
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern System.IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnDblClick( System.IntPtr _Instance, _TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance  );
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnDblClick( System.IntPtr _Instance  );

			public  __t_VCL_OnDblClick( Object aOwner ) :
				base (aOwner)
			{
			}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnDblClick( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnDblClick( aVCLHandle );
			}
		}

		/// <summary>
		/// OnMouseDown and OnMouseUp share the _TMouseEvent_EventHandler_ base, while OnMouseMove
		/// below uses its own _TMouseMoveEvent_EventHandler_ base, so its callback type is
		/// separate.
		/// </summary>
		internal  class __t_VCL_OnMouseDown: _TMouseEvent_EventHandler_
		{
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern System.IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseDown( System.IntPtr _Instance, _TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance  );
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseDown( System.IntPtr _Instance  );

			public  __t_VCL_OnMouseDown( Object aOwner ) :
				base (aOwner)
			{
			}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseDown( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseDown( aVCLHandle );
			}
		}

		/// <summary>
		/// Registering here passes the move callback to the OnMouseMove export, and clearing
		/// removes it with the handle alone.
		/// </summary>
		internal  class __t_VCL_OnMouseMove: _TMouseMoveEvent_EventHandler_
		{
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern System.IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseMove( System.IntPtr _Instance, _TMouseMoveEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance  );
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseMove( System.IntPtr _Instance  );

			public  __t_VCL_OnMouseMove( Object aOwner ) :
				base (aOwner)
			{
			}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TMouseMoveEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseMove( aVCLHandle, aDelegate, aInstance );
			}
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseMove( aVCLHandle );
			}
		}

		/// <summary>
		/// Last of the seven event handlers; it binds the mouse-event callback to the OnMouseUp
		/// exports.
		/// </summary>
		internal  class __t_VCL_OnMouseUp: _TMouseEvent_EventHandler_
		{
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern System.IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseUp( System.IntPtr _Instance, _TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance  );
			[DllImport("VSSignalLabBasicPkgD16.bpl", SetLastError=true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseUp( System.IntPtr _Instance  );

			public  __t_VCL_OnMouseUp( Object aOwner ) :
				base (aOwner)
			{
			}

			protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseUp( aVCLHandle, aDelegate, aInstance );
			}
			/// <summary>
			/// Clearing takes just the control handle, matching every other ClearDelegate in this
			/// file.
			/// </summary>
			protected override void ClearDelegate( System.IntPtr aVCLHandle )
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseUp( aVCLHandle );
			}
		}

	}
}
