/*
 * Declares the raw native entry points behind the data chart component. Each static extern passes
 * a component handle as its first argument to a same-named export of the native package library,
 * where it reads or writes one property or runs one zoom method. Two nested classes bind chart
 * events. Each subclasses a shared event handler base and supplies only the native calls that
 * install or remove the callback for one event. Nothing here checks the handle, so callers must
 * pass one the native side created.
 */
namespace Ixvotix.PlotLab
{
    using Vcl;
    using System;
    using Microsoft.Win32;
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Drawing2D;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using System.Drawing.Design;
	
    using Ixvotix.PlotLab.LocalImports;
    using Ixvotix;
namespace LocalImports
{
    /// <summary>
    /// Holds only static P/Invoke declarations and has no instance state; managed wrapper classes
    /// call these with their own handle.
    /// </summary>
    internal class DataChart 
    {

        /// <summary>
        /// The pin collection crosses the boundary as an opaque pointer in both directions.
        /// SetLastError makes the runtime save the native last-error code, which
        /// Marshal.GetLastWin32Error can read afterwards.
        /// </summary>
        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_GetProperty_o_InputPins" , SetLastError = true)]
        public static extern System.IntPtr SLDataChart_o_TSLDataChart_o_GetProperty_o_InputPins( System.IntPtr _Instance );

        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_SetProperty_o_InputPins" , SetLastError = true)]
        public static extern  void SLDataChart_o_TSLDataChart_o_SetProperty_o_InputPins( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// Same getter and setter pair as the input pins, for the X input pins property.
        /// </summary>
        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_GetProperty_o_XInputPins" , SetLastError = true)]
        public static extern System.IntPtr SLDataChart_o_TSLDataChart_o_GetProperty_o_XInputPins( System.IntPtr _Instance );

        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_SetProperty_o_XInputPins" , SetLastError = true)]
        public static extern  void SLDataChart_o_TSLDataChart_o_SetProperty_o_XInputPins( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// Highlighting is also exchanged as a pointer rather than a value type, so callers treat
        /// it as an opaque handle, not as managed data.
        /// </summary>
        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_GetProperty_o_Highlighting" , SetLastError = true)]
        public static extern System.IntPtr SLDataChart_o_TSLDataChart_o_GetProperty_o_Highlighting( System.IntPtr _Instance );

        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_SetProperty_o_Highlighting" , SetLastError = true)]
        public static extern  void SLDataChart_o_TSLDataChart_o_SetProperty_o_Highlighting( System.IntPtr _Instance, System.IntPtr _Value );

        /// <summary>
        /// The bool uses default P/Invoke marshaling, a four-byte Win32 BOOL, so the native getter
        /// and setter must use that width.
        /// </summary>
        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_GetProperty_o_CursorsStayInView" , SetLastError = true)]
        public static extern bool SLDataChart_o_TSLDataChart_o_GetProperty_o_CursorsStayInView( System.IntPtr _Instance );

        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_SetProperty_o_CursorsStayInView" , SetLastError = true)]
        public static extern  void SLDataChart_o_TSLDataChart_o_SetProperty_o_CursorsStayInView( System.IntPtr _Instance, bool _Value );

        /// <summary>
        /// Passes one double per axis plus the SaveHistory flag unchanged; none of the values is
        /// checked on the managed side.
        /// </summary>
        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_Method_o_ZoomBy_o_Real_o_Real_o_Boolean" , SetLastError = true)]
        public static extern  void SLDataChart_o_TSLDataChart_o_Method_o_ZoomBy_o_Real_o_Real_o_Boolean( System.IntPtr _Instance, double XValue, double YValue, bool SaveHistory );

        /// <summary>
        /// Arguments go in by position: X minimum and maximum, then Y minimum and maximum, then the
        /// flag. Reordering the parameters would silently swap axes or bounds.
        /// </summary>
        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_Method_o_ZoomTo_o_Real_o_Real_o_Real_o_Real_o_Boolean" , SetLastError = true)]
        public static extern  void SLDataChart_o_TSLDataChart_o_Method_o_ZoomTo_o_Real_o_Real_o_Real_o_Real_o_Boolean( System.IntPtr _Instance, double XMin, double XMax, double YMin, double YMax, bool SaveHistory );

        /// <summary>
        /// Same signature as ZoomTo; only the entry point differs, so the arguments cannot tell the
        /// two apart.
        /// </summary>
        [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_Method_o_ZoomToData_o_Real_o_Real_o_Real_o_Real_o_Boolean" , SetLastError = true)]
        public static extern  void SLDataChart_o_TSLDataChart_o_Method_o_ZoomToData_o_Real_o_Real_o_Real_o_Real_o_Boolean( System.IntPtr _Instance, double XMin, double XMax, double YMin, double YMax, bool SaveHistory );

        /// <summary>
        /// Binds the over-channel event. The handler base supplies the callback delegate and
        /// instance pointer, and this class only maps the two hooks onto the set and clear exports.
        /// </summary>
        internal class __t_VCL_OnOverChannel : _TSLOverChannelEvent_EventHandler_
		{
		    public __t_VCL_OnOverChannel( Object aOwner ) : base( aOwner ) { }
		    
		    /// <summary>
		    /// Native code keeps only a function pointer for the delegate. Whatever passes it in
		    /// must keep the delegate referenced until the clear call, or the garbage collector may
		    /// collect it while the chart can still call it.
		    /// </summary>
		    [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_SetProperty_o_OnOverChannel" , SetLastError = true)]
		    private static extern System.IntPtr SLDataChart_o_TSLDataChart_o_SetProperty_o_OnOverChannel( System.IntPtr _Instance, _TSLOverChannelEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
		    
            /// <summary>
            /// Detaching needs only the handle, not the delegate.
            /// </summary>
            [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_ClearProperty_o_OnOverChannel" , SetLastError = true)]
		    private static extern void SLDataChart_o_TSLDataChart_o_ClearProperty_o_OnOverChannel( System.IntPtr _Instance );
		    
		    /// <summary>
		    /// Forwards handle, callback and instance pointer unchanged to the set export.
		    /// </summary>
		    protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TSLOverChannelEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		    {
		        SLDataChart_o_TSLDataChart_o_SetProperty_o_OnOverChannel( aVCLHandle, aDelegate, aInstance );
		    }
		    
		    protected override void ClearDelegate( System.IntPtr aVCLHandle)
		    {
		        SLDataChart_o_TSLDataChart_o_ClearProperty_o_OnOverChannel( aVCLHandle );
		    }
		}
		
        /// <summary>
        /// Same binding shape as the over-channel class, but for the leave-channel event, which
        /// uses the plain notify-event handler base.
        /// </summary>
        internal class __t_VCL_OnLeaveChannel : _TNotifyEvent_EventHandler_
		{
		    public __t_VCL_OnLeaveChannel( Object aOwner ) : base( aOwner ) { }
		    
		    /// <summary>
		    /// The callback type comes from the notify-event base, so passing a delegate with the
		    /// wrong signature fails at compile time.
		    /// </summary>
		    [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_SetProperty_o_OnLeaveChannel" , SetLastError = true)]
		    private static extern System.IntPtr SLDataChart_o_TSLDataChart_o_SetProperty_o_OnLeaveChannel( System.IntPtr _Instance, _TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance);
		    
            [ System.Runtime.InteropServices.DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataChart_o_TSLDataChart_o_ClearProperty_o_OnLeaveChannel" , SetLastError = true)]
		    private static extern void SLDataChart_o_TSLDataChart_o_ClearProperty_o_OnLeaveChannel( System.IntPtr _Instance );
		    
		    protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance)
		    {
		        SLDataChart_o_TSLDataChart_o_SetProperty_o_OnLeaveChannel( aVCLHandle, aDelegate, aInstance );
		    }
		    
		    protected override void ClearDelegate( System.IntPtr aVCLHandle)
		    {
		        SLDataChart_o_TSLDataChart_o_ClearProperty_o_OnLeaveChannel( aVCLHandle );
		    }
		}
    }
}
}
