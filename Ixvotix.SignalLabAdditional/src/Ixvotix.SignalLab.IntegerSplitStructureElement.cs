/*
 * Wraps a native integer split structure element for .NET code, exposing one OpenWire source pin
 * and a ValueReceived event for integer values. _VCL_InitMembers, called by every constructor,
 * creates the LocalImports dispatcher and then the pin. The pin is registered with OpenWire on
 * creation and in _VCL_RegisterPins, and reported deleted in _VCL_UnRegisterPins. Disposal,
 * explicit or from the finalizer, ends in __INT_Disposed, which releases delegates when disposing
 * and then the pin.
 */
namespace Ixvotix
{
	namespace SignalLab
	{
		[System.ComponentModel.Description( "Integer Split Structure Element" )]
		[System.ComponentModel.ToolboxItem( false)]
		public class IntegerSplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
		{
			/// <summary>
			/// Records the mapping from the VCL class name to this .NET type name in
			/// Vcl.TGlobalMap, once, before the type is first used.
			/// </summary>
			static IntegerSplitStructureElement()
			{
				Vcl.TGlobalMap.RegisterVclName( "TSLIntegerSplitStructureElement", "Ixvotix.SignalLab.IntegerSplitStructureElement" );
			}

			/// <summary>
			/// An empty static method, so calling it only has the effect of running the static
			/// constructor.
			/// </summary>
			public static void ____ForceInit____() {}
			#pragma warning disable 169
			/// <summary>
			/// Set in _VCL_InitMembers, replaced through the OutputPin setter and disposed in
			/// __INT_Disposed.
			/// </summary>
			private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
			#pragma warning disable 169

			/// <summary>
			/// Keeps the managed delegate chain (Value) next to its dispatcher (Dispatch). Dispatch
			/// is live from construction until VCL_Int_ReleaseDelegates sets it to null.
			/// </summary>
			Vcl.VclEventStorage<Ixvotix.SignalLab.IntegerValueNotify, Ixvotix.SignalLab.LocalImports.IntegerSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;
			[System.ComponentModel.Description( "Occurs when a data is extracted." )]
			public event Ixvotix.SignalLab.IntegerValueNotify ValueReceived
			{
				add
				{
					// After combining, AddReff receives the whole chain and the native handle.
					// Dispatch is expected to exist, which every constructor arranges.
					__m_VCL_OnValueReceived.Value = (Ixvotix.SignalLab.IntegerValueNotify) System.Delegate.Combine( __m_VCL_OnValueReceived.Value, value );

					__m_VCL_OnValueReceived.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
				}

				remove
				{
					// The chain left after removal goes to RemoveReff, and it is null when no
					// handlers remain.
					__m_VCL_OnValueReceived.Value = (Ixvotix.SignalLab.IntegerValueNotify) System.Delegate.Remove( __m_VCL_OnValueReceived.Value, value );

					__m_VCL_OnValueReceived.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
				}
			}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr VCLHandle = this.Get_Own_Handle();
			// The dispatcher check runs only when a native object is attached (handle not zero).
			// The base call runs either way.
			if( VCLHandle != System.IntPtr.Zero )
			{
				__m_VCL_OnValueReceived.Dispatch.CheckReff( VCLHandle, __m_VCL_OnValueReceived.Value );
			}
			base.VCL_PopulateFromStorage(); 
		}

			[System.ComponentModel.Description("The Integer output pin of the element.")]
			[System.ComponentModel.Browsable(true)]
			[System.ComponentModel.Category("OpenWire")]
			[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			public virtual OpenWire.Proxy.SourcePin OutputPin
			{
				get
				{ 
					return __m_VCL_OutputPin;
				}
				set
				{
					// The previous pin is held so it is disposed only after the new pin from value
					// is created and registered.
					OpenWire.Proxy.SourcePin temp = OutputPin;
					
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin ); 
					__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin ); 
					temp.Dispose();
				}
			}


		/// <summary>
		/// Registers this class's own pin, then defers to the base class for its pins.
		/// </summary>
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
		/// <summary>
		/// The dispatcher is created before the pin, so events can be subscribed as soon as
		/// construction ends. A non-null other makes the new pin a copy of other's OutputPin.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.SignalLab.IntegerSplitStructureElement other)
		{
			this.__m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.IntegerSplitStructureElement.__t_VCL_OnValueReceived( this );
			if( other != null )
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
			else
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}

		/// <summary>
		/// All overloads pass their arguments to the base and then call _VCL_InitMembers. Only
		/// those with other copy a pin.
		/// </summary>
		public IntegerSplitStructureElement() { _VCL_InitMembers( null, null ); }
		public IntegerSplitStructureElement( Vcl.IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public IntegerSplitStructureElement( Vcl.IVclContainer container , string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public IntegerSplitStructureElement( Vcl.IVclContainer container , string property_name , Ixvotix.SignalLab.IntegerSplitStructureElement other ) : base( container, property_name , other ) { _VCL_InitMembers( container, other ); }
		public IntegerSplitStructureElement( Vcl.IVclContainer container , System.IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public IntegerSplitStructureElement( Vcl.IVclContainer container , System.IntPtr handle , Ixvotix.SignalLab.IntegerSplitStructureElement other ) : base( container, handle , other ) { _VCL_InitMembers( container, other ); }
		public IntegerSplitStructureElement( System.IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }

		/// <summary>
		/// Guarded by the null check, so repeat calls are harmless. The first clears references for
		/// the handle, disposes the dispatcher and sets it to null.
		/// </summary>
		void VCL_Int_ReleaseDelegates()
		{
			System.IntPtr VCLHandle = this.Get_Own_Handle();
			if( __m_VCL_OnValueReceived.Dispatch != null )
			{
				__m_VCL_OnValueReceived.Dispatch.ClearReff( VCLHandle );
				__m_VCL_OnValueReceived.Dispatch.Dispose();
				__m_VCL_OnValueReceived.Dispatch = null;
			}
		}

		~IntegerSplitStructureElement()
		{
			// Finalizer; passes false because managed objects may already be collected at this
			// point.
			this.Dispose(false);
		}

		/// <summary>
		/// Only explicit disposal releases delegates. The pin is disposed on every path, before the
		/// base tears down.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			// The OpenWire notice comes before the pin object itself is disposed.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin ); 
			base.__INT_Disposed(disposing); 
		}
		};
	};
};
