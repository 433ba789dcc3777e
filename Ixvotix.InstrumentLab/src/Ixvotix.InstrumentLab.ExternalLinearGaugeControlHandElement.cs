/*
 * Wraps a native linear gauge hand that the user can move, and adds a Change event, an OpenWire
 * state pin and a Hand sub-element on top of the Value storage kept by the base class. Every
 * public constructor runs _VCL_InitializeDefaults. It loads the native package, opens the native
 * instance, lets the base set up, then creates the change dispatcher, the pin and Hand. Change
 * handlers are kept as a managed delegate chain and mirrored to the native side through the
 * dispatcher, keyed by the handle. VCL_PopulateFromStorage binds that chain again once a handle
 * exists. Disposal releases delegates (explicit dispose only), then the pin, then Hand, then the
 * base.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Windows.Forms;
using Microsoft.Win32;
using OpenWire;
using Ixvotix;
using Ixvotix.BasicLab;

namespace Ixvotix.InstrumentLab
{
    [ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.InstrumentLab.ExternalLinearGaugeControlHandElement.bmp" )]
    [ToolboxItem( false )]
    [Description( "Component element drawing external user controllable data linear gauge hand." )]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    public class ExternalLinearGaugeControlHandElement : BasicExternalLinearGaugeHandElement
    {
        /// <summary>
        /// Runs once, before the type is first used, and maps the native class name to this managed
        /// type name.
        /// </summary>
        static ExternalLinearGaugeControlHandElement()
        {
            Vcl.TGlobalMap.RegisterVclName("TILExternalLinearGaugeControlHandElement", "Ixvotix.InstrumentLab.ExternalLinearGaugeControlHandElement");
        }

        /// <summary>
        /// Has no body. Calling it forces the static constructor above to run; new hides the base
        /// class method of the same name.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

        /// <summary>
        /// Value holds the managed handler chain and Dispatch holds the object that forwards it to
        /// the native side. Dispatch stays null until _VCL_InitializeDefaults.
        /// </summary>
        Vcl.VclEventStorage<Ixvotix.BasicLab.RealRangedNotifyEvent, LocalImports.ExternalLinearGaugeControlHandElement.__t_VCL_OnChange> __m_VCL_OnChange;
        [System.ComponentModel.Description("Occurs when the position of the hand has been changed.")]
        public event Ixvotix.BasicLab.RealRangedNotifyEvent Change
        {
            // Each change to the managed delegate chain is mirrored to the native dispatcher,
            // keyed by the current handle.
            add
            {
                // The field is taken by ref so that the Value assignment below lands in the field
                // itself.
                ref Vcl.VclEventStorage<Ixvotix.BasicLab.RealRangedNotifyEvent, LocalImports.ExternalLinearGaugeControlHandElement.__t_VCL_OnChange> sys = ref __m_VCL_OnChange;
                // The whole chain is passed on, not just the new handler. For example, adding A
                // and then B passes A, then A+B. If no handle exists yet, AddReff gets
                // IntPtr.Zero.
                sys.Value = ( Ixvotix.BasicLab.RealRangedNotifyEvent )System.Delegate.Combine( sys.Value, value );
                ( ( Vcl._VCLBasicEventHandler_< Ixvotix.BasicLab.RealRangedNotifyEvent > )__m_VCL_OnChange.Dispatch).AddReff( this.Get_Own_Handle(), __m_VCL_OnChange.Value ); 
            }

            remove
            {
                ref Vcl.VclEventStorage<Ixvotix.BasicLab.RealRangedNotifyEvent, LocalImports.ExternalLinearGaugeControlHandElement.__t_VCL_OnChange> sys1 = ref __m_VCL_OnChange;
                // Removing the last handler leaves Value null, and RemoveReff then gets null as
                // the chain.
                sys1.Value = ( Ixvotix.BasicLab.RealRangedNotifyEvent )System.Delegate.Remove( sys1.Value, value );
                ( ( Vcl._VCLBasicEventHandler_< Ixvotix.BasicLab.RealRangedNotifyEvent > )__m_VCL_OnChange.Dispatch).RemoveReff( this.Get_Own_Handle(), __m_VCL_OnChange.Value );
            }
        }

        /// <summary>
        /// Handlers added while the handle was zero are passed again here with the real handle.
        /// This runs before the base restores the stored Value.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            var handle = Get_Own_Handle();
            if (handle != IntPtr.Zero)
            {
                ( ( Vcl._VCLBasicEventHandler_< Ixvotix.BasicLab.RealRangedNotifyEvent > )__m_VCL_OnChange.Dispatch).CheckReff( handle, __m_VCL_OnChange.Value ); 
            }

            base.VCL_PopulateFromStorage();
        }
        /// <summary>
        /// Replaced, never mutated, by both the StatePin setter and _VCL_InitializeDefaults.
        /// </summary>
        OpenWire.Proxy.StatePin __m_VCL_StatePin;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.Description("The real or ranged real state pin of the component.")]
		[System.ComponentModel.Browsable(true)]
		public virtual OpenWire.Proxy.StatePin StatePin
		{
			get { return __m_VCL_StatePin; }
			set
			{
				// The previous pin is held in tempValue until the new pin has been created from
				// value and registered, and is disposed after that.
				var tempValue = StatePin; 
				// The new pin is built from this owner, the name "StatePin" and the assigned pin.
				__m_VCL_StatePin = new OpenWire.Proxy.StatePin( this, "StatePin", value ); 
				// The new pin is registered before the old one is disposed, so a registered pin
				// exists throughout.
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_StatePin ); 
				tempValue.Dispose();
			}
		}
        /// <summary>
        /// Set by _VCL_InitializeDefaults and replaced by the Hand setter; disposed in
        /// __INT_Disposed.
        /// </summary>
        ControlLinearGaugeHand __m_VCL_Hand;
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("Specifies the Gauge Hand properties.")]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Editor( "Ixvotix.Design.InstrumentLab.LocalPropertyEditor, Ixvotix.InstrumentLab.Design", typeof( System.Drawing.Design.UITypeEditor ) )]
		public virtual ControlLinearGaugeHand Hand
		{
			get { return __m_VCL_Hand; }
			// As with Range, the assigned object is only copied from and is disposed afterwards.
			set { var tempExpression1 = __m_VCL_Hand; Remove_VCL_Child( __m_VCL_Hand ); __m_VCL_Hand = new ControlLinearGaugeHand( this, "Hand", value ); Vcl.VclProperty.DisposeElement(ref tempExpression1);; value.Dispose(); }
		}
        public override void _VCL_RegisterPins()
        {
			// The state pin is registered before the base pins, and unregistered in the same order
			// in _VCL_UnRegisterPins.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_StatePin ); 
			base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
			// The pin is marked deleted before the base unregisters its own pins.
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_StatePin ); 
			base._VCL_UnRegisterPins();
        }

        public override void VCL_DestroyIntStorage()
        {
            // Hand holds its own temporary storage, which is cleared before the base storage.
            __m_VCL_Hand.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }       

        /// <summary>
        /// Example: inside the root constructor m_InUpdate is 1, so nothing happens. Called later
        /// with m_InUpdate 0 and FromAddRange false, it re-initializes and then drops temporary
        /// storage.
        /// </summary>
        public override void MakeVCLInstance(bool FromAddRange)
        {
            // Skipped while a constructor holds m_InUpdate, because the constructor is already
            // initializing. Storage is kept when called from AddRange.
            if( m_InUpdate == 0 )
            {
                // Opened is false, so OpenVcl runs again and the dispatcher, pin and Hand are all
                // recreated.
                _VCL_InitializeDefaults( false, false );

                if( !FromAddRange )
                    VCL_DestroyIntStorage();
            }
        }

		/// <summary>
		/// Passes from_default true to the base and initializes with FormInitSection false.
		/// </summary>
		public ExternalLinearGaugeControlHandElement() : base(null, (System.ComponentModel.IComponent)null, true) { _VCL_InitializeDefaults(false, false); }
        public ExternalLinearGaugeControlHandElement(System.ComponentModel.IComponent root) : base(null, root, false) 
        {
			// While m_InUpdate is 1, the OpenVcl argument m_FromDesignMode || m_InUpdate == 0
			// reduces to m_FromDesignMode, and MakeVCLInstance does nothing.
			m_InUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InUpdate--;
        }

        /// <summary>
        /// The FormInitSection flag is passed straight through; m_InUpdate is left unchanged.
        /// </summary>
        public ExternalLinearGaugeControlHandElement(bool FormInitSection) : base(null, (System.ComponentModel.IComponent)null, false) { _VCL_InitializeDefaults(FormInitSection, false); }
        public ExternalLinearGaugeControlHandElement(System.ComponentModel.IComponent root, bool FormInitSection) : base(null, root, false) 
        {
			// Here m_InLayerUpdate is raised instead of m_InUpdate, and root != null, not the
			// FormInitSection parameter, decides the flag.
			m_InLayerUpdate++;
			_VCL_InitializeDefaults(root != null, false);
			m_InLayerUpdate--;
        }

        /// <summary>
        /// Does no initialization of its own and only forwards to the base.
        /// </summary>
        protected ExternalLinearGaugeControlHandElement( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root , bool from_default ) : base( container, root , from_default )
        {
        }

        private static IntPtr _LoadVCLLibrary_()
        {
            // The returned handle is discarded by its only caller; only the loading side effect
            // matters.
            return  Package.Get_Package();
        }

        /// <summary>
        /// Opened true skips OpenVcl. This method always passes true to the base, which marks the
        /// instance as already opened.
        /// </summary>
        protected  void _VCL_InitializeDefaults( bool FormInitSection, bool Opened)
        {
            // Loads the native package before OpenVcl, since every later call goes through its
            // exports.
            _LoadVCLLibrary_();

			// Example: with m_InUpdate 0 the fourth argument is true; during the root or container
			// constructors it equals m_FromDesignMode.
			if( !Opened )
                OpenVcl( "TILExternalLinearGaugeControlHandElement", FormInitSection, m_FromDesignMode || m_InUpdate == 0, true );

            base._VCL_InitializeDefaults( FormInitSection, true );

			// The dispatcher is created after the base has set up, and before any handler can be
			// added through Change.
			__m_VCL_OnChange.Dispatch = new LocalImports.ExternalLinearGaugeControlHandElement.__t_VCL_OnChange( this );
			// Disposes any earlier pin so that re-initializing through MakeVCLInstance does not
			// leave a stale registered pin.
			Vcl.VclProperty.DisposeElement(ref __m_VCL_StatePin);
			
			// The new pin is built without a source pin, unlike the setter.
			__m_VCL_StatePin = new OpenWire.Proxy.StatePin( this, "StatePin" ); 
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_StatePin ); 
			// The old Hand is removed as a child and disposed only after its replacement exists.
			var tempExpression1 = __m_VCL_Hand; Remove_VCL_Child( __m_VCL_Hand ); __m_VCL_Hand = new ControlLinearGaugeHand( this, "Hand" ); Vcl.VclProperty.DisposeElement(ref tempExpression1);;
        }

        private void VCL_Int_ReleaseDelegates()
        {
            // Read before the null check; ClearReff needs it to drop the native callback for this
            // handle.
            var handle = Get_Own_Handle();
            // The null check makes this safe to run twice: it runs from VCL_ReleaseDelegates and
            // again from disposal.
            if( __m_VCL_OnChange.Dispatch != null )
            {
                ( ( Vcl._VCLBasicEventHandler_< Ixvotix.BasicLab.RealRangedNotifyEvent > )__m_VCL_OnChange.Dispatch).ClearReff( handle ); 
				( ( Vcl.BasicDisposable )__m_VCL_OnChange.Dispatch).Dispose(); 
				// Cleared so a second release call is a no-op.
				__m_VCL_OnChange.Dispatch = null;
			};

        }
        protected override void VCL_ReleaseDelegates()
        {
            // This class's delegates are released before the base releases its own.
            VCL_Int_ReleaseDelegates();
            base.VCL_ReleaseDelegates();
        }
        ~ExternalLinearGaugeControlHandElement()
        {
			// Passing false marks the finalizer path, in which __INT_Disposed skips the delegate
			// release.
			Dispose(false);
        }

        /// <summary>
        /// Order: delegates (explicit dispose only), then the pin, then Hand, then the base.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            // Delegates are released only on explicit dispose. In the finalizer path, the
            // dispatcher may already have been finalized.
            if (disposing)
            {

                VCL_Int_ReleaseDelegates();

            }

			// The pin is unhooked from OpenWire before its element is disposed.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_StatePin ); 

			Vcl.VclProperty.DisposeElement(ref __m_VCL_StatePin);
            Vcl.VclProperty.DisposeElement(ref __m_VCL_Hand);

            base.__INT_Disposed( disposing );
        }
    }
}

namespace Ixvotix.InstrumentLab.LocalImports
{
    /// <summary>
    /// P/Invoke entry points into the native package. SetLastError lets Marshal.GetLastWin32Error
    /// read the native error after each call. StatePin and Hand cross the boundary as raw handles.
    /// </summary>
    internal class ExternalLinearGaugeControlHandElement
    {
        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_GetProperty_o_StatePin", SetLastError = true)]
        public static extern System.IntPtr ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_GetProperty_o_StatePin(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_SetProperty_o_StatePin", SetLastError = true)]
        public static extern void ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_SetProperty_o_StatePin(System.IntPtr _Instance, System.IntPtr _Value);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_GetProperty_o_Hand", SetLastError = true)]
        public static extern System.IntPtr ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_GetProperty_o_Hand(System.IntPtr _Instance);

        [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_SetProperty_o_Hand", SetLastError = true)]
        public static extern void ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_SetProperty_o_Hand(System.IntPtr _Instance, System.IntPtr _Value);


        /// <summary>
        /// Connects the generic event handler base to this element's native OnChange slot; the base
        /// decides when to register or clear.
        /// </summary>
        internal class __t_VCL_OnChange : Ixvotix.BasicLab._TSLRealRangedNotifyEvent_EventHandler_
        {
            [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_SetProperty_o_OnChange", SetLastError = true)]
            private static extern IntPtr ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_SetProperty_o_OnChange( IntPtr _Instance, CallbackDelegateType CallbackFunc, IntPtr CallbackInstance );

            [System.Runtime.InteropServices.DllImport("VSInstrumentLabPkg260.bpl", EntryPoint = "ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_ClearProperty_o_OnChange", SetLastError = true)]
            private static extern void ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_ClearProperty_o_OnChange( IntPtr _Instance );

            /// <summary>
            /// The owner is handed to the base handler; the element passes itself.
            /// </summary>
            public __t_VCL_OnChange( object aOwner ): base( aOwner ) {}

            protected override void RegisterDelegate( IntPtr aVCLHandle, CallbackDelegateType aDelegate, IntPtr aInstance )
            {
                // The IntPtr returned by the native setter is discarded.
                ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_SetProperty_o_OnChange( aVCLHandle, aDelegate, aInstance );
            }

            protected override void ClearDelegate( IntPtr aVCLHandle )
            {
                // Clears whatever callback is bound to this handle.
                ILLinearGauge_o_TILExternalLinearGaugeControlHandElement_o_ClearProperty_o_OnChange( aVCLHandle );
            }
        }
    }
}
