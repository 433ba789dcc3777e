/*
 * Binds a managed wrapper to functions exported by the native package named in every DllImport,
 * for a display zone object that lives on the native side. Static externs read and write the
 * zone's brush, pen and mouse cursor, and read its dynamic flag. Each one takes the native
 * object's pointer as _Instance, so no state is kept in managed code. Five nested handler classes
 * wire events. Each overrides RegisterDelegate to hand a managed callback and an instance pointer
 * to the native setter, and ClearDelegate to detach it, while the base handler type decides when
 * the two are called.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Ixvotix.PlotLab.LocalImports
{
/// <summary>
/// Holds only static extern declarations and nested handler types, so there is nothing to
/// construct; callers reach members as BasicDisplayZone.Name.
/// </summary>
internal class BasicDisplayZone
{

    /// <summary>
    /// Binding goes by the EntryPoint string, not the C# name, so the string must match the native
    /// export exactly while the C# name may differ. The library is loaded on the first call, and a
    /// missing file or export surfaces then as DllNotFoundException or EntryPointNotFoundException.
    /// SetLastError=true makes the runtime save the native error code after each call for
    /// Marshal.GetLastWin32Error.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_GetProperty_o_Brush", SetLastError=true) ]
    public static extern System.IntPtr 
    SLDataDisplay_o_TSLBasicDisplayZone_o_GetProperty_o_Brush( IntPtr _Instance );
                
    /// <summary>
    /// Pairs with the getter above over the same native property, so a pointer read there can be
    /// handed back here as is; IntPtr.Zero is passed through without any managed check.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_Brush", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_Brush( IntPtr _Instance, IntPtr _Value);
                
    /// <summary>
    /// Returns the pen as a raw native pointer, with no managed wrapper; a null from the native
    /// side arrives as IntPtr.Zero.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_GetProperty_o_Pen", SetLastError=true) ]
    public static extern System.IntPtr 
    SLDataDisplay_o_TSLBasicDisplayZone_o_GetProperty_o_Pen( IntPtr _Instance );
                
    /// <summary>
    /// Takes the same pointer form the pen getter returns, so a read-then-write needs no
    /// conversion.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_Pen", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_Pen( IntPtr _Instance, IntPtr _Value);
                
    /// <summary>
    /// The cursor is read back as a VCL cursor number, the form the setter below takes.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_GetProperty_o_MouseCursor", SetLastError=true) ]
    public static extern int SLDataDisplay_o_TSLBasicDisplayZone_o_GetProperty_o_MouseCursor( IntPtr _Instance );
                
    /// <summary>
    /// Takes the int form the getter returns, so a cursor value read and written back round-trips
    /// unchanged as a 32-bit integer.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_MouseCursor", SetLastError=true) ]
    public static extern void 
    SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_MouseCursor( IntPtr _Instance, int _Value);
                
    /// <summary>
    /// The bool return uses default P/Invoke marshaling, a 4-byte integer in which 0 reads as false
    /// and any nonzero value, such as 1 or -1, reads as true. No setter is declared for this flag,
    /// so managed code can only read it.
    /// </summary>
    [DllImport ( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_GetProperty_o_IsDynamic", SetLastError=true) ]
    public static extern bool SLDataDisplay_o_TSLBasicDisplayZone_o_GetProperty_o_IsDynamic( IntPtr _Instance );
                

    /// <summary>
    /// Connects the zone's click event with the notify-event callback shape, shared with the enter
    /// and leave handlers, while mouse down and up use the mouse-event shape.
    /// </summary>
    internal class __t_VCL_OnClick : Vcl._TNotifyEvent_EventHandler_
    {
        /// <summary>
        /// The marshaller turns the delegate into a native function pointer that stays valid only
        /// while the delegate object is alive, so the delegate must stay referenced for as long as
        /// the handler is registered.
        /// </summary>
        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnClick", SetLastError=true) ]
        private static extern System.IntPtr
        SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnClick( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        /// <summary>
        /// Takes only the instance pointer, so it detaches whatever click callback that native
        /// object holds.
        /// </summary>
        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnClick", SetLastError=true) ]
        private static extern void
        SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnClick( IntPtr _Instance );

        /// <summary>
        /// Passes aOwner straight to the base handler and adds nothing of its own.
        /// </summary>
        public __t_VCL_OnClick( object aOwner ) : base( aOwner )
        {
        
        }
        
        /// <summary>
        /// Receives the native object's pointer, the callback and an instance pointer that is
        /// handed back to the callback, and routes all three to the click export.
        /// </summary>
        protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            BasicDisplayZone.__t_VCL_OnClick.
            SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnClick( aVCLHandle, aDelegate, aInstance );
        }

        /// <summary>
        /// Undoes RegisterDelegate, so it must get the same aVCLHandle; another pointer would clear
        /// a different object's click slot.
        /// </summary>
        protected override void ClearDelegate( IntPtr aVCLHandle)
        {
            BasicDisplayZone.__t_VCL_OnClick.
            SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnClick( aVCLHandle );
        }
    }

    /// <summary>
    /// Same register-and-clear pattern as the click handler, but the callback has the mouse-event
    /// shape of its base type.
    /// </summary>
    internal class __t_VCL_OnMouseDown : Vcl._TMouseEvent_EventHandler_
    {
        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseDown", SetLastError=true) ]
        private static extern System.IntPtr
        SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseDown( IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseDown", SetLastError=true) ]
        private static extern void
        SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseDown( IntPtr _Instance );

        public __t_VCL_OnMouseDown( object aOwner ) : base( aOwner )
        {
        
        }
        
        /// <summary>
        /// Routes the handle, mouse-event callback and instance pointer to the mouse-down export.
        /// </summary>
        protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            BasicDisplayZone.__t_VCL_OnMouseDown.
            SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseDown( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle)
        {
            BasicDisplayZone.__t_VCL_OnMouseDown.
            SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseDown( aVCLHandle );
        }
    }

    /// <summary>
    /// Mirrors the mouse-down handler and differs only in the exports it binds.
    /// </summary>
    internal class __t_VCL_OnMouseUp : Vcl._TMouseEvent_EventHandler_
    {
        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseUp", SetLastError=true) ]
        private static extern System.IntPtr
        SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseUp( IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseUp", SetLastError=true) ]
        private static extern void
        SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseUp( IntPtr _Instance );

        public __t_VCL_OnMouseUp( object aOwner ) : base( aOwner )
        {
        
        }
        
        protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            BasicDisplayZone.__t_VCL_OnMouseUp.
            SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseUp( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle)
        {
            BasicDisplayZone.__t_VCL_OnMouseUp.
            SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseUp( aVCLHandle );
        }
    }

    /// <summary>
    /// Uses the notify shape like the click handler and binds the mouse-enter exports.
    /// </summary>
    internal class __t_VCL_OnMouseEnter : Vcl._TNotifyEvent_EventHandler_
    {
        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseEnter", SetLastError=true) ]
        private static extern System.IntPtr
        SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseEnter( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseEnter", SetLastError=true) ]
        private static extern void
        SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseEnter( IntPtr _Instance );

        public __t_VCL_OnMouseEnter( object aOwner ) : base( aOwner )
        {
        
        }
        
        protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            BasicDisplayZone.__t_VCL_OnMouseEnter.
            SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseEnter( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle)
        {
            BasicDisplayZone.__t_VCL_OnMouseEnter.
            SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseEnter( aVCLHandle );
        }
    }

    /// <summary>
    /// Uses the notify shape and binds the mouse-leave exports; ClearDelegate must get the handle
    /// that was used to register.
    /// </summary>
    internal class __t_VCL_OnMouseLeave : Vcl._TNotifyEvent_EventHandler_
    {
        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseLeave", SetLastError=true) ]
        private static extern System.IntPtr
        SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseLeave( IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

        [DllImport( "VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseLeave", SetLastError=true) ]
        private static extern void
        SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseLeave( IntPtr _Instance );

        public __t_VCL_OnMouseLeave( object aOwner ) : base( aOwner )
        {
        
        }
        
        protected override void RegisterDelegate( IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, IntPtr aInstance )
        {
            BasicDisplayZone.__t_VCL_OnMouseLeave.
            SLDataDisplay_o_TSLBasicDisplayZone_o_SetProperty_o_OnMouseLeave( aVCLHandle, aDelegate, aInstance );
        }

        protected override void ClearDelegate( IntPtr aVCLHandle)
        {
            BasicDisplayZone.__t_VCL_OnMouseLeave.
            SLDataDisplay_o_TSLBasicDisplayZone_o_ClearProperty_o_OnMouseLeave( aVCLHandle );
        }
    }
}
}
