/*
 * Exposes a native 8 bit integer split-structure element to .NET with one OpenWire source pin for
 * its output and a ValueReceived event. Handlers live in an event storage whose Dispatch object is
 * handed the element's native handle and the combined delegate whenever handlers are added or
 * removed, and again when the element is populated from storage. _VCL_InitMembers creates the
 * Dispatch before the output pin, so any constructor leaves the event ready to subscribe. Explicit
 * disposal clears and drops the Dispatch, while finalizer teardown skips that step and only
 * releases the pin.
 */
using System;
using System.ComponentModel;

namespace Ixvotix.SignalLab
{
	[ ToolboxItem(false) ]
	[ Description( "8 bit Integer Split Structure Element") ]
	public class Int8SplitStructureElement : TypedSplitStructureElement
	{
		static Int8SplitStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLInt8SplitStructureElement", "Ixvotix.SignalLab.Int8SplitStructureElement");
		}

		public static void ____ForceInit____()
		{
		}

		public override void VCL_PopulateFromStorage()
		{
			IntPtr LInstance = Get_Own_Handle();
			// A zero handle means there is no native instance, so the Dispatch check is skipped,
			// but the base population still runs.
			if( LInstance != IntPtr.Zero )
			{
				__m_VCL_OnValueReceived.Dispatch.CheckReff( LInstance, __m_VCL_OnValueReceived.Value );
			}
			base.VCL_PopulateFromStorage();
		}

		Vcl.VclEventStorage<Int8ValueNotify, LocalImports.Int8SplitStructureElement.__t_VCL_OnValueReceived> __m_VCL_OnValueReceived;
		[ Description( "Occurs when a data is extracted.") ]
		public event Int8ValueNotify ValueReceived
		{
			add
			{
				// The Dispatch receives the full combined delegate, not only the handler just
				// added.
				__m_VCL_OnValueReceived.Value = (Int8ValueNotify)Delegate.Combine( __m_VCL_OnValueReceived.Value, value );
				__m_VCL_OnValueReceived.Dispatch.AddReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
			remove
			{
				// Delegate.Remove returns null once the last handler is gone, so RemoveReff can
				// receive a null value; removing a handler that was never added leaves the
				// delegate unchanged.
				__m_VCL_OnValueReceived.Value = (Int8ValueNotify)Delegate.Remove( __m_VCL_OnValueReceived.Value, value );
				__m_VCL_OnValueReceived.Dispatch.RemoveReff( Get_Own_Handle(), __m_VCL_OnValueReceived.Value );
			}
		}

		OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		[ Category( "OpenWire") ]
		[ DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ) ]
		[ Browsable(true) ]
		[ Description( "The Integer output pin of the element.") ]
		public virtual OpenWire.Proxy.SourcePin OutputPin
		{
			get
			{
				return __m_VCL_OutputPin;
			}
			set
			{
				// The old output pin is saved before DisposeElement takes the field by reference
				// and is disposed after the new pin, built from the assigned value, is registered.
				OpenWire.Proxy.SourcePin VCL_property_value = OutputPin;
				Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
				VCL_property_value.Dispose();
			}

		}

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

		void _VCL_InitMembers( Vcl.IVclContainer container, Int8SplitStructureElement other )
		{
			// The Dispatch is created first, so the event accessors and VCL_PopulateFromStorage
			// find it set after any constructor.
			__m_VCL_OnValueReceived.Dispatch = new LocalImports.Int8SplitStructureElement.__t_VCL_OnValueReceived( this );
			if( other != null )
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", other.OutputPin );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}

			else
			{
				__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			}
		}

		public Int8SplitStructureElement() : base()
		{
			_VCL_InitMembers( null, null );

		}

		public Int8SplitStructureElement( Vcl.IVclContainer container ): base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public Int8SplitStructureElement( Vcl.IVclContainer container, string property_name ): base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public Int8SplitStructureElement( Vcl.IVclContainer container, string property_name, Int8SplitStructureElement other ): base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public Int8SplitStructureElement(IntPtr handle) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		public Int8SplitStructureElement( Vcl.IVclContainer container, IntPtr handle ): base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public Int8SplitStructureElement( Vcl.IVclContainer container, IntPtr handle, Int8SplitStructureElement other ): base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		void VCL_Int_ReleaseDelegates()
		{
			IntPtr LInstance = Get_Own_Handle();
			// The null check makes repeat calls harmless: after the first call Dispatch is null
			// and nothing more happens.
			if( __m_VCL_OnValueReceived.Dispatch != null )
			{
				__m_VCL_OnValueReceived.Dispatch.ClearReff( LInstance );
				__m_VCL_OnValueReceived.Dispatch.Dispose();
				__m_VCL_OnValueReceived.Dispatch = null;
			}
		}

		~ Int8SplitStructureElement()
		{
			Dispose( false );
		}

		protected override void __INT_Disposed( bool disposing )
		{
			// Delegates are released only on explicit disposal; a finalizer call passes false and
			// skips this step.
			if( disposing )
			{
				VCL_Int_ReleaseDelegates();
			}
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
			base.__INT_Disposed( disposing );
		}

	}
}
