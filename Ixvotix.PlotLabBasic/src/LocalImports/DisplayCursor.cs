/*
 * Declares the native entry points behind a display cursor: a getter and setter for each property,
 * a read-only IsDynamic query, a hit test, and one nested class per event. Every call goes to the
 * same native library by exact entry-point name, with the native instance handle passed first.
 * Each event class plugs its base handler's callback delegate into one native event slot through
 * RegisterDelegate and empties that slot through ClearDelegate, so the base handler class decides
 * when events attach and detach.
 */
namespace Ixvotix.PlotLab.LocalImports
{
    /// <summary>
    /// Holds only static P/Invoke declarations and nested event classes, and keeps no state of its
    /// own.
    /// </summary>
    class DisplayCursor
    {
        /// <summary>
        /// Properties that hold objects, such as Position, travel as IntPtr handles to native
        /// objects rather than as managed values. SetLastError lets the runtime capture the native
        /// error code after each call.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Position", SetLastError = true)]
        public static extern System.IntPtr SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Position(System.IntPtr _Instance);
        /// <summary>
        /// Takes a native handle for the new value, so the caller must supply a handle to an
        /// existing native object.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Position", SetLastError = true)]
        public static extern  void SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Position(System.IntPtr _Instance,System.IntPtr _Value);
        /// <summary>
        /// MouseCursors is also exchanged as a native object handle.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_MouseCursors", SetLastError = true)]
        public static extern System.IntPtr SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_MouseCursors(System.IntPtr _Instance);
        /// <summary>
        /// Same convention as the Position setter: the argument is a native handle, not a managed
        /// object.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_MouseCursors", SetLastError = true)]
        public static extern  void SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_MouseCursors(System.IntPtr _Instance,System.IntPtr _Value);
        /// <summary>
        /// Trail uses the same convention: a handle comes out and a handle goes in.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Trail", SetLastError = true)]
        public static extern System.IntPtr SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Trail(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Trail", SetLastError = true)]
        public static extern  void SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Trail(System.IntPtr _Instance,System.IntPtr _Value);
        /// <summary>
        /// Color crosses as a plain 32-bit integer; any conversion to a managed color type belongs
        /// to the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Color", SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Color(System.IntPtr _Instance);
        /// <summary>
        /// The integer is passed to the native setter unchanged.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Color", SetLastError = true)]
        public static extern  void SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Color(System.IntPtr _Instance,int _Value);
        /// <summary>
        /// I1 marshals the result as a one-byte boolean instead of the four-byte BOOL that bool
        /// uses by default in P/Invoke, so the native side must return a single byte.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_CanDrag", SetLastError = true)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_CanDrag(System.IntPtr _Instance);
        /// <summary>
        /// The bool argument is marshalled the same way, as one byte.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_CanDrag", SetLastError = true)]
        public static extern  void SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_CanDrag(System.IntPtr _Instance,[System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)] bool _Value);
        /// <summary>
        /// Width is exchanged as a 32-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Width", SetLastError = true)]
        public static extern int SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Width(System.IntPtr _Instance);
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Width", SetLastError = true)]
        public static extern  void SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Width(System.IntPtr _Instance,int _Value);
        /// <summary>
        /// The enum crosses as its underlying integer, so its member values must match the native
        /// ordering.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Kind", SetLastError = true)]
        public static extern  DisplayCursorKind SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_Kind(System.IntPtr _Instance);
        /// <summary>
        /// Any integer held by the enum value is passed through, including values that are not
        /// named members.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Kind", SetLastError = true)]
        public static extern  void SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_Kind(System.IntPtr _Instance,DisplayCursorKind _Value);
        /// <summary>
        /// Read-only: no matching setter is declared.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_IsDynamic", SetLastError = true)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool SLDataDisplay_o_TSLDisplayCursor_o_GetProperty_o_IsDynamic(System.IntPtr _Instance);
        /// <summary>
        /// Takes integer X and Y coordinates and returns a one-byte boolean result from the native
        /// cursor.
        /// </summary>
        [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_Method_o_HitTest_o_Integer_o_Integer", SetLastError = true)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.I1)]
        public static extern bool SLDataDisplay_o_TSLDisplayCursor_o_Method_o_HitTest_o_Integer_o_Integer(System.IntPtr _Instance,int X,int Y);

        #region Stub For: TSLDisplayCursor DisplayCursor
        /// <summary>
        /// Binds the OnClick slot through the handler base class for parameterless notifications.
        /// </summary>
        internal class __t_VCL_OnClick : Vcl._TNotifyEvent_EventHandler_
        {
            /// <summary>
            /// RegisterDelegate discards the IntPtr that this call returns.
            /// </summary>
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnClick", SetLastError = true)]
            private static extern System.IntPtr SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnClick(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance); 
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnClick", SetLastError = true)]
            private static extern void SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnClick(System.IntPtr _Instance); 

            public __t_VCL_OnClick( object aOwner ) : base( aOwner ) {}
            /// <summary>
            /// Passes the callback delegate and the instance pointer to the native slot. Native
            /// code holds only a function pointer, so the delegate must stay referenced on the
            /// managed side while it is registered.
            /// </summary>
            protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnClick( aVCLHandle, aDelegate, aInstance );
            }
            /// <summary>
            /// Calls the native clear entry for the same slot, undoing RegisterDelegate.
            /// </summary>
            protected override void ClearDelegate( System.IntPtr aVCLHandle )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnClick( aVCLHandle );
            }
        }
        #endregion;

        #region Stub For: TSLDisplayCursor DisplayCursor
        /// <summary>
        /// Mouse-button events use the mouse handler base class, whose callback delegate type
        /// differs from the notification one.
        /// </summary>
        internal class __t_VCL_OnMouseDown : Vcl._TMouseEvent_EventHandler_
        {
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseDown", SetLastError = true)]
            private static extern System.IntPtr SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseDown(System.IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance); 
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseDown", SetLastError = true)]
            private static extern void SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseDown(System.IntPtr _Instance); 

            public __t_VCL_OnMouseDown( object aOwner ) : base( aOwner ) {}
            /// <summary>
            /// Same registration pattern as OnClick, with the mouse callback delegate type.
            /// </summary>
            protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseDown( aVCLHandle, aDelegate, aInstance );
            }
            /// <summary>
            /// Clears only the OnMouseDown slot; other events stay attached.
            /// </summary>
            protected override void ClearDelegate( System.IntPtr aVCLHandle )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseDown( aVCLHandle );
            }
        }
        #endregion;

        #region Stub For: TSLDisplayCursor DisplayCursor
        /// <summary>
        /// Mouse-up counterpart of OnMouseDown, bound to its own native slot.
        /// </summary>
        internal class __t_VCL_OnMouseUp : Vcl._TMouseEvent_EventHandler_
        {
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseUp", SetLastError = true)]
            private static extern System.IntPtr SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseUp(System.IntPtr _Instance, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance); 
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseUp", SetLastError = true)]
            private static extern void SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseUp(System.IntPtr _Instance); 

            public __t_VCL_OnMouseUp( object aOwner ) : base( aOwner ) {}
            /// <summary>
            /// The delegate must stay referenced while registered, as with every handler in this
            /// class.
            /// </summary>
            protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TMouseEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseUp( aVCLHandle, aDelegate, aInstance );
            }
            protected override void ClearDelegate( System.IntPtr aVCLHandle )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseUp( aVCLHandle );
            }
        }
        #endregion;

        #region Stub For: TSLDisplayCursor DisplayCursor
        /// <summary>
        /// Enter and leave events carry no mouse data, so they reuse the notification handler base
        /// class.
        /// </summary>
        internal class __t_VCL_OnMouseEnter : Vcl._TNotifyEvent_EventHandler_
        {
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseEnter", SetLastError = true)]
            private static extern System.IntPtr SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseEnter(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance); 
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseEnter", SetLastError = true)]
            private static extern void SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseEnter(System.IntPtr _Instance); 

            public __t_VCL_OnMouseEnter( object aOwner ) : base( aOwner ) {}
            /// <summary>
            /// Same registration pattern as OnClick, aimed at the enter slot.
            /// </summary>
            protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseEnter( aVCLHandle, aDelegate, aInstance );
            }
            protected override void ClearDelegate( System.IntPtr aVCLHandle )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseEnter( aVCLHandle );
            }
        }
        #endregion;

        #region Stub For: TSLDisplayCursor DisplayCursor
        /// <summary>
        /// Leave counterpart of OnMouseEnter, with its own set and clear entry points.
        /// </summary>
        internal class __t_VCL_OnMouseLeave : Vcl._TNotifyEvent_EventHandler_
        {
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseLeave", SetLastError = true)]
            private static extern System.IntPtr SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseLeave(System.IntPtr _Instance, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance); 
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseLeave", SetLastError = true)]
            private static extern void SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseLeave(System.IntPtr _Instance); 

            public __t_VCL_OnMouseLeave( object aOwner ) : base( aOwner ) {}
            /// <summary>
            /// Same registration pattern as OnMouseEnter, aimed at the leave slot.
            /// </summary>
            protected override void RegisterDelegate( System.IntPtr aVCLHandle, Vcl._TNotifyEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnMouseLeave( aVCLHandle, aDelegate, aInstance );
            }
            protected override void ClearDelegate( System.IntPtr aVCLHandle )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnMouseLeave( aVCLHandle );
            }
        }
        #endregion;

        #region Stub For: TSLDisplayCursor DisplayCursor
        /// <summary>
        /// Uses a dragged-event handler base class specific to the cursor, so its callback type is
        /// the one that class declares.
        /// </summary>
        internal class __t_VCL_OnDragged : _TSLDisplayCursorDraggedEvent_EventHandler_
        {
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnDragged", SetLastError = true)]
            private static extern System.IntPtr SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnDragged(System.IntPtr _Instance, _TSLDisplayCursorDraggedEvent_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance); 
            [System.Runtime.InteropServices.DllImportAttribute("VSSignalLabScopePkg260.bpl", EntryPoint="SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnDragged", SetLastError = true)]
            private static extern void SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnDragged(System.IntPtr _Instance); 

            public __t_VCL_OnDragged( object aOwner ) : base( aOwner ) {}
            /// <summary>
            /// Registration must pass that class's delegate type; a delegate of another handler
            /// type would not match the extern signature.
            /// </summary>
            protected override void RegisterDelegate( System.IntPtr aVCLHandle, _TSLDisplayCursorDraggedEvent_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_SetProperty_o_OnDragged( aVCLHandle, aDelegate, aInstance );
            }
            /// <summary>
            /// Clears only the OnDragged slot.
            /// </summary>
            protected override void ClearDelegate( System.IntPtr aVCLHandle )
            {
                SLDataDisplay_o_TSLDisplayCursor_o_ClearProperty_o_OnDragged( aVCLHandle );
            }
        }
        #endregion;
    }
}
