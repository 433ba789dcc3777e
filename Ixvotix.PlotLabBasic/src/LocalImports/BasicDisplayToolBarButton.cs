/*
 * Declares the native entry points for a toolbar button's properties and its PerformClick method,
 * each taking the native instance handle as its first argument. The nested classes bridge native
 * events to managed handlers. Each derives from a VCL event handler base and overrides
 * RegisterDelegate and ClearDelegate, so that the base can attach or detach a callback on a given
 * native button. The base type chosen sets the callback signature: mouse down and up use the mouse
 * event form, enter and leave use the plain notify form, and click uses the toolbar-specific click
 * form.
 */
using System;
using Vcl;

namespace Ixvotix.PlotLab.LocalImports
{
internal class BasicDisplayToolBarButton
{
	/// <summary>
	/// Image crosses the boundary as a raw handle (IntPtr), not as a managed object, so callers
	/// deal with a native reference.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern IntPtr SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_GetProperty_o_Image(IntPtr _Instance);

	/// <summary>
	/// The setter also takes the image as a native handle. With SetLastError = true,
	/// Marshal.GetLastWin32Error can be read after any of these calls.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_Image(IntPtr _Instance, IntPtr _Value);

	/// <summary>
	/// By default, bool is marshalled as a 4-byte Win32 BOOL, so any nonzero native result reads as
	/// true.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern bool SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_GetProperty_o_Visible(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_Visible(IntPtr _Instance, bool _Value);

	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern bool SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_GetProperty_o_Enabled(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_Enabled(IntPtr _Instance, bool _Value);

	/// <summary>
	/// CodeEnabled and CodeVisible are separate native properties from Enabled and Visible,
	/// although their get/set signatures are the same.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern bool SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_GetProperty_o_CodeEnabled(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_CodeEnabled(IntPtr _Instance, bool _Value);

	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern bool SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_GetProperty_o_CodeVisible(IntPtr _Instance);

	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_CodeVisible(IntPtr _Instance, bool _Value);

	/// <summary>
	/// The click is triggered on the native side. It takes no arguments besides the instance and
	/// returns nothing.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
	public static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_Method_o_PerformClick(IntPtr _Instance);

	/// <summary>
	/// Binds the native OnMouseDown slot to a managed mouse event handler whose owner is passed to
	/// the base constructor.
	/// </summary>
	internal class	__t_VCL_OnMouseDown : Vcl._TMouseEvent_EventHandler_
	{
		/// <summary>
		/// The native setter returns an IntPtr, and RegisterDelegate discards it.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		private static extern IntPtr SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_OnMouseDown(IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		private static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_ClearProperty_o_OnMouseDown(IntPtr _Instance);

		public __t_VCL_OnMouseDown( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// Passes the callback delegate and the instance pointer straight through to the native
		/// setter for the given button handle, with no checks or transformation.
		/// </summary>
		protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_OnMouseDown( aVCLHandle, aDelegate, aInstance );
		}

		/// <summary>
		/// Removes whatever callback is attached to this event on the native button. Nothing else
		/// is passed.
		/// </summary>
		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_ClearProperty_o_OnMouseDown( aVCLHandle );
		}
	}

	/// <summary>
	/// Same pattern as the mouse-down bridge, wired to the native OnMouseUp slot.
	/// </summary>
	internal class	__t_VCL_OnMouseUp : Vcl._TMouseEvent_EventHandler_
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		private static extern IntPtr SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_OnMouseUp(IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		private static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_ClearProperty_o_OnMouseUp(IntPtr _Instance);

		public __t_VCL_OnMouseUp( object aOwner ) : base( aOwner ) {}

		protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_OnMouseUp( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_ClearProperty_o_OnMouseUp( aVCLHandle );
		}
	}
	/// <summary>
	/// Enter uses the notify event form, so the callback gets no button, shift or coordinate
	/// arguments.
	/// </summary>
	internal class	__t_VCL_OnMouseEnter : Vcl._TNotifyEvent_EventHandler_
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		private static extern IntPtr SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_OnMouseEnter(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		private static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_ClearProperty_o_OnMouseEnter(IntPtr _Instance);

		public __t_VCL_OnMouseEnter( object aOwner ) : base( aOwner ) {}

		protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_OnMouseEnter( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_ClearProperty_o_OnMouseEnter( aVCLHandle );
		}
	}

	/// <summary>
	/// Leave mirrors Enter, using the notify event form against the native OnMouseLeave slot.
	/// </summary>
	internal class	__t_VCL_OnMouseLeave : Vcl._TNotifyEvent_EventHandler_
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		private static extern IntPtr SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_OnMouseLeave(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		private static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_ClearProperty_o_OnMouseLeave(IntPtr _Instance);

		public __t_VCL_OnMouseLeave( object aOwner ) : base( aOwner ) {}

		protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_OnMouseLeave( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_ClearProperty_o_OnMouseLeave( aVCLHandle );
		}
	}

	/// <summary>
	/// Click uses the toolbar button click event type instead of a VCL standard event, so its
	/// callback signature comes from that type's CallbackDelegateType.
	/// </summary>
	internal class	__t_VCL_OnClick : _TSLToolBarButtonClickEvent_EventHandler_
	{
		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		private static extern IntPtr SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_OnClick(IntPtr _Instance, _TSLToolBarButtonClickEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", SetLastError = true)]
		private static extern void SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_ClearProperty_o_OnClick(IntPtr _Instance);

		public __t_VCL_OnClick( object aOwner ) : base( aOwner ) {}

		/// <summary>
		/// As with the other events, registration forwards the handle, delegate and instance
		/// pointer to the native OnClick setter unchanged.
		/// </summary>
		protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLToolBarButtonClickEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
		{
			SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_SetProperty_o_OnClick( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate( IntPtr aVCLHandle )
		{
			SLDisplayToolBar_o_TSLBasicDisplayToolBarButton_o_ClearProperty_o_OnClick( aVCLHandle );
		}
	}
}
}
