/*
 * Binds the native data display's property accessors, methods and event hooks to static P/Invoke
 * declarations, each taking the native instance handle as its first argument. Object-valued
 * properties cross as raw pointers, so any conversion to managed values happens in the caller.
 * Each nested handler class ties one inherited event handler type to a pair of native entry
 * points: RegisterDelegate hands the native side a callback and an instance pointer, and
 * ClearDelegate removes it. Every declaration sets SetLastError, so the native error code can be
 * read with Marshal.GetLastWin32Error right after the call.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.PlotLab.LocalImports
{
	internal class DataDisplay
	{
		/// <summary>
		/// Returns a pointer rather than a string. The caller converts it, and ownership of that
		/// memory is decided on the native side, not by this declaration.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_Title", SetLastError=true)]
		public static extern IntPtr SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_Title(IntPtr _Instance);

		/// <summary>
		/// Takes the new title as a pointer that the caller must prepare and keep valid for the
		/// duration of the call.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_Title", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_Title(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// ToolBar, Trails and Elements are exchanged as native object handles, not as managed
		/// objects.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_ToolBar", SetLastError=true)]
		public static extern IntPtr SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_ToolBar(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_ToolBar", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_ToolBar(IntPtr _Instance, IntPtr _Value);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_Trails", SetLastError=true)]
		public static extern IntPtr SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_Trails(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_Trails", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_Trails(IntPtr _Instance, IntPtr _Value);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_Elements", SetLastError=true)]
		public static extern IntPtr SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_Elements(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_Elements", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_Elements(IntPtr _Instance, IntPtr _Value);

		/// <summary>
		/// The interval crosses as an unsigned 32-bit value, so it ranges from 0 to 4294967295 and
		/// a negative managed value cannot be passed.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_RefreshInterval", SetLastError=true)]
		public static extern uint SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_RefreshInterval(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_RefreshInterval", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_RefreshInterval(IntPtr _Instance, uint _Value);

		/// <summary>
		/// ShowFocus and TabStop use C# bool, which marshals as a four-byte Win32 BOOL unless
		/// stated otherwise; any non-zero native value reads as true.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_ShowFocus", SetLastError=true)]
		public static extern bool SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_ShowFocus(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_ShowFocus", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_ShowFocus(IntPtr _Instance, bool _Value);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_TabStop", SetLastError=true)]
		public static extern bool SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_TabStop(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_TabStop", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_TabStop(IntPtr _Instance, bool _Value);

		/// <summary>
		/// PostRefresh and RefreshView take only the instance handle and return nothing, so the
		/// declaration gives no result to check.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_Method_o_PostRefresh", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_Method_o_PostRefresh(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_Method_o_RefreshView", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_Method_o_RefreshView(IntPtr _Instance);

		/// <summary>
		/// The bitmap handle is passed by reference in both directions, so the native side may
		/// replace the pointer the caller holds.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_Method_o_CopyToBitmap_o_TBitmap", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_Method_o_CopyToBitmap_o_TBitmap(IntPtr _Instance, [In, Out] ref IntPtr ABitmap);

		/// <summary>
		/// Sends integer X and Y and gets back two doubles in AxisX and AxisY plus a bool. As out
		/// parameters, the doubles always hold some value on return, so only the bool can show
		/// whether they are meaningful.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_Method_o_GetAxisValueAt_o_Integer_o_Integer_o_Real_o_Real", SetLastError=true)]
		public static extern bool SLDataDisplay_o_TSLDataDisplay_o_Method_o_GetAxisValueAt_o_Integer_o_Integer_o_Real_o_Real(IntPtr _Instance, Int32 X, Int32 Y, out double AxisX, out double AxisY);

		/// <summary>
		/// Print, ZoomOff, UndoZoom, RedoZoom and ClearZoomUndo each take only the instance handle
		/// and return nothing.
		/// </summary>
		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_Method_o_Print", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_Method_o_Print(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_Method_o_ZoomOff", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_Method_o_ZoomOff(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_Method_o_UndoZoom", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_Method_o_UndoZoom(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_Method_o_RedoZoom", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_Method_o_RedoZoom(IntPtr _Instance);

		[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_Method_o_ClearZoomUndo", SetLastError=true)]
		public static extern void SLDataDisplay_o_TSLDataDisplay_o_Method_o_ClearZoomUndo(IntPtr _Instance);


		/// <summary>
		/// Hooks the zoom changed event. The inherited handler supplies the callback delegate and
		/// instance pointer, and this class only chooses which native entry points receive them.
		/// </summary>
		internal class __t_VCL_OnZoomChanged : _TSLZoomChangedEvent_EventHandler_
		{
			/// <summary>
			/// The native side keeps only a function pointer to the delegate, so the managed
			/// delegate must stay referenced while registered, or the garbage collector may reclaim
			/// it.
			/// </summary>
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnZoomChanged", SetLastError=true)]
			private static extern IntPtr SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnZoomChanged(IntPtr _Instance, _TSLZoomChangedEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

			/// <summary>
			/// Takes only the instance handle, so it clears whatever callback is currently set for
			/// this event.
			/// </summary>
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnZoomChanged", SetLastError=true)]
			private static extern void SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnZoomChanged(IntPtr _Instance);

			/// <summary>
			/// The owner is passed unchanged to the base handler; this class adds no state of its
			/// own.
			/// </summary>
			public __t_VCL_OnZoomChanged( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// Overrides the base hook and forwards all three arguments unchanged to the native
			/// setter.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLZoomChangedEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnZoomChanged( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Overrides the base removal hook, which needs only the native handle.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnZoomChanged( aVCLHandle );
			}
		}

		/// <summary>
		/// Same pattern for the data tooltip event, with its own callback delegate type.
		/// </summary>
		internal class __t_VCL_OnDataToolTip : _TSLDataToolTipEvent_EventHandler_
		{
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnDataToolTip", SetLastError=true)]
			private static extern IntPtr SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnDataToolTip(IntPtr _Instance, _TSLDataToolTipEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnDataToolTip", SetLastError=true)]
			private static extern void SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnDataToolTip(IntPtr _Instance);

			public __t_VCL_OnDataToolTip( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, _TSLDataToolTipEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnDataToolTip( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnDataToolTip( aVCLHandle );
			}
		}

		/// <summary>
		/// The paint event uses the shared Vcl notify event handler rather than a display-specific
		/// type.
		/// </summary>
		internal class __t_VCL_OnPaint : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnPaint", SetLastError=true)]
			private static extern IntPtr SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnPaint(IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnPaint", SetLastError=true)]
			private static extern void SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnPaint(IntPtr _Instance);

			public __t_VCL_OnPaint( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnPaint( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnPaint( aVCLHandle );
			}
		}

		/// <summary>
		/// Key down and key up share the key event handler type and differ only in the native entry
		/// points they call.
		/// </summary>
		internal class __t_VCL_OnKeyDown : Vcl._TKeyEvent_EventHandler_
		{
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnKeyDown", SetLastError=true)]
			private static extern IntPtr SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnKeyDown(IntPtr _Instance, Vcl._TKeyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnKeyDown", SetLastError=true)]
			private static extern void SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnKeyDown(IntPtr _Instance);

			public __t_VCL_OnKeyDown( object aOwner ) : base( aOwner )
			{
			}

			/// <summary>
			/// Forwards the delegate and instance pointer unchanged; the same delegate object must
			/// stay alive until ClearDelegate runs.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TKeyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnKeyDown( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnKeyDown( aVCLHandle );
			}
		}

		/// <summary>
		/// Key press uses its own handler type, so its callback delegate type is separate from the
		/// one used by key down and key up.
		/// </summary>
		internal class __t_VCL_OnKeyPress : Vcl._TKeyPressEvent_EventHandler_
		{
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnKeyPress", SetLastError=true)]
			private static extern IntPtr SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnKeyPress(IntPtr _Instance, Vcl._TKeyPressEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnKeyPress", SetLastError=true)]
			private static extern void SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnKeyPress(IntPtr _Instance);

			public __t_VCL_OnKeyPress( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TKeyPressEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnKeyPress( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnKeyPress( aVCLHandle );
			}
		}

		/// <summary>
		/// Mirrors the key down class, with the key up entry points.
		/// </summary>
		internal class __t_VCL_OnKeyUp : Vcl._TKeyEvent_EventHandler_
		{
			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnKeyUp", SetLastError=true)]
			private static extern IntPtr SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnKeyUp(IntPtr _Instance, Vcl._TKeyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance);

			[DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnKeyUp", SetLastError=true)]
			private static extern void SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnKeyUp(IntPtr _Instance);

			public __t_VCL_OnKeyUp( object aOwner ) : base( aOwner )
			{
			}

			protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TKeyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_OnKeyUp( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLDataDisplay_o_TSLDataDisplay_o_ClearProperty_o_OnKeyUp( aVCLHandle );
			}
		}
	}
}
