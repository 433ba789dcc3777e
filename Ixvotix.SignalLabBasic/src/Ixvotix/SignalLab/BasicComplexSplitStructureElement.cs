/*
 * Wraps a native split element for complex samples in a .NET class. The nested LocalImports class
 * holds the native entry points, and its __t_VCL_OnValueReceived dispatcher routes callback
 * registration and clearing to them. The public class keeps the managed delegate chain for
 * ValueReceived and passes the whole chain to that dispatcher, together with the element's own
 * handle, whenever a handler is added or removed. It owns one OutputPin proxy, which it creates,
 * replaces, registers and disposes. Every constructor runs the base constructor and then
 * _VCL_InitMembers, which must finish before any subscription because add and remove dereference
 * the dispatcher.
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
        internal unsafe class BasicComplexSplitStructureElement
        {
            /// <summary>
            /// Every entry point takes the native instance pointer first; SetLastError lets the
            /// caller read the native error code afterwards through Marshal.GetLastWin32Error.
            /// </summary>
            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicComplexSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError = true )] extern public static System.IntPtr SLStructure_o_TSLBasicComplexSplitStructureElement_o_GetProperty_o_OutputPin ( System.IntPtr _Instance );

            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicComplexSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError = true )] extern public static void SLStructure_o_TSLBasicComplexSplitStructureElement_o_SetProperty_o_OutputPin ( System.IntPtr _Instance, System.IntPtr _Value );

            internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLComplexValueNotify_EventHandler_
            {
                /// <summary>
                /// The callback delegate is marshalled as a function pointer, so it has to stay
                /// reachable on the managed side for as long as native code may call it.
                /// </summary>
                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicComplexSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError = true )] extern private static System.IntPtr SLStructure_o_TSLBasicComplexSplitStructureElement_o_SetProperty_o_OnValueReceived ( System.IntPtr _Instance, Ixvotix.BasicLab._TSLComplexValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance );

                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", EntryPoint = "SLStructure_o_TSLBasicComplexSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError = true )] extern private static void SLStructure_o_TSLBasicComplexSplitStructureElement_o_ClearProperty_o_OnValueReceived ( System.IntPtr _Instance );

                public __t_VCL_OnValueReceived( object aOwner ) : base( aOwner )
                {
                }

                protected override void RegisterDelegate( System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLComplexValueNotify_EventHandler_.CallbackDelegateType aDelegate, System.IntPtr aInstance )
                {
                    SLStructure_o_TSLBasicComplexSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
                }

                protected override void ClearDelegate( System.IntPtr aVCLHandle )
                {
                    SLStructure_o_TSLBasicComplexSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
                }
            }

        }

    }

}

namespace Ixvotix.SignalLab
{
    #region + DOCUGEN(MACRO_DocTypedSplitStructure)

    /// <summary>
    ///   <p>Converts complex samples into separate streams.
    /// </summary>
    #endregion - DOCUGEN(MACRO_DocTypedSplitStructure)
    [System.ComponentModel.ToolboxItem(false)]
    public class BasicComplexSplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
    {
        /// <summary>
        /// Value holds the managed handler chain and Dispatch the native dispatcher. Dispatch is
        /// created in _VCL_InitMembers and set to null in VCL_Int_ReleaseDelegates.
        /// </summary>
        Vcl.VclEventStorage<Ixvotix.BasicLab.ComplexValueNotify, Ixvotix.SignalLab.LocalImports.BasicComplexSplitStructureElement.__t_VCL_OnValueReceived>	__m_VCL_OnValueReceived;
        /// <summary>
        /// Hides the inherited ValueReceived with a complex-typed event whose handlers are
        /// forwarded to the native element.
        /// </summary>
        public new event Ixvotix.BasicLab.ComplexValueNotify ValueReceived
        {
            add
            {
                // Combining with a null Value yields value itself, and a null value leaves the
                // chain as it was.
                __m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.ComplexValueNotify) System.Delegate.Combine( __m_VCL_OnValueReceived.Value, value );
                // The dispatcher receives the full combined chain, not only the new handler; after
                // disposal Dispatch is null, so subscribing then throws.
                __m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
            }

            remove
            {
                // Delegate.Remove drops the last occurrence of value. Removing the final handler
                // leaves Value null, and removing one that was never added changes nothing.
                __m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.ComplexValueNotify) System.Delegate.Remove( __m_VCL_OnValueReceived.Value, value );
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
                // The current proxy is held aside so that it is disposed only once its replacement
                // exists.
                OpenWire.Proxy.SourcePin aOldPin = OutputPin;

                // The new proxy is built from value and registered before the old one is disposed,
                // so assigning the current pin to itself still reads an intact pin.
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin ); ;
                // DisposeElement gets the local by ref, so only the old proxy is disposed and the
                // field keeps the new one.
                Vcl.VclProperty.DisposeElement( ref aOldPin );
            }
            get
            {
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
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
            base._VCL_UnRegisterPins();
        }

        void _VCL_InitMembers( Vcl.IVclContainer container, BasicComplexSplitStructureElement other )
        {
            // The dispatcher comes first so that the event accessors can run as soon as
            // construction ends.
            __m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.BasicComplexSplitStructureElement.__t_VCL_OnValueReceived( this );
            if( other != null )
            {
                // With a source element, the new proxy is built from other's OutputPin, and this
                // element gets a proxy object of its own.
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            }
            else
            {
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            }
        }

        public BasicComplexSplitStructureElement() : base()
        {
            _VCL_InitMembers( null, null );
        }

		public BasicComplexSplitStructureElement(Vcl.IVclContainer container) : base(container)
        {
            _VCL_InitMembers( container, null );
        }

		public BasicComplexSplitStructureElement(Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers( container, null );
        }

		public BasicComplexSplitStructureElement(Vcl.IVclContainer container, string property_name, BasicComplexSplitStructureElement other ) : base(container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public BasicComplexSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers( container, null );
        }

        public BasicComplexSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle, BasicComplexSplitStructureElement other ) : base(container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public BasicComplexSplitStructureElement(System.IntPtr handle ) : base (handle)
        {
            _VCL_InitMembers( null, null );
        }

        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr Owner = Get_Own_Handle();
            // With a zero handle there is nothing to check the delegate chain against, so only the
            // base step runs.
            if( Owner != System.IntPtr.Zero )
            {
                __m_VCL_OnValueReceived.Dispatch.CheckReff( Owner, __m_VCL_OnValueReceived.Value );
            }
            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// The null check makes a second call a no-op, because the block sets Dispatch to null
        /// after disposing it.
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

        ~BasicComplexSplitStructureElement()
        {
            Dispose( false );
        }

        /// <summary>
        /// Delegates are released only on an explicit dispose, not from the finalizer. Pin cleanup
        /// runs on both paths, and the base class is cleaned up last.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            if( disposing )
                VCL_Int_ReleaseDelegates();
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );

            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

            base.__INT_Disposed( disposing );
        }

        static BasicComplexSplitStructureElement()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLBasicComplexSplitStructureElement", "Ixvotix.SignalLab.BasicComplexSplitStructureElement" );
        }

        /// <summary>
        /// Calling this empty static method triggers the static constructor, so the name mapping is
        /// registered before any instance exists. The new modifier hides the base method of the
        /// same name.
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
