/*
 * Wraps a native split structure element, exposing one OpenWire source pin and a ValueReceived
 * event of type BooleanValueNotify to managed code. Every constructor calls _VCL_InitMembers after
 * the base constructor, which creates the event dispatcher and then builds and registers the pin.
 * Handler changes update a managed chain, and the whole chain is handed to the dispatcher together
 * with the native handle. The dispatcher's nested LocalImports type forwards that registration to
 * the native package. Explicit disposal also releases the native callback, while finalization
 * skips that step.
 */
namespace Ixvotix
{
namespace SignalLab
{
	[global::System.ComponentModel.ToolboxItem(false)]
	public class BooleanSplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
	{
		static BooleanSplitStructureElement()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TSLBooleanSplitStructureElement", "Ixvotix.SignalLab.BooleanSplitStructureElement" );

		}

		/// <summary>
		/// Has no body; calling any static member forces the static constructor above to run, so
		/// the name registration can be triggered without creating an instance.
		/// </summary>
		public static void ____ForceInit____()
		{

		}

		/// <summary>
		/// With a non-zero handle, the dispatcher receives that handle and the handler chain
		/// collected so far, before the base class populates; with a zero handle only the base
		/// runs.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
		  	global::System.IntPtr hHandle = this.Get_Own_Handle();
			if( hHandle != global::System.IntPtr.Zero )
			{
				__m_VCL_OnValueReceived.Dispatch.CheckReff( hHandle, __m_VCL_OnValueReceived.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		[global::System.ComponentModel.Browsable( true )]
		[global::System.ComponentModel.DesignerSerializationVisibility( global::System.ComponentModel.DesignerSerializationVisibility.Visible )]
		[global::System.ComponentModel.Category("OpenWire")]
		public virtual global::OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			// The old pin is kept in a local so that it is disposed only after the replacement,
			// built from the assigned value, has been registered.
			set
			{
			    global::OpenWire.Proxy.SourcePin temp = OutputPin;
			    global::Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				temp.Dispose();
			}
		} // OutputPin
		private global::OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

		/// <summary>
		/// Holds the managed handler chain (Value) and the dispatcher (Dispatch); Dispatch is set
		/// by _VCL_InitMembers and cleared by VCL_Int_ReleaseDelegates.
		/// </summary>
		private global::Vcl.VclEventStorage<Ixvotix.BasicLab.BooleanValueNotify, Ixvotix.SignalLab.LocalImports.BooleanSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;
		public event global::Ixvotix.BasicLab.BooleanValueNotify ValueReceived
		{
			add
			{
				// The ref local makes the combined chain land in the field itself; the dispatcher
				// then receives the whole chain, not just the handler being added.
				ref global::Vcl.VclEventStorage<Ixvotix.BasicLab.BooleanValueNotify, Ixvotix.SignalLab.LocalImports.BooleanSplitStructureElement.__t_VCL_OnValueReceived> temp = ref __m_VCL_OnValueReceived;
				temp.Value = (Ixvotix.BasicLab.BooleanValueNotify)global::System.Delegate.Combine( temp.Value, value );
				__m_VCL_OnValueReceived.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
			remove
			{
				ref global::Vcl.VclEventStorage<Ixvotix.BasicLab.BooleanValueNotify, Ixvotix.SignalLab.LocalImports.BooleanSplitStructureElement.__t_VCL_OnValueReceived> temp = ref __m_VCL_OnValueReceived;
				// Removing a handler that is absent leaves the chain unchanged, and removing the
				// last one yields null, which is what RemoveReff then receives.
				temp.Value = (Ixvotix.BasicLab.BooleanValueNotify)global::System.Delegate.Remove( temp.Value, value );
				__m_VCL_OnValueReceived.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
		} // ValueReceived

		/// <summary>
		/// Pairs with _VCL_UnRegisterPins: this element's pin is registered before the base's pins
		/// and deleted before them.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			base._VCL_UnRegisterPins();
		}
		/// <summary>
		/// The dispatcher is created first because add, remove and VCL_PopulateFromStorage
		/// dereference it. With other, the pin is built from other's OutputPin; otherwise a fresh
		/// pin is made, and either way it is registered at once.
		/// </summary>
		private void _VCL_InitMembers( global::Vcl.IVclContainer container, BooleanSplitStructureElement other )
		{
			__m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.BooleanSplitStructureElement.__t_VCL_OnValueReceived( this );
			if( other != null )
			{
				__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin" );
				global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}
		public BooleanSplitStructureElement() 
		{
			_VCL_InitMembers( null, null );

		}
		public BooleanSplitStructureElement(global::Vcl.IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public BooleanSplitStructureElement(global::Vcl.IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public BooleanSplitStructureElement(global::Vcl.IVclContainer container, string property_name, BooleanSplitStructureElement other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public BooleanSplitStructureElement(global::Vcl.IVclContainer container, global::System.IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public BooleanSplitStructureElement(global::Vcl.IVclContainer container, global::System.IntPtr handle, BooleanSplitStructureElement other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public BooleanSplitStructureElement(global::System.IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// Setting Dispatch to null after disposing it makes a second call do nothing.
		/// </summary>
		private void VCL_Int_ReleaseDelegates()
		{
		  	global::System.IntPtr hHandle = this.Get_Own_Handle();
			if( __m_VCL_OnValueReceived.Dispatch != null )
			{
				__m_VCL_OnValueReceived.Dispatch.ClearReff( hHandle );
				__m_VCL_OnValueReceived.Dispatch.Dispose();
				__m_VCL_OnValueReceived.Dispatch = null;
			}
		}
		~BooleanSplitStructureElement()
		{
			this.Dispose(false);
		}
        /// <summary>
        /// Native callbacks are released only when disposing is true; the pin is disposed on both
        /// paths, and the base class runs last.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            if (disposing)
            {
                VCL_Int_ReleaseDelegates();
            }

            global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			global::Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

			base.__INT_Disposed(disposing);
        }

	} // BooleanSplitStructureElement
} // SignalLab
namespace SignalLab
{ 
	namespace LocalImports
	{
		/// <summary>
		/// Entry points of the native package; SetLastError=true keeps each call's native error
		/// code readable through Marshal.GetLastWin32Error.
		/// </summary>
		class BooleanSplitStructureElement
		{
			[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLBooleanSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError=true)]
			unsafe public static extern System.IntPtr SLStructure_o_TSLBooleanSplitStructureElement_o_GetProperty_o_OutputPin(System.IntPtr _Instance)		/* Function */;

			[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLBooleanSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError=true)]
			unsafe public static extern void SLStructure_o_TSLBooleanSplitStructureElement_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value)		/* Function */;

			/// <summary>
			/// Supplies the two native calls the inherited handler base needs: one installs a
			/// callback for a handle, the other clears it.
			/// </summary>
			internal class __t_VCL_OnValueReceived : global::Ixvotix.BasicLab._TSLBooleanValueNotify_EventHandler_
			{
				[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLBooleanSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError=true)]
				unsafe private static extern System.IntPtr SLStructure_o_TSLBooleanSplitStructureElement_o_SetProperty_o_OnValueReceived(System.IntPtr _Instance, Ixvotix.BasicLab._TSLBooleanValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance)		/* Function */;

				[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLBooleanSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError=true)]
				unsafe private static extern void SLStructure_o_TSLBooleanSplitStructureElement_o_ClearProperty_o_OnValueReceived(System.IntPtr _Instance)		/* Function */;

				public __t_VCL_OnValueReceived( object aOwner ) : base( aOwner ) {}

				/// <summary>
				/// Native code receives only a function pointer for aDelegate, so the delegate must
				/// stay referenced while it is installed; the pointer the setter returns is
				/// discarded.
				/// </summary>
				protected override void RegisterDelegate( global::System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLBooleanValueNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance )
				{
					SLStructure_o_TSLBooleanSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate( global::System.IntPtr aVCLHandle )
				{
					SLStructure_o_TSLBooleanSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
				}
			}; // __t_VCL_OnValueReceived

		}; // BooleanSplitStructureElement
	}
} // SignalLab
} // Ixvotix
