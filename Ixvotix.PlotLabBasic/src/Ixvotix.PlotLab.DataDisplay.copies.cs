// Moved from Ixvotix.PlotLab.DataDisplay.cs: another version of LocalImports.DataDisplay (its event
// handlers and native calls), which LocalImports/DataDisplay.cs holds and the build uses.
namespace Ixvotix.PlotLab.LocalImports.DataDisplay
{
	/// <summary>
	/// Turns a native zoom-changed notification into a call of a ZoomChangedEvent handler, passing
	/// a ChartZoomInfo built from the sender and the reference number.
	/// </summary>
	internal class __t_VCL_OnZoomChanged : global::Vcl._VCLBasicEventHandler_<global::Ixvotix.PlotLab.ZoomChangedEvent>
	{
		/// <summary>
		/// The owner component is only handed to the base class; this class and its siblings below
		/// keep no state of their own.
		/// </summary>
		public __t_VCL_OnZoomChanged( global::System.ComponentModel.Component Owner ) : base( Owner )
		{
		}

		protected override void NotifyEvent( System.Object sender, global::Vcl.BasicVclEventArgs __e, global::Ixvotix.PlotLab.ZoomChangedEvent __code, int __RefferenceNumber )
		{
			// Only the sender and the reference number reach the info object; the native arguments
			// in __e are not read for this event.
			global::Ixvotix.PlotLab.ChartZoomInfo	Info = new global::Ixvotix.PlotLab.ChartZoomInfo( sender, __RefferenceNumber );
			// The handler runs synchronously, and an exception it throws leaves NotifyEvent, since
			// nothing here catches it.
			__code( sender, ref Info );

		}

	}

	/// <summary>
	/// Turns a native tooltip notification into a DataToolTipEvent call, filling a DataToolTipInfo
	/// with a handle and two coordinate pairs read from the argument object.
	/// </summary>
	internal class __t_VCL_OnDataToolTip : global::Vcl._VCLBasicEventHandler_<global::Ixvotix.PlotLab.DataToolTipEvent>
	{
		public __t_VCL_OnDataToolTip( global::System.ComponentModel.Component Owner ) : base( Owner )
		{
		}

		protected override void NotifyEvent( System.Object sender, global::Vcl.BasicVclEventArgs __e, global::Ixvotix.PlotLab.DataToolTipEvent __code, int __RefferenceNumber )
		{
			// Handle is built by casting tres to Int32 and then to IntPtr, so it carries at most
			// 32 bits of that value.
			global::Ixvotix.PlotLab.DataToolTipInfo	Info = new global::Ixvotix.PlotLab.DataToolTipInfo( sender, __RefferenceNumber );
			// The tooltip handle and coordinates are unpacked from the native event arguments; the
			// handler gets Info by ref and can change it.
			Info.Handle = (System.IntPtr)(System.Int32)(( global::Ixvotix.PlotLab.LocalImports.__t_Integer )__e).tres;
			// The same argument object is viewed through __t_Integer_0 for the coordinates: Int0
			// and Int1 give X and Y, and Int2 and Int3 the mouse position, each cast to Int32.
			Info.X = (System.Int32)(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int0;
			Info.Y = (System.Int32)(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int1;
			Info.MouseX = (System.Int32)(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int2;
			Info.MouseY = (System.Int32)(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int3;
			// The handler is called only after every field is filled, so it sees the complete
			// tooltip data.
			__code( sender, ref Info );

		}

	}

	/// <summary>
	/// Raises a plain EventHandler for paint notifications; neither the native arguments nor the
	/// reference number are used.
	/// </summary>
	internal class __t_VCL_OnPaint : global::Vcl._VCLBasicEventHandler_<global::System.EventHandler>
	{
		public __t_VCL_OnPaint( global::System.ComponentModel.Component Owner ) : base( Owner )
		{
		}

		protected override void NotifyEvent( System.Object sender, global::Vcl.BasicVclEventArgs __e, global::System.EventHandler __code, int __RefferenceNumber )
		{
			global::System.EventArgs	e = new global::System.EventArgs();
			// A new empty EventArgs is made for each notification, so it carries no paint data to
			// the handler.
			__code( sender, e );

		}

	}

	/// <summary>
	/// Rebuilds a WinForms KeyEventArgs from the native key notification; OnKeyUp uses the
	/// identical expression, and the two must stay in step so both handlers see the same modifier
	/// layout.
	/// </summary>
	internal class __t_VCL_OnKeyDown : global::Vcl._VCLBasicEventHandler_<global::System.Windows.Forms.KeyEventHandler>
	{
		public __t_VCL_OnKeyDown( global::System.ComponentModel.Component Owner ) : base( Owner )
		{
		}

		protected override void NotifyEvent( System.Object sender, global::Vcl.BasicVclEventArgs __e, global::System.Windows.Forms.KeyEventHandler __code, int __RefferenceNumber )
		{
			// The key code is OR-ed with Shift, Control and Alt flags taken from the Int2, Int3
			// and Int4 slots; Int1 is not used.
			global::System.Windows.Forms.KeyEventArgs	e = new System.Windows.Forms.KeyEventArgs(
				( (global::System.Windows.Forms.Keys)( global::System.Int32 )(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int0 | global::Vcl.Srl.Utils.DataArrayToType<global::System.Windows.Forms.Keys>( ( System.Int32 )(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int2, global::System.Windows.Forms.Keys.Shift ) | global::Vcl.Srl.Utils.DataArrayToType<global::System.Windows.Forms.Keys>( ( System.Int32 )(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int3, global::System.Windows.Forms.Keys.Control ) | global::Vcl.Srl.Utils.DataArrayToType<global::System.Windows.Forms.Keys>( ( System.Int32 )(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int4, global::System.Windows.Forms.Keys.Alt ) ) );
			// Example: with Int0 holding the value of Keys.A, the Int2 conversion yielding
			// Keys.Shift and the other two adding no flag, KeyData is Keys.A | Keys.Shift, so
			// e.Shift is true and e.KeyCode is Keys.A.
			__code( sender, e );

		}

	}

	/// <summary>
	/// Turns the native key-press notification into a KeyPressEventArgs whose KeyChar is tres cast
	/// straight to char, with no mapping through Keys or the modifier slots.
	/// </summary>
	internal class __t_VCL_OnKeyPress : global::Vcl._VCLBasicEventHandler_<global::System.Windows.Forms.KeyPressEventHandler>
	{
		public __t_VCL_OnKeyPress( global::System.ComponentModel.Component Owner ) : base( Owner )
		{
		}

		protected override void NotifyEvent( System.Object sender, global::Vcl.BasicVclEventArgs __e, global::System.Windows.Forms.KeyPressEventHandler __code, int __RefferenceNumber )
		{
			global::System.Windows.Forms.KeyPressEventArgs	e = new System.Windows.Forms.KeyPressEventArgs(
				( System.Char )(( global::Ixvotix.PlotLab.LocalImports.__t_Integer )__e).tres );
			__code( sender, e );

		}

	}

	/// <summary>
	/// Same conversion as OnKeyDown: the key code comes from Int0, with Shift, Control and Alt
	/// taken from Int2, Int3 and Int4.
	/// </summary>
	internal class __t_VCL_OnKeyUp : global::Vcl._VCLBasicEventHandler_<global::System.Windows.Forms.KeyEventHandler>
	{
		public __t_VCL_OnKeyUp( global::System.ComponentModel.Component Owner ) : base( Owner )
		{
		}

		protected override void NotifyEvent( System.Object sender, global::Vcl.BasicVclEventArgs __e, global::System.Windows.Forms.KeyEventHandler __code, int __RefferenceNumber )
		{
			global::System.Windows.Forms.KeyEventArgs	e = new System.Windows.Forms.KeyEventArgs(
				( (global::System.Windows.Forms.Keys)( global::System.Int32 )(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int0 | global::Vcl.Srl.Utils.DataArrayToType<global::System.Windows.Forms.Keys>( ( System.Int32 )(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int2, global::System.Windows.Forms.Keys.Shift ) | global::Vcl.Srl.Utils.DataArrayToType<global::System.Windows.Forms.Keys>( ( System.Int32 )(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int3, global::System.Windows.Forms.Keys.Control ) | global::Vcl.Srl.Utils.DataArrayToType<global::System.Windows.Forms.Keys>( ( System.Int32 )(( global::Ixvotix.PlotLab.LocalImports.__t_Integer_0 )( __e ) ).Int4, global::System.Windows.Forms.Keys.Alt ) ) );
			__code( sender, e );

		}

	}

	/// <summary>
	/// Static wrappers over Vcl.Imports calls: properties go through SetEnumOrdinal and
	/// GetEnumOrdinal with a property index, and methods through ComponentMethodCall variants with
	/// a method number, all taking the native instance pointer first.
	/// </summary>
	static internal class DataDisplay 
	{
		public static void SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_RefreshInterval( System.IntPtr __Instance, uint Value )
		{


			// Ordinal 1 is the native property index for RefreshInterval; ShowFocus uses 2, and
			// both getters must use the same indexes.
			global::Vcl.Imports.SetEnumOrdinal( __Instance, 1, Value);
		}

		/// <summary>
		/// Reads ordinal 1 back and casts it to uint, the type the setter accepts.
		/// </summary>
		public static uint SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_RefreshInterval( System.IntPtr __Instance )
		{


			return (uint)global::Vcl.Imports.GetEnumOrdinal( __Instance, 1 );
		}

		public static void SLDataDisplay_o_TSLDataDisplay_o_SetProperty_o_ShowFocus( System.IntPtr __Instance, [global::System.Runtime.InteropServices.MarshalAs( global::System.Runtime.InteropServices.UnmanagedType.I1)] bool Value )
		{


			// The bool is sent as 1 or 0; the getter treats any nonzero value as true.
			global::Vcl.Imports.SetEnumOrdinal( __Instance, 2, Value ? 1 : 0);
		}

		public static bool SLDataDisplay_o_TSLDataDisplay_o_GetProperty_o_ShowFocus( System.IntPtr __Instance )
		{


			return ( global::Vcl.Imports.GetEnumOrdinal( __Instance, 2 ) != 0 );
		}

		public static void SLDataDisplay_o_TSLDataDisplay_o_Method_o_RefreshView( System.IntPtr __Instance)
		{
			// Method numbers 1 to 9 select native methods by position; each wrapper must keep its
			// number.
			global::Vcl.Imports.ComponentMethodCall_o_Void( __Instance, 1 );
		}

		public static void SLDataDisplay_o_TSLDataDisplay_o_Method_o_ClearZoomUndo( System.IntPtr __Instance)
		{
			global::Vcl.Imports.ComponentMethodCall_o_Void( __Instance, 2 );
		}

		public static void SLDataDisplay_o_TSLDataDisplay_o_Method_o_PostRefresh( System.IntPtr __Instance)
		{
			global::Vcl.Imports.ComponentMethodCall_o_Void( __Instance, 3 );
		}

		/// <summary>
		/// Graph is handed on as an out argument of method 4, so after return it holds the pointer
		/// written by that call.
		/// </summary>
		public static void SLDataDisplay_o_TSLDataDisplay_o_Method_o_CopyToBitmap_o_TBitmap( System.IntPtr __Instance, ref System.IntPtr Graph )
		{
			global::Vcl.Imports.ComponentMethodCall_o_Void_o_TBitmap( __Instance, 4, out Graph );
		}

		/// <summary>
		/// Unlike the other methods, this one packs its inputs and outputs into one parameter
		/// object: the instance, method number 5, the X and Y position and two output slots, filled
		/// before a single call.
		/// </summary>
		public static bool SLDataDisplay_o_TSLDataDisplay_o_Method_o_GetAxisValueAt_o_Integer_o_Integer_o_Real_o_Real( System.IntPtr __Instance, System.Int32 X, System.Int32 Y, out double AxisX, out double AxisY )
		{
			global::Ixvotix.PlotLab.LocalImports.__t_GetAxisValueAt_o_out_double_out_double	__Params = new global::Ixvotix.PlotLab.LocalImports.__t_GetAxisValueAt_o_out_double_out_double();
			__Params.__Inst = __Instance;
			__Params.__Function = 5;
			__Params.__B_ENTRY_o_X_o_Integer = X;
			__Params.__B_ENTRY_o_Y_o_Integer = Y;
			// The out slots are zeroed before the call so the structure starts with defined
			// values.
			__Params.__B_ENTRY_o_AxisX_o_Real = 0;
			__Params.__B_ENTRY_o_AxisY_o_Real = 0;
			// One call takes the whole block; the two outputs and the bool result are then read
			// from the same object through conversions to exit and result types.
			global::Vcl.Imports.ComponentMethodCall_o_Boolean_o_Integer_o_Integer_o_Real_o_Real( __Params );
			AxisX = (double)(( global::Ixvotix.PlotLab.LocalImports.__B_EXIT_o_AxisX_o_Real )__Params).X;
			AxisY = (double)(( global::Ixvotix.PlotLab.LocalImports.__B_EXIT_o_AxisY_o_Real )__Params).X;
			// AxisX and AxisY are copied back whatever the result; callers should check the
			// returned bool before using them.
			return (bool)(( global::Ixvotix.PlotLab.LocalImports.__B_RESULT )__Params).result;
		}

		public static void SLDataDisplay_o_TSLDataDisplay_o_Method_o_Print( System.IntPtr __Instance)
		{
			global::Vcl.Imports.ComponentMethodCall_o_Void( __Instance, 6 );
		}

		public static void SLDataDisplay_o_TSLDataDisplay_o_Method_o_ZoomOff( System.IntPtr __Instance)
		{
			global::Vcl.Imports.ComponentMethodCall_o_Void( __Instance, 7 );
		}

		public static void SLDataDisplay_o_TSLDataDisplay_o_Method_o_UndoZoom( System.IntPtr __Instance)
		{
			global::Vcl.Imports.ComponentMethodCall_o_Void( __Instance, 8 );
		}

		public static void SLDataDisplay_o_TSLDataDisplay_o_Method_o_RedoZoom( System.IntPtr __Instance)
		{
			global::Vcl.Imports.ComponentMethodCall_o_Void( __Instance, 9 );
		}


	}
}
