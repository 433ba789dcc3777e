/*
 * Wraps a native boolean split element as a component element that has one OpenWire source pin for
 * its boolean output. Managed ValueReceived handlers are forwarded to the native object through a
 * dispatch object from the imports class. Every constructor runs _VCL_InitMembers, which creates
 * that dispatch and a fresh or copied output pin. The combined delegate is pushed natively
 * whenever handlers change, and again when storage is repopulated onto a live handle. Disposal
 * detaches the native callback first, on explicit dispose only, then releases the pin and then the
 * base class.
 */
using System;
using Vcl;
using System.ComponentModel;
using Ixvotix.SignalLab;
using OpenWire.Proxy;
using OpenWire;
using Ixvotix.SignalLab.LocalImports;

namespace Ixvotix
{
	namespace SignalLab
	{
		[DescriptionAttribute( "Boolean Split Structure Element" ),
		ToolboxItemAttribute(false)]
		public class BooleanSplitStructureElement : TypedSplitStructureElement
		{
			/// <summary>
			/// Replaced as a whole by the OutputPin setter rather than reassigned.
			/// </summary>
			global::OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
			/// <summary>
			/// Pairs the managed multicast handler (Value) with the Dispatch object that registers
			/// it natively; Dispatch is null after VCL_Int_ReleaseDelegates.
			/// </summary>
			VclEventStorage<BooleanValueNotify, global::Ixvotix.SignalLab.LocalImports.BooleanSplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;

			[DescriptionAttribute( "The Boolean output pin of the element." ),
			BrowsableAttribute(true),
			CategoryAttribute( "OpenWire" ),
			DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
			public 	 virtual global::OpenWire.Proxy.SourcePin OutputPin
			{
				get
				{
					return __m_VCL_OutputPin;
				}
				// The given pin is not stored. A new proxy pin is built from it and registered,
				// and then the previous instance is disposed.
				set
				{
					global::OpenWire.Proxy.SourcePin oldPin = OutputPin;
					__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin", value );
					__m_VCL_OutputPin.OWPinRegister();
					VclProperty.DisposeElement( ref oldPin );
				}
			}

			/// <summary>
			/// This element's pin is registered before the base class registers its own, and
			/// _VCL_UnRegisterPins keeps the same order.
			/// </summary>
			public override void _VCL_RegisterPins( )
			{
				__m_VCL_OutputPin.OWPinRegister();
				base._VCL_RegisterPins();
			}

			public override void _VCL_UnRegisterPins( )
			{
				__m_VCL_OutputPin.OWPinDeleted();
				base._VCL_UnRegisterPins();
			}

			[DescriptionAttribute( "Occurs when a data is extracted." )]
			public event BooleanValueNotify ValueReceived
			{
				add
				{
					// AddReff receives the whole combined delegate, so the native side always sees
					// the current invocation list.
					__m_VCL_OnValueReceived.Value = (BooleanValueNotify)Delegate.Combine( __m_VCL_OnValueReceived.Value, value );
					__m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
				}
				remove
				{
					// Delegate.Remove yields null once the last handler is gone, and that null is
					// what RemoveReff receives.
					__m_VCL_OnValueReceived.Value = (BooleanValueNotify)Delegate.Remove( __m_VCL_OnValueReceived.Value, value );
					__m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
				}
			}

			static BooleanSplitStructureElement()
			{
				TGlobalMap.RegisterVclName( "TSLBooleanSplitStructureElement", "Ixvotix.SignalLab.BooleanSplitStructureElement" );
			}

			/// <summary>
			/// Calling this empty method runs the static constructor, which performs the name
			/// registration.
			/// </summary>
			public static void ____ForceInit____()
			{
			}

			/// <summary>
			/// Re-sends the current handler chain only when a native handle exists, so handlers
			/// added while there was no handle reach the native callback.
			/// </summary>
			public override void VCL_PopulateFromStorage()
			{
				IntPtr handle = Get_Own_Handle();
				if( handle != IntPtr.Zero )
				{
					__m_VCL_OnValueReceived.Dispatch .CheckReff( handle, __m_VCL_OnValueReceived.Value );
				}

				base.VCL_PopulateFromStorage();
			}

			/// <summary>
			/// The dispatch is created before any pin, so the event can take handlers right away.
			/// With a source element the pin is built from its OutputPin; otherwise a blank pin is
			/// made. Both paths register the pin immediately, and the container argument is not
			/// read.
			/// </summary>
			private void _VCL_InitMembers( IVclContainer container, BooleanSplitStructureElement other )
			{
				__m_VCL_OnValueReceived.Dispatch = new global::Ixvotix.SignalLab.LocalImports.BooleanSplitStructureElement.__t_VCL_OnValueReceived( this );
				if( other != null )
				{
					__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
					__m_VCL_OutputPin.OWPinRegister();
					return;
				}

				__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin" );
				__m_VCL_OutputPin.OWPinRegister();
			}

			public BooleanSplitStructureElement()
			{
				_VCL_InitMembers( null, null );
			}

			public BooleanSplitStructureElement( IVclContainer container ) : base( container )
			{
				_VCL_InitMembers( container, null );
			}

			public BooleanSplitStructureElement( IVclContainer container, string property_name ) : base( container, property_name )
			{
				_VCL_InitMembers( container, null );
			}

			public BooleanSplitStructureElement( IVclContainer container, string property_name, BooleanSplitStructureElement other ) : base( container, property_name, (TypedSplitStructureElement)other )
			{
				_VCL_InitMembers( container, other );
			}

			public BooleanSplitStructureElement( IVclContainer container, IntPtr handle ) : base( container, handle )
			{
				_VCL_InitMembers( container, null );
			}

			public BooleanSplitStructureElement( IVclContainer container, IntPtr handle, BooleanSplitStructureElement other ) : base( container, handle, (TypedSplitStructureElement)other )
			{
				_VCL_InitMembers( container, other );
			}

			public BooleanSplitStructureElement( IntPtr handle ) : base( handle )
			{
				_VCL_InitMembers( null, null );
			}

			/// <summary>
			/// The null check makes a second call do nothing, because the dispatch is nulled after
			/// its native registration is cleared.
			/// </summary>
			private void VCL_Int_ReleaseDelegates()
			{
				IntPtr handle = Get_Own_Handle();
				if( __m_VCL_OnValueReceived.Dispatch != null )
				{
					__m_VCL_OnValueReceived.Dispatch.ClearReff( handle );
					__m_VCL_OnValueReceived.Dispatch.Dispose();
					__m_VCL_OnValueReceived.Dispatch = null;
				}
			}

			~BooleanSplitStructureElement()
			{
				Dispose ( false );
			}

			/// <summary>
			/// Delegates are released only when disposing is true, so the finalizer path leaves
			/// them alone. The pin is always disposed on the OpenWire side and then as a proxy,
			/// before the base class runs.
			/// </summary>
			protected override void __INT_Disposed(bool disposing)
			{
				if( disposing )
					VCL_Int_ReleaseDelegates();

				__m_VCL_OutputPin.OWPinDispose();
				VclProperty.DisposeElement(ref __m_VCL_OutputPin);
				base.__INT_Disposed(disposing);
			}
		}
	}
}
