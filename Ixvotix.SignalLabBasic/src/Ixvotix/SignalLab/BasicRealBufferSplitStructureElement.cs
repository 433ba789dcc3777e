/*
 * Exposes one element of a split real-number buffer as an OpenWire source pin and a ValueReceived
 * event carrying real-buffer notifications, mirrored onto a native object. Constructors create the
 * event dispatcher and the pin, copying the pin from another element when one is passed. Handler
 * changes send the full combined delegate and the native handle to the dispatcher, and
 * VCL_PopulateFromStorage re-checks it once a handle is available. The real and float element
 * types derive from this class and reuse its pin, event and disposal unchanged.
 */
using System;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// ToolboxItem(false) hides the type from the designer toolbox.
	/// </summary>
	[System.ComponentModel.ToolboxItem( false )]
    public class BasicRealBufferSplitStructureElement : BasicBufferSplitStructureElement
    {
        #region "VCL"

        #region "Properties"
        // SourcePin
        OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        /// <summary>
        /// Browsable with Visible serialization puts the pin in the property grid under OpenWire
        /// and persists it in generated designer code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Category ( "OpenWire")]
        [System.ComponentModel.Browsable( true )]
        public virtual OpenWire.Proxy.SourcePin	OutputPin
        {
            get { return __m_VCL_OutputPin; }
            // The old pin is held in tmp while the field is passed by reference to DisposeElement.
            // A new pin is then built from value under the name OutputPin and registered. The held
            // pin is disposed last, so a registered replacement is in place first.
            set
            {
				OpenWire.Proxy.SourcePin tmp = OutputPin;
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin ( (Vcl.IPinContainer) this, "OutputPin", value );
                Pin.OWPinRegister(__m_VCL_OutputPin); 
				tmp.Dispose();
            }
        }

        // ValueReceived
        Vcl.VclEventStorage<Ixvotix.BasicLab.RealBufferNotify, Ixvotix.SignalLab.LocalImports.BasicRealBufferSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

        /// <summary>
        /// Every add or remove rebuilds the multicast delegate in Value and hands the whole result,
        /// not the single handler, to the dispatcher.
        /// </summary>
        public event Ixvotix.BasicLab.RealBufferNotify ValueReceived
        {
            add
            {
          		__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.RealBufferNotify) System.Delegate.Combine(__m_VCL_OnValueReceived.Value, value);
                // Relies on Dispatch having been created by _VCL_InitMembers; the handle passed
                // can be zero if no native object exists yet.
                __m_VCL_OnValueReceived.Dispatch.AddReff ( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );  
            }
            remove
            {
          		// When the last handler is removed, Delegate.Remove yields null, and RemoveReff is
          		// called with that null.
          		__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.RealBufferNotify) System.Delegate.Remove(__m_VCL_OnValueReceived.Value, value);
                __m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
            }
        }
          
		#endregion "Properties"

		#region "Methods"
        /// <summary>
        /// CheckReff runs only for a non-zero handle, letting handlers stored before the handle
        /// existed be checked against the native side ahead of the base's population step.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr Handle = Get_Own_Handle();
            if( Handle != IntPtr.Zero )
                __m_VCL_OnValueReceived.Dispatch.CheckReff( Handle, __m_VCL_OnValueReceived.Value );

            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// This class's pin is registered before the base registers its own pins.
        /// </summary>
        public override void _VCL_RegisterPins()
        {        
            Pin.OWPinRegister(__m_VCL_OutputPin);
            base._VCL_RegisterPins();
        }

        /// <summary>
        /// OWPinDeleted on this class's pin comes before the base unregisters its pins.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            Pin.OWPinDeleted(__m_VCL_OutputPin);
            base._VCL_UnRegisterPins();
        }
		#endregion "Methods"
		
        #region "Init"
		/// <summary>
		/// Called at the end of each constructor, after the base constructor. The dispatcher is
		/// created before anything else because the event accessors use it without a null check.
		/// </summary>
		private void _VCL_InitMembers ( Vcl.IVclContainer container, BasicRealBufferSplitStructureElement other )
		{
			// Init Events
            __m_VCL_OnValueReceived.Dispatch  = new Ixvotix.SignalLab.LocalImports.BasicRealBufferSplitStructureElement.__t_VCL_OnValueReceived ( this );

            // With a source element, the pin is built from other.OutputPin, registered, and the
            // method returns before a default pin would be made.
            if (other != null)
            {
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin ( (Vcl.IPinContainer) this, "OutputPin", other.OutputPin );
                Pin.OWPinRegister(__m_VCL_OutputPin);
                return;
            }             

            // No source element: a fresh OutputPin is created and registered.
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin ( (Vcl.IPinContainer) this, "OutputPin" );
            Pin.OWPinRegister(__m_VCL_OutputPin);
		}

		#region "Constructors and Destructors"
		public BasicRealBufferSplitStructureElement ( ) : base ()
		{
			_VCL_InitMembers ( null, null );
		}

		public BasicRealBufferSplitStructureElement ( Vcl.IVclContainer container ) : base ( container )
		{
			_VCL_InitMembers ( container, null );
		}

        public BasicRealBufferSplitStructureElement ( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
		{
			_VCL_InitMembers ( container, null );
		}

        /// <summary>
        /// Copying: the base constructor takes state from other, then _VCL_InitMembers copies the
        /// pin from it.
        /// </summary>
        public BasicRealBufferSplitStructureElement ( Vcl.IVclContainer container, string property_name, BasicRealBufferSplitStructureElement other ) : base ( container, property_name, other )
		{
			_VCL_InitMembers ( container, other );
		}

        public BasicRealBufferSplitStructureElement ( Vcl.IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
			_VCL_InitMembers ( container, null );
		}

        public BasicRealBufferSplitStructureElement ( Vcl.IVclContainer container, IntPtr handle, BasicRealBufferSplitStructureElement other ) : base ( container, handle, other )
		{
			_VCL_InitMembers ( container, other );
		}

        public BasicRealBufferSplitStructureElement ( IntPtr handle ) : base ( handle )
		{
			_VCL_InitMembers ( null, null );
		}  
		#endregion "Constructors"
		
		#endregion "Init"
		
        #region "Disposer"
        /// <summary>
        /// Clears the native callback for the current handle, disposes the dispatcher and nulls it;
        /// a repeated call sees null and skips all three steps.
        /// </summary>
        void VCL_Int_ReleaseDelegates()
        {
            IntPtr Handle = Get_Own_Handle();
            if( __m_VCL_OnValueReceived.Dispatch != null )
            {
                __m_VCL_OnValueReceived.Dispatch.ClearReff( Handle );
                __m_VCL_OnValueReceived.Dispatch.Dispose();
                __m_VCL_OnValueReceived.Dispatch = null;
            }
        }

        /// <summary>
        /// Passes false, so delegate release is skipped on this path, while the pin is still
        /// disposed.
        /// </summary>
        ~BasicRealBufferSplitStructureElement ()
        {
            this.Dispose ( false );
        }

        /// <summary>
        /// Delegates are released only when disposing is true. The pin is always unregistered
        /// through OWPinDispose and released, and the base is disposed after this class's members.
        /// </summary>
        protected override void __INT_Disposed ( bool disposing )  
        {
            if( disposing )
				VCL_Int_ReleaseDelegates ();
            
            Pin.OWPinDispose(__m_VCL_OutputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);

            base.__INT_Disposed ( disposing );
        }
        #endregion "Disposer"

        #endregion "VCL"
		        
        #region "Constructors"
        /// <summary>
        /// Runs once before first use of the type and maps the native class name to this .NET type
        /// name.
        /// </summary>
        static BasicRealBufferSplitStructureElement ()
        {
            Vcl.TGlobalMap.RegisterVclName ( "TSLBasicRealBufferSplitStructureElement", "Ixvotix.SignalLab.BasicRealBufferSplitStructureElement" );
        }

		#region "____ForceInit____"
		// This function is only reference so the linker doesn't cut out the class memebers
		public static void ____ForceInit____ ()
		{
		}
		#endregion "____ForceInit____"
		#endregion "Constructors"

    }
}

namespace Ixvotix.SignalLab.LocalImports
{
        #region "LocalImports"
        /// <summary>
        /// Same name as the public class in another namespace, so callers use the fully qualified
        /// name. SetLastError makes the native call's error code readable through
        /// Marshal.GetLastWin32Error.
        /// </summary>
        internal class BasicRealBufferSplitStructureElement
        {
            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
            public static extern IntPtr SLStructure_o_TSLBasicRealBufferSplitStructureElement_o_GetProperty_o_OutputPin( IntPtr _Instance );
                
            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
            public static extern void SLStructure_o_TSLBasicRealBufferSplitStructureElement_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );


            /// <summary>
            /// Dispatcher for real-buffer notifications; the overrides only pass the handle,
            /// callback and instance pointer to the native setter, or the handle to the native
            /// clearer.
            /// </summary>
            internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLRealBufferNotify_EventHandler_
            {
                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
                static extern IntPtr SLStructure_o_TSLBasicRealBufferSplitStructureElement_o_SetProperty_o_OnValueReceived( IntPtr instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
                static extern void SLStructure_o_TSLBasicRealBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived( IntPtr instance );

				public __t_VCL_OnValueReceived ( object aOwner ) : base ( aOwner )
				{
				}
				
				protected override void RegisterDelegate ( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
				{
	                // The pointer returned by the native setter is ignored.
	                SLStructure_o_TSLBasicRealBufferSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate ( IntPtr aVCLHandle )
				{
	                SLStructure_o_TSLBasicRealBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
				}
            }
        }
        #endregion "LocalImports"
}
