/*
 * Exposes a native 3D float point split structure element as a managed component with an OutputPin
 * and a ValueReceived event. All constructors route through _VCL_InitMembers. It creates the event
 * dispatcher, then creates and registers the output pin, copied from another element when one is
 * supplied. Each event subscription change rebuilds the managed delegate chain and sends it to the
 * native handle through the dispatcher. VCL_PopulateFromStorage rechecks that registration when a
 * handle exists. Disposal releases the dispatcher only on an explicit call, but the pin is
 * unlinked and freed on both the explicit and the finalizer paths.
 */
namespace Ixvotix
{
	namespace SignalLab
	{
		[System.ComponentModel.ToolboxItem(false)]
		public class Point3DFloatSplitStructureElement : Ixvotix.SignalLab.TypedSplitStructureElement
		{
			/// <summary>
			/// The element's output pin; the setter replaces it and __INT_Disposed frees it.
			/// </summary>
			OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
			/// <summary>
			/// Couples the managed Point3D handler chain (Value) with the dispatcher that registers
			/// it natively (Dispatch).
			/// </summary>
			private Vcl.VclEventStorage<Ixvotix.BasicLab.Point3DValueNotify, Ixvotix.SignalLab.LocalImports.Point3DFloatSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

			static Point3DFloatSplitStructureElement()
			{
				// Maps the native class name to this managed type name once, before the type is
				// first used.
				Vcl.TGlobalMap.RegisterVclName("TSLPoint3DFloatSplitStructureElement", "Ixvotix.SignalLab.Point3DFloatSplitStructureElement");
			}

			/// <summary>
			/// No body; a call simply guarantees that the static constructor has run.
			/// </summary>
			public static void ____ForceInit____()
			{
			}

			public event Ixvotix.BasicLab.Point3DValueNotify ValueReceived
			{
				add
				{
					// The handler is added to the chain first, so AddReff sees every subscriber.
					this.__m_VCL_OnValueReceived.Value += value;
					this.__m_VCL_OnValueReceived.Dispatch.AddReff(Get_Own_Handle(), this.__m_VCL_OnValueReceived.Value);
				}
				remove
				{
					// Once the last handler is gone, Value is null and that is passed on to
					// RemoveReff.
					this.__m_VCL_OnValueReceived.Value -= value;
					this.__m_VCL_OnValueReceived.Dispatch.RemoveReff(Get_Own_Handle(), this.__m_VCL_OnValueReceived.Value);
				}
			}
			public override void VCL_PopulateFromStorage()
			{
				System.IntPtr instance_handle = Get_Own_Handle();
				// A zero handle means no native object exists yet, and no native check is made.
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
					// Temp keeps the outgoing pin. The field is freed through DisposeElement, a
					// new pin from value is built and registered, and then Temp is disposed.
					OpenWire.Proxy.SourcePin Temp = OutputPin;
					Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPin);
					__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin", value);
					OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
					Temp.Dispose();
				}
			}
			public override void _VCL_RegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
				base._VCL_RegisterPins();
			}

			/// <summary>
			/// Tells the pin system this pin is deleted before the base unregisters its own pins.
			/// </summary>
			public override void _VCL_UnRegisterPins()
			{
				OpenWire.Proxy.Pin.OWPinDeleted(__m_VCL_OutputPin);
				base._VCL_UnRegisterPins();
			}

			/// <summary>
			/// Dispatch is set first because the event accessors use it without a null check.
			/// </summary>
			private void _VCL_InitMembers(Vcl.IVclContainer container, Point3DFloatSplitStructureElement other)
			{
				this.__m_VCL_OnValueReceived.Dispatch = new Ixvotix.SignalLab.LocalImports.Point3DFloatSplitStructureElement.__t_VCL_OnValueReceived(this);
				// Copies the starting pin from other when given, otherwise starts a fresh pin.
				// Either way the pin is registered at once.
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

			public Point3DFloatSplitStructureElement()
			{
				_VCL_InitMembers(null, null);
			}

			public Point3DFloatSplitStructureElement(Vcl.IVclContainer container) : 
				base(container)
			{
				_VCL_InitMembers(container, null);
			}

			public Point3DFloatSplitStructureElement(Vcl.IVclContainer container, string property_name) : 
				base(container, property_name)
			{
				_VCL_InitMembers(container, null);
			}

			public Point3DFloatSplitStructureElement(Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.Point3DFloatSplitStructureElement other) : 
				base(container, property_name, other)
			{
				_VCL_InitMembers(container, other);
			}

			public Point3DFloatSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle) : 
				base(container, handle)
			{
				_VCL_InitMembers(container, null);
			}

			public Point3DFloatSplitStructureElement(Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.SignalLab.Point3DFloatSplitStructureElement other) : 
				base(container, handle, other)
			{
				_VCL_InitMembers(container, other);
			}

			public Point3DFloatSplitStructureElement(System.IntPtr handle) : 
				base(handle)
			{
				_VCL_InitMembers(null, null);
			}

			/// <summary>
			/// Removes the native event link for the current handle, then disposes and clears the
			/// dispatcher; a second call finds it null and does nothing.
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
			/// Calls with false, so only the pin is cleaned up and the managed dispatcher is left
			/// alone.
			/// </summary>
			~Point3DFloatSplitStructureElement()
			{
				Dispose(false);
			}

			protected override void __INT_Disposed(bool disposing)
			{
				// Releasing delegates is limited to explicit disposal; in a finalizer the
				// dispatcher may already have been finalized.
				if(disposing)
				{
					VCL_Int_ReleaseDelegates();
				}
				// The pin is unlinked from the pin system before its wrapper is freed; base
				// cleanup comes last.
				OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_OutputPin);
				Vcl.VclProperty.DisposeElement(ref __m_VCL_OutputPin);
				base.__INT_Disposed(disposing);
			}

		}
	}
}
