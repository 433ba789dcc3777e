/*
 * Declares the native entry points shared by display axes, plus the binding for their custom-label
 * callback. Every declared function takes the native object handle as _Instance. Nested settings
 * such as ZoomPin, Format, Font, ToolBar, Button, Min, Max, Zooming and AxisLabel travel as IntPtr
 * handles to further native objects. Color, the current range and the pixel conversions use plain
 * int and double values. The nested __t_VCL_OnCustomLabel class supplies the two hooks its base
 * handler uses to attach a managed callback to a given native handle or detach it.
 */
namespace Ixvotix.PlotLab.LocalImports
{

/// <summary>
/// Holds only static imports and one nested class. Each import is resolved from the native package
/// when it is first called, so a missing export raises EntryPointNotFoundException at that call and
/// not when the class loads.
/// </summary>
internal class DisplayAxis
{
	/// <summary>
	/// The Get/Set pairs from here through AxisLabel exchange IntPtr handles to native objects
	/// rather than managed values. The managed side therefore holds only a handle to each nested
	/// object, never its fields.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_ZoomPin", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_ZoomPin (System.IntPtr _Instance);


	/// <summary>
	/// SetLastError=true makes the runtime save the native last-error code after each call,
	/// readable through Marshal.GetLastWin32Error. CharSet.Ansi has no effect on these signatures
	/// because none of them passes a string.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_ZoomPin", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_ZoomPin (System.IntPtr _Instance, System.IntPtr _Value);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Format", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Format (System.IntPtr _Instance);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Format", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Format (System.IntPtr _Instance, System.IntPtr _Value);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Font", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Font (System.IntPtr _Instance);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Font", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Font (System.IntPtr _Instance, System.IntPtr _Value);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_ToolBar", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_ToolBar (System.IntPtr _Instance);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_ToolBar", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_ToolBar (System.IntPtr _Instance, System.IntPtr _Value);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Button", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Button (System.IntPtr _Instance);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Button", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Button (System.IntPtr _Instance, System.IntPtr _Value);


	/// <summary>
	/// Min and Max are handles too, not numbers. The numeric range is read separately through
	/// CurrentMin and CurrentMax below.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Min", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Min (System.IntPtr _Instance);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Min", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Min (System.IntPtr _Instance, System.IntPtr _Value);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Max", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Max (System.IntPtr _Instance);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Max", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Max (System.IntPtr _Instance, System.IntPtr _Value);


	/// <summary>
	/// Zooming is likewise a handle to a nested object, separate from the ZoomBy, ZoomTo and
	/// ZoomToData calls declared below.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Zooming", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Zooming (System.IntPtr _Instance);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Zooming", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Zooming (System.IntPtr _Instance, System.IntPtr _Value);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_AxisLabel", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern System.IntPtr SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_AxisLabel (System.IntPtr _Instance);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_AxisLabel", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_AxisLabel (System.IntPtr _Instance, System.IntPtr _Value);


	/// <summary>
	/// Color crosses as a plain int in both directions, so any conversion to a managed color type
	/// happens outside these imports.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Color", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern int SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_Color (System.IntPtr _Instance);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Color", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_Color (System.IntPtr _Instance, int _Value);


	/// <summary>
	/// CurrentMax and CurrentMin are each returned directly as a double. No setter import exists
	/// for either.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_CurrentMax", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern double SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_CurrentMax (System.IntPtr _Instance);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_CurrentMin", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern double SLDataDisplay_o_TSLDisplayAxis_o_GetProperty_o_CurrentMin (System.IntPtr _Instance);


	/// <summary>
	/// Overloads are told apart by the export name, which appends the native parameter types, as in
	/// ZoomBy_o_Real versus ZoomBy_o_Real_o_Boolean. Adding an overload therefore means adding a
	/// separately named import.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomBy_o_Real", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomBy_o_Real (System.IntPtr _Instance, double AValue);


	/// <summary>
	/// SaveHistory is passed as a four-byte Win32 BOOL, which is the default P/Invoke marshaling
	/// for bool.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomBy_o_Real_o_Boolean", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomBy_o_Real_o_Boolean (System.IntPtr _Instance, double AValue, bool SaveHistory);


	/// <summary>
	/// ZoomTo takes the lower and upper bounds as AMin and AMax, in that order. Nothing on the
	/// managed side checks that AMin is below AMax.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomTo_o_Real_o_Real", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomTo_o_Real_o_Real (System.IntPtr _Instance, double AMin, double AMax);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomTo_o_Real_o_Real_o_Boolean", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomTo_o_Real_o_Real_o_Boolean (System.IntPtr _Instance, double AMin, double AMax, bool SaveHistory);


	/// <summary>
	/// ZoomToData has the same signature shape as ZoomTo, with and without SaveHistory; only the
	/// export name differs.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomToData_o_Real_o_Real", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomToData_o_Real_o_Real (System.IntPtr _Instance, double AMin, double AMax);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomToData_o_Real_o_Real_o_Boolean", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern void SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ZoomToData_o_Real_o_Real_o_Boolean (System.IntPtr _Instance, double AMin, double AMax, bool SaveHistory);


	/// <summary>
	/// Maps the pixel position X, Y to an axis value. The value comes back through the out double
	/// AxisPos, which the marshaler copies back after the call. The bool result, marshaled as a
	/// four-byte BOOL, reports the outcome.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_Method_o_GetValueAt_o_Integer_o_Integer_o_Real", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern bool SLDataDisplay_o_TSLDisplayAxis_o_Method_o_GetValueAt_o_Integer_o_Integer_o_Real (System.IntPtr _Instance, int X, int Y, out double AxisPos);


	/// <summary>
	/// ScaleToPixel turns an axis value into an int pixel position, and PixelToScale goes the other
	/// way. Because pixels are ints, a value converted to pixels cannot keep a fractional position.
	/// </summary>
	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ScaleToPixel_o_Real", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern int SLDataDisplay_o_TSLDisplayAxis_o_Method_o_ScaleToPixel_o_Real (System.IntPtr _Instance, double AValue);


	[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_Method_o_PixelToScale_o_Integer", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
	public static extern double SLDataDisplay_o_TSLDisplayAxis_o_Method_o_PixelToScale_o_Integer (System.IntPtr _Instance, int APosition);


	/// <summary>
	/// Binds the custom-label event of a native axis. The base handler type supplies the callback
	/// delegate type, and these overrides send registration and clearing to this event's native set
	/// and clear exports.
	/// </summary>
	internal class __t_VCL_OnCustomLabel : _TSLCustomAxisLabelEvent_EventHandler_
	{
		/// <summary>
		/// The native setter receives both the callback and a CallbackInstance pointer. Native code
		/// holds no reference that the garbage collector can see, so the delegate has to stay
		/// reachable from managed code until the callback is cleared.
		/// </summary>
		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_OnCustomLabel", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		static extern System.IntPtr SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_OnCustomLabel (System.IntPtr _Instance, _TSLCustomAxisLabelEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);

		[System.Runtime.InteropServices.DllImport("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayAxis_o_ClearProperty_o_OnCustomLabel", SetLastError=true, CharSet=System.Runtime.InteropServices.CharSet.Ansi)]
		static extern void SLDataDisplay_o_TSLDisplayAxis_o_ClearProperty_o_OnCustomLabel (System.IntPtr _Instance);


		/// <summary>
		/// Passes the owner straight to the base handler; construction makes no native call.
		/// </summary>
		public __t_VCL_OnCustomLabel (object aOwner)
			: base (aOwner)
		{
		}

		protected override void RegisterDelegate(System.IntPtr aVCLHandle, _TSLCustomAxisLabelEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		{
			// Registers on the native handle the caller passes in, not on a handle stored in this
			// object.
			SLDataDisplay_o_TSLDisplayAxis_o_SetProperty_o_OnCustomLabel ( aVCLHandle, aDelegate, aInstance );
		}

		protected override void ClearDelegate(System.IntPtr aVCLHandle)
		{
			// Detaches the callback from aVCLHandle. After this, native code no longer calls the
			// delegate for that handle.
			SLDataDisplay_o_TSLDisplayAxis_o_ClearProperty_o_OnCustomLabel ( aVCLHandle );
		}
	}
}
}
