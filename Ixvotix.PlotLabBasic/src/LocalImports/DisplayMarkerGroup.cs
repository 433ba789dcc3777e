/*
 * Declares the native entry points through which managed code reads and writes a display marker
 * group's properties and attaches or detaches its event callbacks. Every accessor takes the native
 * instance handle first and passes its value in marshaled form: native handles for object
 * properties, an enum for Shape, an unsigned integer for Size, a Boolean for CanDrag and an
 * integer for MouseCursor. The nested handler classes each override RegisterDelegate and
 * ClearDelegate to call the set and clear functions of one event, and leave when to call them to
 * their base classes. SetLastError is set on every import, so the Win32 last error can be read
 * with Marshal.GetLastWin32Error.
 */
using System;
using System.Runtime.InteropServices;


namespace Ixvotix.PlotLab.LocalImports
{
/// <summary>
/// P/Invoke entry points for the display marker group's properties and events. Object properties
/// such as Brush, Pen, CrosshairLines and Labels cross as native handles.
/// </summary>
internal class DisplayMarkerGroup
{
	/// <summary>
	/// The brush comes back as a raw native handle, not a managed object, and the instance handle
	/// goes to native code with no managed check, so a zero handle is not caught here.
	/// </summary>
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_Brush(System.IntPtr _Instance);

	/// <summary>
	/// The new brush travels in the same handle form that the getter returns.
	/// </summary>
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_Brush(System.IntPtr _Instance, System.IntPtr _Value);

	/// <summary>
	/// Pen follows the same handle-in, handle-out pattern as Brush.
	/// </summary>
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_Pen(System.IntPtr _Instance);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_Pen(System.IntPtr _Instance, System.IntPtr _Value);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_CrosshairLines(System.IntPtr _Instance);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_CrosshairLines(System.IntPtr _Instance, System.IntPtr _Value);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_Labels(System.IntPtr _Instance);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_Labels(System.IntPtr _Instance, System.IntPtr _Value);

	/// <summary>
	/// The enum is marshaled as its underlying integer type, so each member's numeric value has to
	/// match the native ordering for Shape to read and write the intended form.
	/// </summary>
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern Ixvotix.BasicLab.DisplayMarkerShape SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_Shape(System.IntPtr _Instance);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_Shape(System.IntPtr _Instance, Ixvotix.BasicLab.DisplayMarkerShape _Value);

	/// <summary>
	/// Size crosses the boundary as an unsigned 32-bit value, so negative sizes cannot be passed.
	/// </summary>
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern System.UInt32 SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_Size(System.IntPtr _Instance);

	/// <summary>
	/// A negative int cast to UInt32 before this call wraps around rather than failing; for
	/// example, -1 becomes 4294967295.
	/// </summary>
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_Size(System.IntPtr _Instance, System.UInt32 _Value);

	/// <summary>
	/// By default System.Boolean marshals as a four-byte Win32 BOOL, so any non-zero native value
	/// reads as true.
	/// </summary>
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern System.Boolean SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_CanDrag(System.IntPtr _Instance);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_CanDrag(System.IntPtr _Instance, System.Boolean _Value);

	/// <summary>
	/// The cursor is a plain 32-bit integer with no managed enum or range check, passed to and from
	/// native code unchanged.
	/// </summary>
	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern System.Int32 SLDataDisplay_o_TSLDisplayMarkerGroup_o_GetProperty_o_MouseCursor(System.IntPtr _Instance);

	[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
	public static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_MouseCursor(System.IntPtr _Instance, System.Int32 _Value);

	/// <summary>
	/// Each nested class binds one native event slot. The base handler supplies the callback
	/// delegate and instance, and these overrides only pick the native set and clear functions.
	/// </summary>
	internal class __t_VCL_OnCustomLabel : Ixvotix.PlotLab._TSLCustomMarkerLabelEvent_EventHandler_
	{
		/// <summary>
		/// The delegate is marshaled as a native function pointer, and CallbackInstance travels
		/// beside it as an opaque pointer; RegisterDelegate discards the returned IntPtr.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern System.IntPtr SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnCustomLabel(System.IntPtr _Instance, Ixvotix.PlotLab._TSLCustomMarkerLabelEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnCustomLabel(System.IntPtr _Instance);

		/// <summary>
		/// The constructor only hands the owner to the base; it does not call RegisterDelegate
		/// itself.
		/// </summary>
		public __t_VCL_OnCustomLabel(System.Object aOwner) : base(aOwner) {}
		
		/// <summary>
		/// The delegate passed here is called from native code. It must stay referenced by the
		/// owning handler for as long as it is registered, or the collector may free it.
		/// </summary>
		protected override void RegisterDelegate(System.IntPtr aVCLHandle, Ixvotix.PlotLab._TSLCustomMarkerLabelEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		{
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnCustomLabel(aVCLHandle, aDelegate, aInstance);
		}
		
		/// <summary>
		/// This detaches the native callback. It should be called before the handler or its
		/// delegate is released.
		/// </summary>
		protected override void ClearDelegate(System.IntPtr aVCLHandle)
		{
			// No delegate argument is needed to detach, because the native clear function takes
			// only the instance handle.
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnCustomLabel(aVCLHandle);
		}
	}

	/// <summary>
	/// Click notification carries only the sender, using the notify-event handler type.
	/// </summary>
	internal class __t_VCL_OnClick : Vcl._TNotifyEvent_EventHandler_
	{
		/// <summary>
		/// Only the delegate type differs from the custom-label handler; the set and clear entry
		/// points here are bound to the OnClick slot.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern System.IntPtr SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnClick(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnClick(System.IntPtr _Instance);

		public __t_VCL_OnClick(System.Object aOwner) : base(aOwner) {}
		
		protected override void RegisterDelegate(System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		{
			// As in every handler here, the IntPtr returned by the native setter is ignored.
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnClick(aVCLHandle, aDelegate, aInstance);
		}
		
		protected override void ClearDelegate(System.IntPtr aVCLHandle)
		{
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnClick(aVCLHandle);
		}
	}

	/// <summary>
	/// Mouse down and mouse up use the mouse-event handler type, which carries button, shift state
	/// and coordinates.
	/// </summary>
	internal class __t_VCL_OnMouseDown : Vcl._TMouseEvent_EventHandler_
	{
		/// <summary>
		/// The mouse-event delegate type fixes the callback signature that the native side calls,
		/// and OnMouseUp shares it.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern System.IntPtr SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnMouseDown(System.IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnMouseDown(System.IntPtr _Instance);

		public __t_VCL_OnMouseDown(System.Object aOwner) : base(aOwner) {}
		
		/// <summary>
		/// The base supplies the native handle, its callback delegate and an instance pointer, and
		/// this override forwards all three unchanged to the OnMouseDown setter.
		/// </summary>
		protected override void RegisterDelegate(System.IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		{
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnMouseDown(aVCLHandle, aDelegate, aInstance);
		}
		
		protected override void ClearDelegate(System.IntPtr aVCLHandle)
		{
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnMouseDown(aVCLHandle);
		}
	}

	/// <summary>
	/// Same base type as OnMouseDown; it differs only in the two entry points it binds, so a
	/// handler registered here is set on the OnMouseUp slot, not the OnMouseDown one.
	/// </summary>
	internal class __t_VCL_OnMouseUp : Vcl._TMouseEvent_EventHandler_
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern System.IntPtr SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnMouseUp(System.IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnMouseUp(System.IntPtr _Instance);

		public __t_VCL_OnMouseUp(System.Object aOwner) : base(aOwner) {}
		
		protected override void RegisterDelegate(System.IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		{
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnMouseUp(aVCLHandle, aDelegate, aInstance);
		}
		
		protected override void ClearDelegate(System.IntPtr aVCLHandle)
		{
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnMouseUp(aVCLHandle);
		}
	}

	/// <summary>
	/// Mouse enter and mouse leave are notify events with no position data.
	/// </summary>
	internal class __t_VCL_OnMouseEnter : Vcl._TNotifyEvent_EventHandler_
	{
		/// <summary>
		/// Uses the notify-event delegate, like OnClick, and binds the OnMouseEnter set and clear
		/// functions.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern System.IntPtr SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnMouseEnter(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnMouseEnter(System.IntPtr _Instance);

		public __t_VCL_OnMouseEnter(System.Object aOwner) : base(aOwner) {}
		
		protected override void RegisterDelegate(System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		{
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnMouseEnter(aVCLHandle, aDelegate, aInstance);
		}
		
		protected override void ClearDelegate(System.IntPtr aVCLHandle)
		{
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnMouseEnter(aVCLHandle);
		}
	}

	/// <summary>
	/// Mirrors OnMouseEnter with the OnMouseLeave entry points; both derive from the notify-event
	/// handler.
	/// </summary>
	internal class __t_VCL_OnMouseLeave : Vcl._TNotifyEvent_EventHandler_
	{
		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern System.IntPtr SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnMouseLeave(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

		[DllImport("VSSignalLabScopePkg260.bpl", SetLastError=true)]
		private static extern void SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnMouseLeave(System.IntPtr _Instance);

		public __t_VCL_OnMouseLeave(System.Object aOwner) : base(aOwner) {}
		
		protected override void RegisterDelegate(System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		{
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_SetProperty_o_OnMouseLeave(aVCLHandle, aDelegate, aInstance);
		}
		
		protected override void ClearDelegate(System.IntPtr aVCLHandle)
		{
			SLDataDisplay_o_TSLDisplayMarkerGroup_o_ClearProperty_o_OnMouseLeave(aVCLHandle);
		}
	}

}
}
