/*
 * Declares P/Invoke entry points into the native package for a display marker's Position property
 * and four of its events. Position is passed as a raw pointer in both directions. Each nested
 * handler class plugs a pair of exported functions into a shared event-handler base.
 * RegisterDelegate hands the native object a callback delegate plus an instance pointer, and
 * ClearDelegate removes it. The base class decides when each runs.
 */
using System;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.PlotLab.LocalImports
{
	/// <summary>
	/// Holder for static imports with no instance state; without an access modifier it is internal
	/// to the assembly.
	/// </summary>
	class DisplayMarker
	{

// static class methods

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarker_o_GetProperty_o_Position", SetLastError = true )]
		public static extern IntPtr SLDataDisplay_o_TSLDisplayMarker_o_GetProperty_o_Position ( IntPtr _Instance );

		/// <summary>
		/// Setter counterpart of the Position getter: both take the marker's own handle as
		/// _Instance, and the value is a native pointer rather than a managed object.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_Position", SetLastError = true )]
		public static extern void SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_Position ( IntPtr _Instance,  IntPtr _Value );

// events C callbacks linked


		internal class __t_VCL_OnMouseDown: _TMouseEvent_EventHandler_
		{
			/// <summary>
			/// SetLastError makes the runtime record the native error code after each call,
			/// readable through Marshal.GetLastWin32Error.
			/// </summary>
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnMouseDown", SetLastError = true )]
			private static extern IntPtr SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnMouseDown ( IntPtr _Instance, _TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			/// <summary>
			/// Removes the OnMouseDown callback from the given native instance.
			/// </summary>
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnMouseDown", SetLastError = true )]
			private static extern void SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnMouseDown ( IntPtr _Instance );

			/// <summary>
			/// The owner is passed unchanged to the base handler.
			/// </summary>
			public __t_VCL_OnMouseDown( object aOwner ): base( aOwner ) {}

			/// <summary>
			/// Receives the native handle, the callback delegate and an instance pointer, and
			/// forwards all three unchanged to the native setter.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnMouseDown( aVCLHandle, aDelegate, aInstance );
			}
	
			/// <summary>
			/// Counterpart of RegisterDelegate, taking only the native handle.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnMouseDown( aVCLHandle );
			}
		}

		/// <summary>
		/// Same pattern as OnMouseDown, bound to the OnMouseUp entry points, and it shares the
		/// mouse-event delegate type.
		/// </summary>
		internal class __t_VCL_OnMouseUp: _TMouseEvent_EventHandler_
		{
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnMouseUp", SetLastError = true )]
			private static extern IntPtr SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnMouseUp ( IntPtr _Instance, _TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnMouseUp", SetLastError = true )]
			private static extern void SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnMouseUp ( IntPtr _Instance );

			public __t_VCL_OnMouseUp( object aOwner ): base( aOwner ) {}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnMouseUp( aVCLHandle, aDelegate, aInstance );
			}
	
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnMouseUp( aVCLHandle );
			}
		}

		/// <summary>
		/// OnClick uses the notify-event delegate type instead of the mouse-event one, so its
		/// callback signature differs.
		/// </summary>
		internal class __t_VCL_OnClick: _TNotifyEvent_EventHandler_
		{
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnClick", SetLastError = true )]
			private static extern IntPtr SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnClick ( IntPtr _Instance, _TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnClick", SetLastError = true )]
			private static extern void SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnClick ( IntPtr _Instance );

			public __t_VCL_OnClick( object aOwner ): base( aOwner ) {}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnClick( aVCLHandle, aDelegate, aInstance );
			}
	
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnClick( aVCLHandle );
			}
		}

		/// <summary>
		/// OnDragged has its own marker-dragged delegate type; registering and clearing mirror the
		/// other handlers.
		/// </summary>
		internal class __t_VCL_OnDragged: _TSLDisplayMarkerDraggedEvent_EventHandler_
		{
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnDragged", SetLastError = true )]
			private static extern IntPtr SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnDragged ( IntPtr _Instance, _TSLDisplayMarkerDraggedEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint = "SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnDragged", SetLastError = true )]
			private static extern void SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnDragged ( IntPtr _Instance );

			public __t_VCL_OnDragged( object aOwner ): base( aOwner ) {}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLDisplayMarkerDraggedEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLDataDisplay_o_TSLDisplayMarker_o_SetProperty_o_OnDragged( aVCLHandle, aDelegate, aInstance );
			}
	
			/// <summary>
			/// Removes the drag callback from the native marker.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLDataDisplay_o_TSLDisplayMarker_o_ClearProperty_o_OnDragged( aVCLHandle );
			}
		}
	}
}
