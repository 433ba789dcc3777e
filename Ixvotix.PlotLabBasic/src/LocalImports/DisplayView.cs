/*
 * Declares native imports for a display view: four getters returning its height, width, top and
 * left as ints, and five nested handler classes for mouse down, mouse up, mouse enter, mouse leave
 * and click. Each handler class derives from a Vcl event-handler base and overrides
 * RegisterDelegate and ClearDelegate to call its own native set and clear entry points. The base
 * class decides when these overrides run and supplies the handle, the callback delegate and the
 * instance pointer. The handler classes differ only in their entry-point names and in which base
 * they extend.
 */
using System;
using Microsoft.Win32;
using Microsoft.Win32.SafeHandles;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.PlotLab.LocalImports
{
	internal class DisplayView
	{
		/// <summary>
		/// Each getter takes the native instance pointer and returns the value from the native side
		/// as is; the caller must pass a valid handle.
		/// </summary>
		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Height", SetLastError = true)]
		public static extern int SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Height( IntPtr _Instance );


		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Width", SetLastError = true)]
		public static extern int SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Width( IntPtr _Instance );


		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Top", SetLastError = true)]
		public static extern int SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Top( IntPtr _Instance );


		[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Left", SetLastError = true)]
		public static extern int SLBasicDataDisplay_o_TSLDisplayView_o_GetProperty_o_Left( IntPtr _Instance );

		/// <summary>
		/// Mouse down and mouse up extend the mouse-event base, so their callback type is that
		/// base's CallbackDelegateType rather than the notify-event one.
		/// </summary>
		internal class __t_VCL_OnMouseDown : Vcl._TMouseEvent_EventHandler_
		{
			/// <summary>
			/// The set entry returns an IntPtr, which RegisterDelegate discards.
			/// </summary>
			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseDown", SetLastError = true)]
			private static extern IntPtr SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseDown( IntPtr _Instance , CallbackDelegateType CallbackFunc , IntPtr CallbackInstance );

			/// <summary>
			/// Clearing takes only the instance pointer, because at most one callback per event is
			/// registered through the set call.
			/// </summary>
			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseDown", SetLastError = true)]
			private static extern void SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseDown( IntPtr _Instance  );

		/// <summary>
		/// The owner is passed unchanged to the base class.
		/// </summary>
		public __t_VCL_OnMouseDown(Object aOwner) : base(aOwner) {}
			/// <summary>
			/// All three arguments go straight to native code; the native side keeps only a
			/// function pointer, so the delegate must stay reachable elsewhere while it is
			/// registered, since this method keeps no reference.
			/// </summary>
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseDown( aVCLHandle, aDelegate, aInstance );
			}

			/// <summary>
			/// Called with the native handle to remove this event's callback on the native side.
			/// </summary>
			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseDown( aVCLHandle );
			}

		}

		/// <summary>
		/// Same as the mouse-down handler except for the entry points it calls.
		/// </summary>
		internal class __t_VCL_OnMouseUp : Vcl._TMouseEvent_EventHandler_
		{
			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseUp", SetLastError = true)]
			private static extern IntPtr SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseUp( IntPtr _Instance , CallbackDelegateType CallbackFunc , IntPtr CallbackInstance );

			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseUp", SetLastError = true)]
			private static extern void SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseUp( IntPtr _Instance  );

		public __t_VCL_OnMouseUp(Object aOwner) : base(aOwner) {}
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseUp( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseUp( aVCLHandle );
			}

		}

		/// <summary>
		/// Mouse enter, mouse leave and click extend the notify-event base, so they register a
		/// callback of that base's signature.
		/// </summary>
		internal class __t_VCL_OnMouseEnter : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseEnter", SetLastError = true)]
			private static extern IntPtr SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseEnter( IntPtr _Instance , CallbackDelegateType CallbackFunc , IntPtr CallbackInstance );

			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseEnter", SetLastError = true)]
			private static extern void SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseEnter( IntPtr _Instance  );

		public __t_VCL_OnMouseEnter(Object aOwner) : base(aOwner) {}
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseEnter( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseEnter( aVCLHandle );
			}

		}

		/// <summary>
		/// Differs from the mouse-enter handler only in its entry-point names.
		/// </summary>
		internal class __t_VCL_OnMouseLeave : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseLeave", SetLastError = true)]
			private static extern IntPtr SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseLeave( IntPtr _Instance , CallbackDelegateType CallbackFunc , IntPtr CallbackInstance );

			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseLeave", SetLastError = true)]
			private static extern void SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseLeave( IntPtr _Instance  );

		public __t_VCL_OnMouseLeave(Object aOwner) : base(aOwner) {}
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnMouseLeave( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnMouseLeave( aVCLHandle );
			}

		}

		/// <summary>
		/// Click handler; its registration and clearing pass through to native code just as in the
		/// other handlers.
		/// </summary>
		internal class __t_VCL_OnClick : Vcl._TNotifyEvent_EventHandler_
		{
			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnClick", SetLastError = true)]
			private static extern IntPtr SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnClick( IntPtr _Instance , CallbackDelegateType CallbackFunc , IntPtr CallbackInstance );

			[DllImport("VSSignalLabScopePkg260.bpl", EntryPoint = "SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnClick", SetLastError = true)]
			private static extern void SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnClick( IntPtr _Instance  );

		public __t_VCL_OnClick(Object aOwner) : base(aOwner) {}
			protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
			{
				SLBasicDataDisplay_o_TSLDisplayView_o_SetProperty_o_OnClick( aVCLHandle, aDelegate, aInstance );
			}

			protected override void ClearDelegate( IntPtr aVCLHandle )
			{
				SLBasicDataDisplay_o_TSLDisplayView_o_ClearProperty_o_OnClick( aVCLHandle );
			}

		}
	}
}
