// This file is generated automatically

using Vcl;
using System;
using System.Windows.Forms;
using System.Drawing.Design;

using System.Runtime.InteropServices;

namespace Ixvotix.SignalLab.LocalImports
{
	/// <summary>
	/// Declares the native exports for the base control: anti-aliasing get and set, a copy to a
	/// bitmap, and one nested binder class for each keyboard or mouse event. Each binder derives
	/// from the Vcl event-handler base for its event signature. It overrides only RegisterDelegate
	/// and ClearDelegate, which pass the native instance handle, the callback and an instance
	/// pointer to the matching set or clear export. Every export takes the native instance pointer
	/// as its first argument, so a call is only meaningful once that handle exists. The binders are
	/// identical in shape and differ only in event name, base type and callback type.
	/// </summary>
	internal class BasicControl
	{
		/// <summary>
		/// The return value uses the default P/Invoke bool marshalling, a 4-byte Win32 BOOL.
		/// SetLastError lets the caller read the native error code with Marshal.GetLastWin32Error
		/// straight after the call.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="ULBasicControl_o_TULBasicControl_o_GetProperty_o_AntiAlias", SetLastError = true)]
		public static extern bool ULBasicControl_o_TULBasicControl_o_GetProperty_o_AntiAlias(IntPtr _Instance);

		/// <summary>
		/// Returns nothing. Any error code left by the native side is available only through the
		/// last-error value captured because SetLastError is set.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="ULBasicControl_o_TULBasicControl_o_SetProperty_o_AntiAlias", SetLastError = true)]
		public static extern void   ULBasicControl_o_TULBasicControl_o_SetProperty_o_AntiAlias(IntPtr _Instance, bool _Value);

		/// <summary>
		/// The bitmap handle is passed by reference, so the native side receives the address of the
		/// caller's IntPtr and can read or replace the handle stored there.
		/// </summary>
		[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint="ULBasicControl_o_TULBasicControl_o_Method_o_CopyToBitmap_o_TBitmap", SetLastError = true)]
		public static extern void ULBasicControl_o_TULBasicControl_o_Method_o_CopyToBitmap_o_TBitmap(IntPtr _Instance, ref IntPtr ABitmap);

		/// <summary>
		/// Binds the key-down event. OnKeyUp below uses the same base class and callback type, so
		/// the two binders differ only in the exports they call.
		/// </summary>
		internal class __t_VCL_OnKeyDown : Vcl._TKeyEvent_EventHandler_
		{
			/// <summary>
			/// The delegate is marshalled to a native function pointer, and that pointer does not
			/// keep the managed delegate alive. Whoever registers it must keep a reference until
			/// the event is cleared.
			/// </summary>
			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyDown", SetLastError = true)]
			private static extern IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyDown(IntPtr _Instance, Vcl._TKeyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			/// <summary>
			/// Removes only the key-down hook for the given instance, so it can be undone without
			/// touching the other events.
			/// </summary>
			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyDown", SetLastError = true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyDown(IntPtr _Instance);

			/// <summary>
			/// The owner is passed unchanged to the Vcl base handler.
			/// </summary>
			public __t_VCL_OnKeyDown(object aOwner) : base(aOwner)
			{
			}

			#region Overrides

			/// <summary>
			/// Forwards the handle, callback and instance pointer unchanged to the native key-down
			/// setter. The handle must refer to a live native instance.
			/// </summary>
			protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TKeyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyDown(aVCLHandle, aDelegate, aInstance);
			}

			/// <summary>
			/// Clears the key-down hook on that handle and leaves the other event hooks in place.
			/// </summary>
			protected override void ClearDelegate(IntPtr aVCLHandle)
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyDown(aVCLHandle);
			}
			#endregion
		}

		/// <summary>
		/// Binds key-press through its own handler base, whose callback type differs from the one
		/// shared by key-down and key-up.
		/// </summary>
		internal class __t_VCL_OnKeyPress : Vcl._TKeyPressEvent_EventHandler_
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyPress", SetLastError = true)]
			private static extern IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyPress(IntPtr _Instance, Vcl._TKeyPressEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyPress", SetLastError = true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyPress(IntPtr _Instance);

			public __t_VCL_OnKeyPress(object aOwner) : base(aOwner)
			{
			}

			#region Overrides

			protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TKeyPressEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyPress(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(IntPtr aVCLHandle)
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyPress(aVCLHandle);
			}
			#endregion
		}

		/// <summary>
		/// Binds key-up with the same signature as key-down, but through the key-up set and clear
		/// exports.
		/// </summary>
		internal class __t_VCL_OnKeyUp : Vcl._TKeyEvent_EventHandler_
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyUp", SetLastError = true)]
			private static extern IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyUp(IntPtr _Instance, Vcl._TKeyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyUp", SetLastError = true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyUp(IntPtr _Instance);

			public __t_VCL_OnKeyUp(object aOwner) : base(aOwner)
			{
			}

			#region Overrides

			protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TKeyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnKeyUp(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(IntPtr aVCLHandle)
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnKeyUp(aVCLHandle);
			}
			#endregion
		}

		/// <summary>
		/// Click and double-click share the notify-event base, so both callbacks have the same
		/// shape and only the export names differ.
		/// </summary>
		internal class __t_VCL_OnClick : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnClick", SetLastError = true)]
			private static extern IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnClick(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnClick", SetLastError = true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnClick(IntPtr _Instance);

			public __t_VCL_OnClick(object aOwner) : base(aOwner)
			{
			}

			#region Overrides

			protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnClick(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(IntPtr aVCLHandle)
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnClick(aVCLHandle);
			}
			#endregion
		}

		/// <summary>
		/// Double-click binder. It has the same shape as the click binder above, with its own set
		/// and clear exports.
		/// </summary>
		internal class __t_VCL_OnDblClick : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnDblClick", SetLastError = true)]
			private static extern IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnDblClick(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnDblClick", SetLastError = true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnDblClick(IntPtr _Instance);

			public __t_VCL_OnDblClick(object aOwner) : base(aOwner)
			{
			}

			#region Overrides

			protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnDblClick(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(IntPtr aVCLHandle)
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnDblClick(aVCLHandle);
			}
			#endregion
		}

		/// <summary>
		/// Mouse-down and mouse-up share the mouse-event base. Mouse-move uses a separate base and
		/// callback type.
		/// </summary>
		internal class __t_VCL_OnMouseDown : Vcl._TMouseEvent_EventHandler_
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseDown", SetLastError = true)]
			private static extern IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseDown(IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseDown", SetLastError = true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseDown(IntPtr _Instance);

			public __t_VCL_OnMouseDown(object aOwner) : base(aOwner)
			{
			}

			#region Overrides

			protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseDown(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(IntPtr aVCLHandle)
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseDown(aVCLHandle);
			}
			#endregion
		}

		/// <summary>
		/// Mouse-move binder. Its callback type comes from the mouse-move handler base rather than
		/// the mouse-event one.
		/// </summary>
		internal class __t_VCL_OnMouseMove : Vcl._TMouseMoveEvent_EventHandler_
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseMove", SetLastError = true)]
			private static extern IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseMove(IntPtr _Instance, Vcl._TMouseMoveEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseMove", SetLastError = true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseMove(IntPtr _Instance);

			public __t_VCL_OnMouseMove(object aOwner) : base(aOwner)
			{
			}

			#region Overrides

			protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TMouseMoveEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseMove(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(IntPtr aVCLHandle)
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseMove(aVCLHandle);
			}
			#endregion
		}

		/// <summary>
		/// Last binder in the file. A new event follows the same pattern: a set and clear export
		/// pair plus the two overrides.
		/// </summary>
		internal class __t_VCL_OnMouseUp : Vcl._TMouseEvent_EventHandler_
		{
			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseUp", SetLastError = true)]
			private static extern IntPtr ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseUp(IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport("VSIxvotix.BasicLab.D16.bpl", EntryPoint = "ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseUp", SetLastError = true)]
			private static extern void ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseUp(IntPtr _Instance);

			public __t_VCL_OnMouseUp(object aOwner) : base(aOwner)
			{
			}

			#region Overrides

			protected override void RegisterDelegate(IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance)
			{
				ULBasicControl_o_TULBasicControl_o_SetProperty_o_OnMouseUp(aVCLHandle, aDelegate, aInstance);
			}

			protected override void ClearDelegate(IntPtr aVCLHandle)
			{
				ULBasicControl_o_TULBasicControl_o_ClearProperty_o_OnMouseUp(aVCLHandle);
			}
			#endregion
		}

	}

}

namespace Ixvotix.SignalLab
{
}
