/*
 * Declares the native entry points for one real-value component, each taking the component's
 * native instance pointer as its first argument. Properties are reached through paired Get and Set
 * exports: two pins carried as raw pointers, a synchronization mode and a double value, plus a
 * separate SetValue method export. The nested handler class plugs this component's OnProcessData
 * set and clear exports into the shared callback base. That base calls RegisterDelegate from
 * AddReffInt, while ClearDelegate passes the instance to the native clear export.
 */
using System;

namespace Ixvotix.SignalLab.LocalImports
{
internal class GenericRealValue
{
    /// <summary>
    /// SetLastError = true on each import makes the runtime capture the native last-error value
    /// after the call, which Marshal.GetLastWin32Error can then read.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLGenericRealValue_o_TSLGenericRealValue_o_GetProperty_o_InputPin" , SetLastError = true)]
    public static extern IntPtr   SLGenericRealValue_o_TSLGenericRealValue_o_GetProperty_o_InputPin( IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLGenericRealValue_o_TSLGenericRealValue_o_SetProperty_o_InputPin" , SetLastError = true)]
    public static extern void   SLGenericRealValue_o_TSLGenericRealValue_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );

    [System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLGenericRealValue_o_TSLGenericRealValue_o_GetProperty_o_OutputPin" , SetLastError = true)]
    public static extern IntPtr   SLGenericRealValue_o_TSLGenericRealValue_o_GetProperty_o_OutputPin( IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLGenericRealValue_o_TSLGenericRealValue_o_SetProperty_o_OutputPin" , SetLastError = true)]
    public static extern void   SLGenericRealValue_o_TSLGenericRealValue_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );

    [System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLGenericRealValue_o_TSLGenericRealValue_o_GetProperty_o_SynchronizeType" , SetLastError = true)]
    public static extern Ixvotix.BasicLab.SynchronizeType   SLGenericRealValue_o_TSLGenericRealValue_o_GetProperty_o_SynchronizeType( IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLGenericRealValue_o_TSLGenericRealValue_o_SetProperty_o_SynchronizeType" , SetLastError = true)]
    public static extern void   SLGenericRealValue_o_TSLGenericRealValue_o_SetProperty_o_SynchronizeType( IntPtr _Instance, Ixvotix.BasicLab.SynchronizeType _Value );

    [System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLGenericRealValue_o_TSLGenericRealValue_o_GetProperty_o_Value" , SetLastError = true)]
    public static extern double   SLGenericRealValue_o_TSLGenericRealValue_o_GetProperty_o_Value( IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLGenericRealValue_o_TSLGenericRealValue_o_SetProperty_o_Value" , SetLastError = true)]
    public static extern void   SLGenericRealValue_o_TSLGenericRealValue_o_SetProperty_o_Value( IntPtr _Instance, double _Value );

    /// <summary>
    /// Binds the shared callback base to the OnProcessData exports; the constructor only forwards
    /// the owner object that Dispatch later hands to subscribers.
    /// </summary>
    internal class __t_VCL_OnProcessData : _TSLProcessRealValueNotify_EventHandler_
    {
        public __t_VCL_OnProcessData( object aOwner ) : base( aOwner ) {}
        
        [System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLGenericRealValue_o_TSLGenericRealValue_o_SetProperty_o_OnProcessData" , SetLastError = true)]
	    private static extern IntPtr SLGenericRealValue_o_TSLGenericRealValue_o_SetProperty_o_OnProcessData( IntPtr _Instance,  CallbackDelegateType  CallbackFunc, IntPtr CallbackInstance );

	    [System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLGenericRealValue_o_TSLGenericRealValue_o_ClearProperty_o_OnProcessData" , SetLastError = true)]
	    private static extern void SLGenericRealValue_o_TSLGenericRealValue_o_ClearProperty_o_OnProcessData( IntPtr _Instance );

	    /// <summary>
	    /// Reached from the base AddReffInt with the static-dispatch delegate and a GCHandle
	    /// pointer to this handler, which StaticDispatch reads back as its instance argument on
	    /// each native call.
	    /// </summary>
	    protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
	    {
    	    SLGenericRealValue_o_TSLGenericRealValue_o_SetProperty_o_OnProcessData( aVCLHandle, aDelegate, aInstance );
	    }

	    /// <summary>
	    /// Detaches the native side from the delegate so that no further callbacks arrive for this
	    /// instance.
	    /// </summary>
	    protected override void ClearDelegate( IntPtr aVCLHandle )
	    {
	        SLGenericRealValue_o_TSLGenericRealValue_o_ClearProperty_o_OnProcessData( aVCLHandle );
	    }
    }

    /// <summary>
    /// Takes the new double as a method call, separate from the Value property setter export above.
    /// </summary>
    [System.Runtime.InteropServices.DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint="SLGenericRealValue_o_TSLGenericRealValue_o_Method_o_SetValue_o_Real" , SetLastError = true)]
    public static extern void   SLGenericRealValue_o_TSLGenericRealValue_o_Method_o_SetValue_o_Real( IntPtr _Instance, double AValue );
}
}
