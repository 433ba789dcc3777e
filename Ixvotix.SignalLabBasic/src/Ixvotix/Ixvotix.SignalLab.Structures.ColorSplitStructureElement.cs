/*
 * Presents a native color split structure element as a managed component with an OutputPin and a
 * ValueReceived event. Each constructor defers to _VCL_InitMembers. That method sets up the event
 * dispatcher and a registered pin, either fresh or copied from a source element. Subscribing or
 * unsubscribing updates a managed delegate chain and passes it to the native handle through the
 * dispatcher. VCL_PopulateFromStorage repeats that check once a handle is known. On disposal the
 * dispatcher is released only when disposing is true, while the pin is unlinked and freed on every
 * path.
 */
namespace Ixvotix
{
	namespace SignalLab
	{
		[System.ComponentModel.ToolboxItem(false)]
		public class ColorSplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
		{
			/// <summary>
			/// Output pin owned by this element, replaced in the setter and released in
			/// __INT_Disposed.
			/// </summary>
			OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
			/// <summary>
			/// Holds the managed ValueReceived chain in Value and the native-facing dispatcher in
			/// Dispatch.
			/// </summary>
			private Vcl.VclEventStorage<Ixvotix.BasicLab.ColorValueNotify, Ixvotix.SignalLab.LocalImports.ColorSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

			static ColorSplitStructureElement()
			{
				// Registers the mapping from the native class name to this managed type once,
				// before the type is first used.
				Vcl.TGlobalMap.RegisterVclName("TSLColorSplitStructureElement", "Ixvotix.SignalLab.ColorSplitStructureElement");
			}

			/// <summary>
			/// Empty; its only effect is that calling it runs the static constructor.
			/// </summary>
			public static void ____ForceInit____()
			{
			}

			public event Ixvotix.BasicLab.ColorValueNotify ValueReceived
			{
				add
				{
					// The full combined chain, not the single new handler, goes to AddReff.
					this.__m_VCL_OnValueReceived.Value += value;
					this.__m_VCL_OnValueReceived.Dispatch.AddReff(Get_Own_Handle(), this.__m_VCL_OnValueReceived.Value);
				}
				remove
				{
					// Removing the final handler leaves Value null, and RemoveReff is called with
					// that null.
					this.__m_VCL_OnValueReceived.Value -= value;
					this.__m_VCL_OnValueReceived.Dispatch.RemoveReff(Get_Own_Handle(), this.__m_VCL_OnValueReceived.Value);
				}
			}
			public override void VCL_PopulateFromStorage()
			{
				System.IntPtr instance_handle = Get_Own_Handle();
				// With no native object yet (zero handle), the event link is not checked.
				if(instance_handle != System.IntPtr.Zero)
				{
					this.__m_VCL_OnValueReceived.Dispatch.CheckReff(instance_handle, this.__m_VCL_OnValueReceived.Value);
				}
				base.VCL_PopulateFromStorage();
			}
			[System.ComponentModel.Category("OpenWire")]
			[System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
			[System.ComponentModel.Browsable(true)]
			public virtual OpenWire.Proxy.SourcePin OutputPin
			{
				get
				{
					return __m_VCL_OutputPin;
				}
				set
				{
					// Keeps the current pin in Temp and frees the field through DisposeElement. It
					// then builds and registers a pin from value and finally disposes Temp.
					OpenWire.Proxy.SourcePin Temp = OutputPin;
					Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPin);
					__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
					OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
					Temp.Dispose();
				}
			}
			/// <summary>
			/// Registers this element's pin first, then lets the base register its own pins.
			/// </summary>
			public override void _VCL_RegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
				base._VCL_RegisterPins();
			}

			public override void _VCL_UnRegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
				base._VCL_UnRegisterPins();
			}

			/// <summary>
			/// Dispatch must exist before anyone subscribes, because the event accessors
			/// dereference it, so it is set first.
			/// </summary>
			private void _VCL_InitMembers(Vcl.IVclContainer container, ColorSplitStructureElement other)
			{
				this.__m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.ColorSplitStructureElement.__t_VCL_OnValueReceived(this);
				// A source element supplies the pin's starting state; without one, a new pin is
				// created. Registration follows in both cases.
				if(other != null)
				{
					__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", other.OutputPin);
					OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
				}
				else
				{
					__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
					OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
				}
			}

			public ColorSplitStructureElement()
			{
				_VCL_InitMembers(null, null);
			}

			public ColorSplitStructureElement(Vcl.IVclContainer container) : 
				base(container)
			{
				_VCL_InitMembers(container, null);
			}

			public ColorSplitStructureElement(Vcl.IVclContainer container, string property_name) : 
				base(container, property_name)
			{
				_VCL_InitMembers(container, null);
			}

			public ColorSplitStructureElement(Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.ColorSplitStructureElement other) : 
				base(container, property_name, other)
			{
				_VCL_InitMembers(container, other);
			}

			public ColorSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle) : 
				base(container, handle)
			{
				_VCL_InitMembers(container, null);
			}

			public ColorSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.SignalLab.ColorSplitStructureElement other) : 
				base(container, handle, other)
			{
				_VCL_InitMembers(container, other);
			}

			public ColorSplitStructureElement(System.IntPtr handle) : 
				base(handle)
			{
				_VCL_InitMembers(null, null);
			}

			/// <summary>
			/// Drops the native event registration for the current handle and disposes the
			/// dispatcher. It then sets the dispatcher to null so a repeat call is skipped.
			/// </summary>
			private void VCL_Int_ReleaseDelegates()
			{
				System.IntPtr Handle = Get_Own_Handle();
				if(this.__m_VCL_OnValueReceived.Dispatch != null)
				{
					this.__m_VCL_OnValueReceived.Dispatch.ClearReff(Handle);
					this.__m_VCL_OnValueReceived.Dispatch.Dispose();
					this.__m_VCL_OnValueReceived.Dispatch = null;
				}
			}

			/// <summary>
			/// Finalizer route: false keeps the managed dispatcher untouched, so only pin cleanup
			/// runs.
			/// </summary>
			~ColorSplitStructureElement()
			{
				Dispose(false);
			}

			protected override void __INT_Disposed(bool disposing)
			{
				// Only explicit disposal touches the dispatcher, since during finalization other
				// managed objects may already be gone.
				if(disposing)
				{
					VCL_Int_ReleaseDelegates();
				}
				// The pin leaves the pin system before its wrapper is freed, and the base is
				// cleaned up last.
				OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_OutputPin);
				Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPin);
				base.__INT_Disposed(disposing);
			}

		}
	}
}
