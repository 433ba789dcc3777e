/*
 * Exposes one element of a split block buffer as an OpenWire source pin and a ValueReceived event,
 * and mirrors both onto a native object. Every constructor builds the event dispatcher and the
 * pin. When another element is given, the pin is copied from it. Adding or removing a handler
 * passes the whole combined delegate, with the native handle, to the dispatcher;
 * VCL_PopulateFromStorage re-checks that delegate once a handle exists. Pin registration runs
 * before the base class's, and disposal releases the native callback, then the pin, then base
 * state.
 */
using System;
using OpenWire.Proxy;

namespace Ixvotix.SignalLab
{
	/// <summary>
	/// ToolboxItem(false) keeps the designer toolbox from listing this type.
	/// </summary>
	[ System.ComponentModel.ToolboxItem( false )]
    public class BlockBufferSplitStructureElement : Ixvotix.SignalLab.BasicBufferSplitStructureElement
    {
        #region "VCL"

        #region "Properties"
        // SourcePin
        OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        /// <summary>
        /// Visible serialization plus Browsable shows the pin in the property grid under the
        /// OpenWire category and writes it into designer-generated code.
        /// </summary>
        [System.ComponentModel.DesignerSerializationVisibility ( System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Category ( "OpenWire")]
        [System.ComponentModel.Browsable( true )]
        public virtual OpenWire.Proxy.SourcePin	OutputPin
        {
            get { return __m_VCL_OutputPin; }
            // Captures the current pin in tmp before the field goes by reference to
            // DisposeElement. It then builds a replacement pin from value, bound to this container
            // under the name OutputPin, and registers it. Only after that is the captured pin
            // disposed, so a registered pin exists before the old object is released.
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
        Vcl.VclEventStorage<Ixvotix.BasicLab.BlockBufferNotify, Ixvotix.SignalLab.LocalImports.BlockBufferSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

        /// <summary>
        /// Handlers are combined into one multicast delegate kept in the storage's Value, and the
        /// dispatcher always receives that whole delegate rather than the single handler being
        /// added or removed.
        /// </summary>
        public event Ixvotix.BasicLab.BlockBufferNotify ValueReceived
        {
            add
            {
          		__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.BlockBufferNotify) System.Delegate.Combine(__m_VCL_OnValueReceived.Value, value);
                // Dispatch is never null here because _VCL_InitMembers creates it in every
                // constructor; the handle from Get_Own_Handle can still be zero at this point.
                __m_VCL_OnValueReceived.Dispatch.AddReff ( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );  
            }
            remove
            {
          		// Removing the last handler makes Delegate.Remove return null, and that null is
          		// what RemoveReff receives.
          		__m_VCL_OnValueReceived.Value = (Ixvotix.BasicLab.BlockBufferNotify) System.Delegate.Remove(__m_VCL_OnValueReceived.Value, value);
                __m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
            }
        }
          
		#endregion "Properties"

		#region "Methods"
        /// <summary>
        /// Once a native handle exists, the stored delegate is offered again through CheckReff, so
        /// handlers attached while the handle was zero get checked before the base populates its
        /// own state.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr Handle = Get_Own_Handle();
            if( Handle != IntPtr.Zero )
                __m_VCL_OnValueReceived.Dispatch.CheckReff( Handle, __m_VCL_OnValueReceived.Value );

            base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// Registers this class's pin before the base registers its pins, the reverse of nothing
        /// special but matched by OWPinDeleted in _VCL_UnRegisterPins.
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
		/// Runs last in every constructor, after the base constructor. It creates the dispatcher
		/// owned by this instance first, because the event accessors dereference it.
		/// </summary>
		private void _VCL_InitMembers ( Vcl.IVclContainer container, BlockBufferSplitStructureElement other )
		{
			// Init Events
            __m_VCL_OnValueReceived.Dispatch  = new Ixvotix.SignalLab.LocalImports.BlockBufferSplitStructureElement.__t_VCL_OnValueReceived ( this );

            // Copy path: the new pin is built from the other element's OutputPin and registered,
            // and the early return skips creating a default pin.
            if (other != null)
            {
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin ( (Vcl.IPinContainer) this, "OutputPin", other.OutputPin );
                Pin.OWPinRegister(__m_VCL_OutputPin);
                return;
            }             

            // Default path: a fresh pin named OutputPin with nothing to copy from.
            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin ( (Vcl.IPinContainer) this, "OutputPin" );
            Pin.OWPinRegister(__m_VCL_OutputPin);
		}

		#region "Constructors and Destructors"
		public BlockBufferSplitStructureElement ( ) : base ()
		{
			_VCL_InitMembers ( null, null );
		}

		public BlockBufferSplitStructureElement ( Vcl.IVclContainer container ) : base ( container )
		{
			_VCL_InitMembers ( container, null );
		}

        public BlockBufferSplitStructureElement ( Vcl.IVclContainer container, string property_name ) : base ( container, property_name )
		{
			_VCL_InitMembers ( container, null );
		}

        /// <summary>
        /// Copy constructor: the base copies its own state from other, and _VCL_InitMembers copies
        /// the pin.
        /// </summary>
        public BlockBufferSplitStructureElement ( Vcl.IVclContainer container, string property_name, BlockBufferSplitStructureElement other ) : base ( container, property_name, other )
		{
			_VCL_InitMembers ( container, other );
		}

        public BlockBufferSplitStructureElement ( Vcl.IVclContainer container, IntPtr handle ) : base ( container, handle )
		{
			_VCL_InitMembers ( container, null );
		}

        public BlockBufferSplitStructureElement ( Vcl.IVclContainer container, IntPtr handle, BlockBufferSplitStructureElement other ) : base ( container, handle, other )
		{
			_VCL_InitMembers ( container, other );
		}

        public BlockBufferSplitStructureElement ( IntPtr handle ) : base ( handle )
		{
			_VCL_InitMembers ( null, null );
		}  
		#endregion "Constructors"
		
		#endregion "Init"
		
        #region "Disposer"
        /// <summary>
        /// Clears the native callback for this handle, disposes the dispatcher and sets it to null,
        /// so a second call finds null and does nothing.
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
        /// Passes false, so __INT_Disposed skips delegate release on this path but still disposes
        /// the pin.
        /// </summary>
        ~BlockBufferSplitStructureElement ()
        {
            this.Dispose ( false );
        }

        /// <summary>
        /// Order: managed delegates first, and only when disposing; then the pin goes through
        /// OWPinDispose and DisposeElement; base state is released last.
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
        /// Runs once, before the type is first used, and maps the native class name to this .NET
        /// type name in the global map.
        /// </summary>
        static BlockBufferSplitStructureElement ()
        {
            Vcl.TGlobalMap.RegisterVclName ( "TSLBlockBufferSplitStructureElement", "Ixvotix.SignalLab.BlockBufferSplitStructureElement" );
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
        /// Has the same name as the public class but lives in a separate namespace, which is why
        /// the public class refers to it only by fully qualified names. SetLastError lets
        /// Marshal.GetLastWin32Error report the error from a failed native call.
        /// </summary>
        internal class BlockBufferSplitStructureElement
        {
            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
            public static extern IntPtr SLStructure_o_TSLBlockBufferSplitStructureElement_o_GetProperty_o_OutputPin( IntPtr _Instance );
                
            [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
            public static extern void SLStructure_o_TSLBlockBufferSplitStructureElement_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );


            /// <summary>
            /// Event dispatcher on the block-buffer notify handler base. Its overrides only forward
            /// the handle, callback and instance pointer to the native setter, or the handle to the
            /// native clearer.
            /// </summary>
            internal class __t_VCL_OnValueReceived : Ixvotix.BasicLab._TSLBlockBufferNotify_EventHandler_
            {
                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
                static extern IntPtr SLStructure_o_TSLBlockBufferSplitStructureElement_o_SetProperty_o_OnValueReceived( IntPtr instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

                [System.Runtime.InteropServices.DllImport( "VSSignalLabBasicPkg260.bpl", SetLastError = true)]
                static extern void SLStructure_o_TSLBlockBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived( IntPtr instance );

				public __t_VCL_OnValueReceived ( object aOwner ) : base ( aOwner )
				{
				}
				
				/// <summary>
				/// The pointer returned by the native setter is discarded.
				/// </summary>
				protected override void RegisterDelegate ( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
				{
	                SLStructure_o_TSLBlockBufferSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate ( IntPtr aVCLHandle )
				{
	                SLStructure_o_TSLBlockBufferSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
				}
            }
        }
        #endregion "LocalImports"
}
