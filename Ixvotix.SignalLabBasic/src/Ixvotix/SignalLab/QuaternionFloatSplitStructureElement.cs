/*
 * Wraps a native split element for quaternion samples in a .NET class. The nested LocalImports
 * class binds the native entry points, and its __t_VCL_OnValueReceived dispatcher routes callback
 * registration and clearing to them. The public class keeps the managed ValueReceived chain and
 * hands each new chain to that dispatcher with the element's own handle. It owns one OutputPin
 * proxy that it creates, replaces and disposes. The dispatcher is created in _VCL_InitMembers,
 * which every constructor calls after the base constructor, and it is released on an explicit
 * dispose.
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
        internal unsafe class QuaternionFloatSplitStructureElement
        {
            /// <summary>
            /// The first argument of each entry point is the native instance pointer; with
            /// SetLastError the native error code can be read afterwards through
            /// Marshal.GetLastWin32Error.
            /// </summary>
            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLQuaternionFloatSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError = true )] extern public static System.IntPtr SLStructure_o_TSLQuaternionFloatSplitStructureElement_o_GetProperty_o_OutputPin ( System.IntPtr _Instance );

            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLQuaternionFloatSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError = true )] extern public static void SLStructure_o_TSLQuaternionFloatSplitStructureElement_o_SetProperty_o_OutputPin ( System.IntPtr _Instance, System.IntPtr _Value );

            /// <summary>
            /// Supplies the two native calls behind the RegisterDelegate and ClearDelegate hooks of
            /// its quaternion handler base.
            /// </summary>
            internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLQuaternionValueNotify_EventHandler_
            {
                /// <summary>
                /// The delegate is marshalled as a function pointer and has to stay reachable while
                /// native code may still call it.
                /// </summary>
                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLQuaternionFloatSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError = true )] extern private static System.IntPtr SLStructure_o_TSLQuaternionFloatSplitStructureElement_o_SetProperty_o_OnValueReceived ( System.IntPtr _Instance, Ixvotix.BasicLab._TSLQuaternionValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLQuaternionFloatSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError = true )] extern private static void SLStructure_o_TSLQuaternionFloatSplitStructureElement_o_ClearProperty_o_OnValueReceived ( System.IntPtr _Instance );

                /// <summary>
                /// aOwner is the element that owns this dispatcher; _VCL_InitMembers passes this.
                /// </summary>
                public __t_VCL_OnValueReceived( object aOwner ) : base( aOwner )
                {
                }

                protected override void RegisterDelegate( System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLQuaternionValueNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
                {
                    SLStructure_o_TSLQuaternionFloatSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
                }

                protected override void ClearDelegate( System.IntPtr aVCLHandle )
                {
                    SLStructure_o_TSLQuaternionFloatSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
                }
            }

        }

    }

}

namespace Ixvotix.SignalLab
{
    #region + DOCUGEN(MACRO_DocTypedSplitStructure)

    /// <summary>
    ///   <p>Converts quaternion samples into separate streams.
    /// </summary>
    #endregion - DOCUGEN(MACRO_DocTypedSplitStructure)
    [System.ComponentModel.ToolboxItem(false)]
    public class QuaternionFloatSplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
    {
        /// <summary>
        /// Value is the managed handler chain and Dispatch the native dispatcher; Dispatch is null
        /// before _VCL_InitMembers and again after VCL_Int_ReleaseDelegates.
        /// </summary>
        Vcl.VclEventStorage< Ixvotix.BasicLab.QuaternionValueNotify, Ixvotix.SignalLab.LocalImports.QuaternionFloatSplitStructureElement.__t_VCL_OnValueReceived >	__m_VCL_OnValueReceived;
        public new event Ixvotix.BasicLab.QuaternionValueNotify ValueReceived
        {
            add
            {
                // Adding to a null chain yields value itself, and adding null leaves the chain
                // unchanged.
                __m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.QuaternionValueNotify) System.Delegate.Combine( __m_VCL_OnValueReceived.Value, value );
                // The complete chain is handed over; once the dispatcher has been released, this
                // line throws.
                __m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
            }

            remove
            {
                __m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.QuaternionValueNotify) System.Delegate.Remove( __m_VCL_OnValueReceived.Value, value );
                // After the last handler is removed, the dispatcher receives a null chain.
                __m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
            }
        }

        OpenWire.Proxy.SourcePin											__m_VCL_OutputPin;

        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            set
            {
                // The old proxy is kept so it can be disposed after the new one is in place.
                OpenWire.Proxy.SourcePin aOldPin = OutputPin;

                // The replacement is built from value and registered first, so a self-assignment
                // still reads an intact old pin.
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin ); ;
                // Passing the local by ref disposes only the old proxy and leaves the field on the
                // new one.
                Vcl.VclProperty.DisposeElement( ref aOldPin );
            }
            get
            {
                // The setter swaps in a new object, so a reference read earlier goes stale after
                // an assignment.
                return __m_VCL_OutputPin;
            }
        }

        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            // Mirrors registration: this class's pin is marked deleted before the base class
            // unregisters its own pins.
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
            base._VCL_UnRegisterPins();
        }

        void _VCL_InitMembers( Vcl.IVclContainer container, QuaternionFloatSplitStructureElement other )
        {
            __m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.QuaternionFloatSplitStructureElement.__t_VCL_OnValueReceived( this );
            if( other != null )
            {
                // The copy gets a proxy object of its own, built from other's OutputPin.
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            }
            else
            {
                // With no source element, the proxy starts with the name OutputPin and no source
                // pin.
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            }
        }

        public QuaternionFloatSplitStructureElement() : base()
        {
            _VCL_InitMembers( null, null );
        }

		public QuaternionFloatSplitStructureElement(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers( container, null );
        }

		public QuaternionFloatSplitStructureElement(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers( container, null );
        }

		public QuaternionFloatSplitStructureElement(Vcl.IVclContainer container, string property_name, QuaternionFloatSplitStructureElement other ) : base(container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public QuaternionFloatSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers( container, null );
        }

        public QuaternionFloatSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle, QuaternionFloatSplitStructureElement other ) : base(container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public QuaternionFloatSplitStructureElement(System.IntPtr handle ) : base (handle)
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Rechecks the native callback against the current chain before the base populates its
        /// state.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr Owner = Get_Own_Handle();
            // A zero handle skips the check, leaving only the base step.
            if( Owner != System.IntPtr.Zero )
            {
                __m_VCL_OnValueReceived.Dispatch.CheckReff( Owner, __m_VCL_OnValueReceived.Value );
            }
            base.VCL_PopulateFromStorage();
        }

        void VCL_Int_ReleaseDelegates()
        {
            System.IntPtr Owner = Get_Own_Handle();
            if( __m_VCL_OnValueReceived.Dispatch != null )
            {
                // The handle is read before disposal, so the clear still targets this element's
                // native instance.
                __m_VCL_OnValueReceived.Dispatch.ClearReff( Owner );
                // Nulling Dispatch turns a later call into a no-op.
                __m_VCL_OnValueReceived.Dispatch.Dispose(); __m_VCL_OnValueReceived.Dispatch = null;
            }
        }

        /// <summary>
        /// Passes false so that cleanup skips the step reserved for explicit disposal.
        /// </summary>
        ~QuaternionFloatSplitStructureElement()
        {
            Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // Only an explicit dispose releases delegates; the pin steps run either way.
            if( disposing )
                VCL_Int_ReleaseDelegates();
            // The pin goes through OWPinDispose before DisposeElement acts on the field by ref.
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );

            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

            base.__INT_Disposed( disposing );
        }

        static QuaternionFloatSplitStructureElement()
        {
            // Runs once, before first use of the type, and records the native-to-.NET name pair in
            // TGlobalMap.
            Vcl.TGlobalMap.RegisterVclName( "TSLQuaternionFloatSplitStructureElement", "Ixvotix.SignalLab.QuaternionFloatSplitStructureElement" );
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
