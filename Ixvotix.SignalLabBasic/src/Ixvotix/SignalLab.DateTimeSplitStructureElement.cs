/*
 * Wraps a native split structure element with one OpenWire source pin and a ValueReceived event of
 * type DateTimeValueNotify. Each constructor lets the base constructor run and then calls
 * _VCL_InitMembers to create the dispatcher and to create and register the pin. Adding or removing
 * a handler rebuilds a managed delegate chain and passes all of it, with the native handle, to a
 * dispatcher. That dispatcher's LocalImports class installs or clears the callback in the native
 * package. The native callback is released only on explicit disposal; the pin is released on every
 * disposal path.
 */
namespace Ixvotix
{
namespace SignalLab
{
	[global::System.ComponentModel.ToolboxItem(false)]
	public class DateTimeSplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
	{
		static DateTimeSplitStructureElement()
		{
			global::Vcl.TGlobalMap.RegisterVclName( "TSLDateTimeSplitStructureElement", "Ixvotix.SignalLab.DateTimeSplitStructureElement" );

		}

		/// <summary>
		/// An empty static method whose only effect is to run the static constructor, and with it
		/// the name registration, if that has not happened yet.
		/// </summary>
		public static void ____ForceInit____()
		{

		}

		/// <summary>
		/// The CheckReff step needs a real native object, so it runs only when the handle is
		/// non-zero; it gets the current handler chain before the base class populates.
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
			// The previous pin is saved first and disposed last, after the new pin wrapping the
			// assigned value exists and is registered.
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
		/// Pairs the managed delegate chain (Value) with its dispatcher (Dispatch), which exists
		/// from _VCL_InitMembers until VCL_Int_ReleaseDelegates sets it to null.
		/// </summary>
		private global::Vcl.VclEventStorage<Ixvotix.BasicLab.DateTimeValueNotify, Ixvotix.SignalLab.LocalImports.DateTimeSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;
		public event global::Ixvotix.BasicLab.DateTimeValueNotify ValueReceived
		{
			add
			{
				// Writing through a ref local updates the stored chain in place, and AddReff is
				// then given the full combined chain.
				ref global::Vcl.VclEventStorage<Ixvotix.BasicLab.DateTimeValueNotify, Ixvotix.SignalLab.LocalImports.DateTimeSplitStructureElement.__t_VCL_OnValueReceived> temp = ref __m_VCL_OnValueReceived;
				temp.Value = (Ixvotix.BasicLab.DateTimeValueNotify)global::System.Delegate.Combine( temp.Value, value );
				__m_VCL_OnValueReceived.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
			remove
			{
				ref global::Vcl.VclEventStorage<Ixvotix.BasicLab.DateTimeValueNotify, Ixvotix.SignalLab.LocalImports.DateTimeSplitStructureElement.__t_VCL_OnValueReceived> temp = ref __m_VCL_OnValueReceived;
				// Delegate.Remove returns the chain unchanged when the handler is not in it and
				// null when it removes the last one; RemoveReff gets that result either way.
				temp.Value = (Ixvotix.BasicLab.DateTimeValueNotify)global::System.Delegate.Remove( temp.Value, value );
				__m_VCL_OnValueReceived.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
		} // ValueReceived

		/// <summary>
		/// This element's pin goes in before the base registers its own, and _VCL_UnRegisterPins
		/// takes it out before the base does.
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
		/// Dispatch must exist before any handler is added or the element is populated, since both
		/// paths call through it. A given other supplies the pin's source; a null other yields a
		/// new, unlinked pin.
		/// </summary>
		private void _VCL_InitMembers( global::Vcl.IVclContainer container, DateTimeSplitStructureElement other )
		{
			__m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.DateTimeSplitStructureElement.__t_VCL_OnValueReceived( this );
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
		public DateTimeSplitStructureElement() 
		{
			_VCL_InitMembers( null, null );

		}
		public DateTimeSplitStructureElement(global::Vcl.IVclContainer container) : base( container )
		{
			_VCL_InitMembers( container, null );
		}
		public DateTimeSplitStructureElement(global::Vcl.IVclContainer container, string property_name) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}
		public DateTimeSplitStructureElement(global::Vcl.IVclContainer container, string property_name, DateTimeSplitStructureElement other) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}
		public DateTimeSplitStructureElement(global::Vcl.IVclContainer container, global::System.IntPtr handle) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public DateTimeSplitStructureElement(global::Vcl.IVclContainer container, global::System.IntPtr handle, DateTimeSplitStructureElement other) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}
		public DateTimeSplitStructureElement(global::System.IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}
		/// <summary>
		/// Clearing the native callback precedes disposing the dispatcher, and the null assignment
		/// turns any repeat call into a no-op.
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
		~DateTimeSplitStructureElement()
		{
			this.Dispose(false);
		}
        /// <summary>
        /// With disposing false, as from the finalizer, the delegates are left alone; pin cleanup
        /// and the base call happen in both cases.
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

	} // DateTimeSplitStructureElement
} // SignalLab
namespace SignalLab
{ 
	namespace LocalImports
	{
		/// <summary>
		/// Native entry points for this element type; each is declared with SetLastError=true, so
		/// the native error code can be read after the call.
		/// </summary>
		class DateTimeSplitStructureElement
		{
			[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLDateTimeSplitStructureElement_o_GetProperty_o_OutputPin", SetLastError=true)]
			unsafe public static extern System.IntPtr SLStructure_o_TSLDateTimeSplitStructureElement_o_GetProperty_o_OutputPin(System.IntPtr _Instance)		/* Function */;

			[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLDateTimeSplitStructureElement_o_SetProperty_o_OutputPin", SetLastError=true)]
			unsafe public static extern void SLStructure_o_TSLDateTimeSplitStructureElement_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value)		/* Function */;

			/// <summary>
			/// Binds the inherited value-notify handler to this element type's native install and
			/// clear functions.
			/// </summary>
			internal class __t_VCL_OnValueReceived : global::Ixvotix.BasicLab._TSLDateTimeValueNotify_EventHandler_
			{
				[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLDateTimeSplitStructureElement_o_SetProperty_o_OnValueReceived", SetLastError=true)]
				unsafe private static extern System.IntPtr SLStructure_o_TSLDateTimeSplitStructureElement_o_SetProperty_o_OnValueReceived(System.IntPtr _Instance, Ixvotix.BasicLab._TSLDateTimeValueNotify_EventHandler_.CallbackDelegateType CallbackFunc, System.IntPtr CallbackInstance)		/* Function */;

				[global::System.Runtime.InteropServices.DllImport("VSSignalLabBasicPkg260.bpl", EntryPoint="SLStructure_o_TSLDateTimeSplitStructureElement_o_ClearProperty_o_OnValueReceived", SetLastError=true)]
				unsafe private static extern void SLStructure_o_TSLDateTimeSplitStructureElement_o_ClearProperty_o_OnValueReceived(System.IntPtr _Instance)		/* Function */;

				public __t_VCL_OnValueReceived( object aOwner ) : base( aOwner ) {}

				/// <summary>
				/// The callback crosses to native code as a function pointer, so the managed
				/// delegate must be kept alive as long as it is installed; the setter's return
				/// value is ignored.
				/// </summary>
				protected override void RegisterDelegate( global::System.IntPtr aVCLHandle, Ixvotix.BasicLab._TSLDateTimeValueNotify_EventHandler_.CallbackDelegateType aDelegate, global::System.IntPtr aInstance )
				{
					SLStructure_o_TSLDateTimeSplitStructureElement_o_SetProperty_o_OnValueReceived( aVCLHandle, aDelegate, aInstance );
				}

				protected override void ClearDelegate( global::System.IntPtr aVCLHandle )
				{
					SLStructure_o_TSLDateTimeSplitStructureElement_o_ClearProperty_o_OnValueReceived( aVCLHandle );
				}
			}; // __t_VCL_OnValueReceived

		}; // DateTimeSplitStructureElement
	}
} // SignalLab
} // Ixvotix
