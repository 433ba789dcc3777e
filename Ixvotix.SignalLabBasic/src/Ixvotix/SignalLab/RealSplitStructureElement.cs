/*
 * Wraps a native split element for real samples in a .NET class. The nested LocalImports class
 * binds the native entry points, and its __t_VCL_OnValueReceived dispatcher routes callback
 * registration and clearing to them. The public class stores the managed ValueReceived chain and
 * passes every updated chain to that dispatcher with the element's own handle. It also owns an
 * OutputPin proxy. Every constructor runs the base constructor and then _VCL_InitMembers, which
 * creates the dispatcher the event accessors rely on and builds and registers the pin.
 */
#pragma warning disable 108
#pragma warning disable 162
#pragma warning disable 219
#pragma warning disable 414
#pragma warning disable 628
#pragma warning disable 693
#pragma warning disable 1591

namespace Ixvotix.SignalLab
{
    namespace LocalImports
    {
        internal unsafe class RealSplitStructureElement
        {
            /// <summary>
            /// Each entry point takes the native instance pointer first; SetLastError makes the
            /// native error code readable through Marshal.GetLastWin32Error.
            /// </summary>
            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLRealSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError = true )] extern public static System.IntPtr SLStructure_o_TSLRealSplitStructureElement_o_GetProperty_o_OutputPin ( System.IntPtr _Instance );

            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLRealSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError = true )] extern public static void SLStructure_o_TSLRealSplitStructureElement_o_SetProperty_o_OutputPin ( System.IntPtr _Instance, System.IntPtr _Value );

            /// <summary>
            /// Gives the RegisterDelegate and ClearDelegate hooks of the real-value handler base
            /// their native calls.
            /// </summary>
            internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLRealValueNotify_EventHandler_
            {
                /// <summary>
                /// The callback is marshalled as a function pointer, so the delegate must stay
                /// reachable while native code may call it.
                /// </summary>
                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLRealSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError = true )] extern private static System.IntPtr SLStructure_o_TSLRealSplitStructureElement_o_SetProperty_o_OnValueReceived ( System.IntPtr _Instance, Ixvotix.BasicLab._TSLRealValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLRealSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError = true )] extern private static void SLStructure_o_TSLRealSplitStructureElement_o_ClearProperty_o_OnValueReceived ( System.IntPtr _Instance );

                public __t_VCL_OnValueReceived( object aOwner ) : base( aOwner )
                {
                }

                /// <summary>
                /// Passes the handle, callback and instance pointer to the native setter unchanged.
                /// </summary>
                protected override void RegisterDelegate( System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLRealValueNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
                {
                    SLStructure_o_TSLRealSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
                }

                protected override void ClearDelegate( System.IntPtr aVCLHandle )
                {
                    SLStructure_o_TSLRealSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
                }
            }

        }

    }

}

namespace Ixvotix.SignalLab
{
    [System.ComponentModel.ToolboxItem(false)]
    public class RealSplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
    {
        /// <summary>
        /// Value holds the managed chain and Dispatch the native dispatcher; Dispatch exists from
        /// _VCL_InitMembers until VCL_Int_ReleaseDelegates sets it to null.
        /// </summary>
        Vcl.VclEventStorage< Ixvotix.BasicLab.RealValueNotify, Ixvotix.SignalLab.LocalImports.RealSplitStructureElement.__t_VCL_OnValueReceived >	__m_VCL_OnValueReceived;
        /// <summary>
        /// Hides the inherited ValueReceived with a real-valued event whose handlers are forwarded
        /// to the native element.
        /// </summary>
        public new event Ixvotix.BasicLab.RealValueNotify ValueReceived
        {
            add
            {
                // Combining with a null chain yields value itself, and a null value leaves the
                // chain as it was.
                __m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.RealValueNotify) System.Delegate.Combine( __m_VCL_OnValueReceived.Value, value );
                // The whole chain is handed over, and subscribing after disposal throws because
                // Dispatch is null.
                __m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
            }

            remove
            {
                // Delegate.Remove drops the last matching occurrence; removing the final handler
                // leaves Value null.
                __m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.RealValueNotify) System.Delegate.Remove( __m_VCL_OnValueReceived.Value, value );
                __m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
            }
        }

        /// <summary>
        /// The output pin proxy; __INT_Disposed hands it to OWPinDispose and then disposes it.
        /// </summary>
        OpenWire.Proxy.SourcePin											__m_VCL_OutputPin;

        /// <summary>
        /// Category OpenWire groups the pin in a property browser, and Visible serialization makes
        /// designers persist it.
        /// </summary>
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            set
            {
                OpenWire.Proxy.SourcePin aOldPin = OutputPin;
                Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin ); ;
                aOldPin.Dispose();
            }
            get
            {
                return __m_VCL_OutputPin;
            }
        }

        /// <summary>
        /// This class's pin is registered before the base class registers its own pins.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            base._VCL_RegisterPins();
        }

        /// <summary>
        /// Marks the pin deleted, then lets the base unregister its own pins.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
            base._VCL_UnRegisterPins();
        }

        void _VCL_InitMembers( Vcl.IVclContainer container, RealSplitStructureElement other )
        {
            // The dispatcher is created before the pin so that event subscription works once
            // construction ends.
            __m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.RealSplitStructureElement.__t_VCL_OnValueReceived( this );
            if( other != null )
            {
                // A copy gets a proxy object of its own, built from other's OutputPin.
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            }
            else
            {
                // Without a source element the proxy starts with the name OutputPin and no source
                // pin.
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            }
        }

        /// <summary>
        /// Each constructor lets the base constructor finish before this class's members exist.
        /// </summary>
        public RealSplitStructureElement() : base()
        {
            _VCL_InitMembers( null, null );
        }

		public RealSplitStructureElement(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers( container, null );
        }

		public RealSplitStructureElement(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers( container, null );
        }

		public RealSplitStructureElement(Vcl.IVclContainer container, string property_name, RealSplitStructureElement other ) : base(container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public RealSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers( container, null );
        }

        public RealSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle, RealSplitStructureElement other ) : base(container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public RealSplitStructureElement(System.IntPtr handle ) : base (handle)
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Rechecks the native callback against the current chain, then runs the base step.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr Owner = Get_Own_Handle();
            // When the handle is zero, the check is skipped.
            if( Owner != System.IntPtr.Zero )
            {
                __m_VCL_OnValueReceived.Dispatch.CheckReff( Owner, __m_VCL_OnValueReceived.Value );
            }
            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// Safe to call twice: the first call disposes the dispatcher and sets it to null, and the
        /// null check then skips the block.
        /// </summary>
        void VCL_Int_ReleaseDelegates()
        {
            System.IntPtr Owner = Get_Own_Handle();
            if( __m_VCL_OnValueReceived.Dispatch != null )
            {
                __m_VCL_OnValueReceived.Dispatch.ClearReff( Owner );
                __m_VCL_OnValueReceived.Dispatch.Dispose(); __m_VCL_OnValueReceived.Dispatch = null;
            }
        }

        /// <summary>
        /// Passes false so that cleanup skips releasing delegates.
        /// </summary>
        ~RealSplitStructureElement()
        {
            Dispose( false );
        }

        /// <summary>
        /// Delegates are released only when disposing is true; the pin steps and the base call run
        /// on both paths, with the base last.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            if( disposing )
                VCL_Int_ReleaseDelegates();
            // OWPinDispose sees the pin before DisposeElement acts on the field by ref.
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );

            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

            base.__INT_Disposed( disposing );
        }

        static RealSplitStructureElement()
        {
            // Runs once, before first use of the type, and records the native-to-.NET name pair in
            // TGlobalMap.
            Vcl.TGlobalMap.RegisterVclName( "TSLRealSplitStructureElement", "Ixvotix.SignalLab.RealSplitStructureElement" );
        }

        /// <summary>
        /// Calling this empty method forces the static constructor to run; new hides the base
        /// class's method.
        /// </summary>
        new public static void ____ForceInit____()
        {
        }
    }

}
#pragma warning restore 1591
#pragma warning restore 693
#pragma warning restore 628
#pragma warning restore 414
#pragma warning restore 219
#pragma warning restore 162
#pragma warning restore 108
