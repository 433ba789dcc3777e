/*
 * Wraps a native 64-bit integer split structure element for .NET code, with one OpenWire source
 * pin and a ValueReceived event carrying 64-bit values. All constructors call _VCL_InitMembers,
 * which builds the event dispatcher from LocalImports and then the pin. Pin registration and
 * deletion are reported to OpenWire before the base class handles its own pins. __INT_Disposed is
 * the single teardown path: it releases the dispatcher when disposing and then the pin.
 */
namespace Ixvotix
{
	namespace SignalLab
	{
		[System.ComponentModel.Description( "64 bit Integer Split Structure Element" )]
		[System.ComponentModel.ToolboxItem( false)]
		public class Int64SplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
		{
			/// <summary>
			/// Maps the VCL class name to this .NET type name in Vcl.TGlobalMap, once per process,
			/// before first use of the type.
			/// </summary>
			static Int64SplitStructureElement()
			{
				Vcl.TGlobalMap.RegisterVclName( "TSLInt64SplitStructureElement", "Ixvotix.SignalLab.Int64SplitStructureElement" );
			}

			/// <summary>
			/// Calling this empty static method is enough to make the runtime run the static
			/// constructor, and so the name registration.
			/// </summary>
			public static void ____ForceInit____() {}
			#pragma warning disable 169
			/// <summary>
			/// Built in _VCL_InitMembers, swapped by the OutputPin setter and disposed in
			/// __INT_Disposed.
			/// </summary>
			private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
			#pragma warning disable 169

			/// <summary>
			/// Value holds the managed handler chain and Dispatch holds the object that passes it
			/// on. Dispatch exists from construction until VCL_Int_ReleaseDelegates sets it to
			/// null.
			/// </summary>
			Vcl.VclEventStorage<Ixvotix.SignalLab.Int64ValueNotify, Ixvotix.SignalLab.LocalImports.Int64SplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;
			[System.ComponentModel.Description( "Occurs when a data is extracted." )]
			public event Ixvotix.SignalLab.Int64ValueNotify ValueReceived
			{
				add
				{
					// Combines first, then gives AddReff the full chain and the native handle.
					// This needs Dispatch, which _VCL_InitMembers creates in every constructor.
					__m_VCL_OnValueReceived.Value = (Ixvotix.SignalLab.Int64ValueNotify) System.Delegate.Combine( __m_VCL_OnValueReceived.Value, value );

					__m_VCL_OnValueReceived.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
				}

				remove
				{
					// RemoveReff gets what remains after removal. When the last handler is
					// removed, that chain is null.
					__m_VCL_OnValueReceived.Value = (Ixvotix.SignalLab.Int64ValueNotify) System.Delegate.Remove( __m_VCL_OnValueReceived.Value, value );

					__m_VCL_OnValueReceived.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
				}
			}

		public override void VCL_PopulateFromStorage()
		{
			System.IntPtr VCLHandle = this.Get_Own_Handle();
			// Without a native handle (zero) there is nothing to check, so only the base populate
			// step runs.
			if( VCLHandle != System.IntPtr.Zero )
			{
				__m_VCL_OnValueReceived.Dispatch.CheckReff( VCLHandle, __m_VCL_OnValueReceived.Value );
			}
			base.VCL_PopulateFromStorage(); 
		}

			[System.ComponentModel.Description("The 64 bit Integer output pin of the element.")]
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
					// Holding the old pin lets it be disposed after the new pin, built from value,
					// is registered.
					OpenWire.Proxy.SourcePin temp = OutputPin;
					
					Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin ); 
					__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin ); 
					temp.Dispose();
				}
			}


		/// <summary>
		/// This class's pin is registered ahead of the base class's pins. _VCL_UnRegisterPins
		/// reports deletion in the same order.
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
		/// Order matters for the event: the dispatcher is set before any handler can be added. When
		/// other is supplied, the pin is copied from other.OutputPin; otherwise a fresh pin named
		/// OutputPin is made.
		/// </summary>
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.SignalLab.Int64SplitStructureElement other)
		{
			this.__m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.Int64SplitStructureElement.__t_VCL_OnValueReceived( this );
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
		/// Every overload chains to the base constructor and then calls _VCL_InitMembers. The two
		/// taking other also copy its pin.
		/// </summary>
		public Int64SplitStructureElement() { _VCL_InitMembers( null, null ); }
		public Int64SplitStructureElement( Vcl.IVclContainer container ) : base( container ) { _VCL_InitMembers( container, null ); }
		public Int64SplitStructureElement( Vcl.IVclContainer container , string property_name ) : base( container, property_name ) { _VCL_InitMembers( container, null ); }
		public Int64SplitStructureElement( Vcl.IVclContainer container , string property_name , Ixvotix.SignalLab.Int64SplitStructureElement other ) : base( container, property_name , other ) { _VCL_InitMembers( container, other ); }
		public Int64SplitStructureElement( Vcl.IVclContainer container , System.IntPtr handle ) : base( container, handle ) { _VCL_InitMembers( container, null ); }
		public Int64SplitStructureElement( Vcl.IVclContainer container , System.IntPtr handle , Ixvotix.SignalLab.Int64SplitStructureElement other ) : base( container, handle , other ) { _VCL_InitMembers( container, other ); }
		public Int64SplitStructureElement( System.IntPtr handle ) : base( handle ) { _VCL_InitMembers( null, null ); }

		/// <summary>
		/// Does nothing once Dispatch is null, so a second call is harmless. Otherwise it clears
		/// the native handle's references, disposes the dispatcher and forgets it.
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

		~Int64SplitStructureElement()
		{
			// False tells the dispose logic that the call comes from the finalizer.
			this.Dispose(false);
		}

		/// <summary>
		/// On explicit disposal the delegates go first. In every case the pin is then disposed, and
		/// the base runs last.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			// OpenWire is notified of the pin's disposal before the pin object is disposed.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin ); 
			base.__INT_Disposed(disposing); 
		}
		};
	};
};
