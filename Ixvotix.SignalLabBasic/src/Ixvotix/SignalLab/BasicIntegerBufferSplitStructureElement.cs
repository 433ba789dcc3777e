/*
 * Exposes one element of a split integer buffer as an OpenWire source pin and a ValueReceived
 * event carrying integer-buffer notifications, both mirrored onto a native object. Every
 * constructor sets up the event dispatcher and then the pin, copying the pin when another element
 * is supplied. Handler changes pass the whole combined delegate and the native handle to the
 * dispatcher. VCL_PopulateFromStorage re-checks that delegate once a handle is present. Disposal
 * releases the native callback, then the pin, then base state.
 */
using System;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// ToolboxItem(false) leaves the type out of the designer toolbox.
	/// </summary>
	[ System.ComponentModel.ToolboxItem( false )]
    public class BasicIntegerBufferSplitStructureElement : Ixvotix.SignalLab.BasicBufferSplitStructureElement
    {
        #region "VCL"

        #region "Properties"
        // SourcePin
        OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        /// <summary>
        /// Browsable and Visible serialization expose the pin in the property grid under OpenWire
        /// and persist it in generated designer code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Category ( "OpenWire")]
        [System.ComponentModel.Browsable( true )]
        public virtual OpenWire.Proxy.SourcePin	OutputPin
        {
            get { return __m_VCL_OutputPin; }
            // Saves the current pin in tmp, passes the field by reference to DisposeElement, and
            // builds a new pin from value under the name OutputPin. The new pin is registered
            // before the saved one is disposed, so a registered pin is always in place first.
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
        Vcl.VclEventStorage<Ixvotix.BasicLab.IntegerBufferNotify, Ixvotix.SignalLab.LocalImports.BasicIntegerBufferSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

        /// <summary>
        /// Value holds one multicast delegate for all handlers, and each add or remove sends that
        /// whole delegate to the dispatcher.
        /// </summary>
        public event Ixvotix.BasicLab.IntegerBufferNotify ValueReceived
        {
            add
            {
          		__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.IntegerBufferNotify) System.Delegate.Combine(__m_VCL_OnValueReceived.Value, value);
                // Dispatch is created by _VCL_InitMembers in every constructor, so it is set here;
                // Get_Own_Handle can still return zero at this point.
                __m_VCL_OnValueReceived.Dispatch.AddReff ( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );  
            }
            remove
            {
          		// Delegate.Remove returns null once the last handler is gone, and RemoveReff then
          		// gets null as the delegate.
          		__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.IntegerBufferNotify) System.Delegate.Remove(__m_VCL_OnValueReceived.Value, value);
                __m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
            }
        }
          
		#endregion "Properties"

		#region "Methods"
        /// <summary>
        /// Skipped while the handle is zero; once it is non-zero, CheckReff lets the dispatcher
        /// check the stored delegate before the base populates its own state.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr Handle = Get_Own_Handle();
            if( Handle != IntPtr.Zero )
                __m_VCL_OnValueReceived.Dispatch.CheckReff( Handle, __m_VCL_OnValueReceived.Value );

            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// Registers this class's pin ahead of the base's pins; _VCL_UnRegisterPins deletes it
        /// ahead of the base's as well.
        /// </summary>
        public override void _VCL_RegisterPins()
        {        
            Pin.OWPinRegister(__m_VCL_OutputPin);
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            Pin.OWPinDeleted(__m_VCL_OutputPin);
            base._VCL_UnRegisterPins();
        }
		#endregion "Methods"
		
        #region "Init"
		/// <summary>
		/// Runs after the base constructor in every constructor. It creates the dispatcher first
		/// because the event accessors dereference it without checking for null.
		/// </summary>
		private void _VCL_InitMembers ( Vcl.IVclContainer container, BasicIntegerBufferSplitStructureElement other )
		{
			// Init Events
            __m_VCL_OnValueReceived.Dispatch  = new Ixvotix.SignalLab.LocalImports.BasicIntegerBufferSplitStructureElement.__t_VCL_OnValueReceived ( this );

            // Copy case: the pin is built from other.OutputPin and registered, and the early
            // return skips the default pin.
            if (other != null)
            {
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin ( (Vcl.IPinContainer) this, "OutputPin", other.OutputPin );
                Pin.OWPinRegister(__m_VCL_OutputPin);
                return;
            }             

            // Default case: a fresh pin named OutputPin, registered like the copied one.
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin ( (Vcl.IPinContainer) this, "OutputPin" );
            Pin.OWPinRegister(__m_VCL_OutputPin);
		}

		#region "Constructors and Destructors"
		public BasicIntegerBufferSplitStructureElement ( ) : base ()
		{
			_VCL_InitMembers ( null, null );
		}

		public BasicIntegerBufferSplitStructureElement ( Vcl.IVclContainer container ) : base ( container )
		{
			_VCL_InitMembers ( container, null );
		}

        public BasicIntegerBufferSplitStructureElement ( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
		{
			_VCL_InitMembers ( container, null );
		}

        /// <summary>
        /// Copy constructor: the base takes its state from other, then _VCL_InitMembers copies the
        /// pin.
        /// </summary>
        public BasicIntegerBufferSplitStructureElement ( Vcl.IVclContainer container, string property_name, BasicIntegerBufferSplitStructureElement other ) : base ( container, property_name, other )
		{
			_VCL_InitMembers ( container, other );
		}

        public BasicIntegerBufferSplitStructureElement ( Vcl.IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
			_VCL_InitMembers ( container, null );
		}

        public BasicIntegerBufferSplitStructureElement ( Vcl.IVclContainer container, IntPtr handle, BasicIntegerBufferSplitStructureElement other ) : base ( container, handle, other )
		{
			_VCL_InitMembers ( container, other );
		}

        public BasicIntegerBufferSplitStructureElement ( IntPtr handle ) : base ( handle )
		{
			_VCL_InitMembers ( null, null );
		}  
		#endregion "Constructors"
		
		#endregion "Init"
		
        #region "Disposer"
        /// <summary>
        /// Clears the native callback for this handle, disposes the dispatcher and nulls it, so
        /// calling again does nothing.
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
        /// Passes false, so delegate release is skipped on this path while the pin is still
        /// released.
        /// </summary>
        ~BasicIntegerBufferSplitStructureElement ()
        {
            this.Dispose ( false );
        }

        /// <summary>
        /// Delegates are released only when disposing is true. The pin is unregistered through
        /// OWPinDispose and then released, and the base is disposed after this class's own members.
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
        /// Executes once before the type's first use and records the native class name against this
        /// .NET type name.
        /// </summary>
        static BasicIntegerBufferSplitStructureElement ()
        {
            Vcl.TGlobalMap.RegisterVclName ( "TSLBasicIntegerBufferSplitStructureElement", "Ixvotix.SignalLab.BasicIntegerBufferSplitStructureElement" );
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
        /// Same name as the public class but in a separate namespace, which the fully qualified
        /// references resolve. SetLastError lets a failed native call's error be read with
        /// Marshal.GetLastWin32Error.
        /// </summary>
        internal class BasicIntegerBufferSplitStructureElement
        {
            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
            public static extern IntPtr SLStructure_o_TSLBasicIntegerBufferSplitStructureElement_o_GetProperty_o_OutputPin( IntPtr _Instance );
                
            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
            public static extern void SLStructure_o_TSLBasicIntegerBufferSplitStructureElement_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );


            /// <summary>
            /// Dispatcher for integer-buffer notifications; its overrides only pass the handle,
            /// callback and instance pointer to the native setter, or the handle to the native
            /// clearer.
            /// </summary>
            internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLIntegerBufferNotify_EventHandler_
            {
                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
                static extern IntPtr SLStructure_o_TSLBasicIntegerBufferSplitStructureElement_o_SetProperty_o_OnValueReceived( IntPtr instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
                static extern void SLStructure_o_TSLBasicIntegerBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived( IntPtr instance );

				public __t_VCL_OnValueReceived ( object aOwner ) : base ( aOwner )
				{
				}
				
				protected override void RegisterDelegate ( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
				{
	                // The pointer returned by the native setter is not used.
	                SLStructure_o_TSLBasicIntegerBufferSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate ( IntPtr aVCLHandle )
				{
	                SLStructure_o_TSLBasicIntegerBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
				}
            }
        }
        #endregion "LocalImports"
}
