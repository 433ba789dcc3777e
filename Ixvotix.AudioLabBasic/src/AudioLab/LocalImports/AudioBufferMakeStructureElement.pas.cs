/*
 * Wraps the native make-structure element for audio buffers and gives it one OpenWire input pin.
 * The element owns its InputPin wrapper, and every constructor creates and registers it, copying
 * from other when one is given. _VCL_RegisterPins and _VCL_UnRegisterPins add and remove the pin
 * from OpenWire registration before delegating to the base. Disposal unhooks and releases the pin
 * before the base cleans up. The LocalImports class declares native get and set entry points for
 * the same pin.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;

using Vcl;
using Ixvotix.AudioLab;

namespace Ixvotix.AudioLab.LocalImports
{
	internal class AudioBufferMakeStructureElement
	{
		[DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint="ALStructureElements_o_TALAudioBufferMakeStructureElement_o_GetProperty_o_InputPin", SetLastError=true)]
		public static extern IntPtr /* OpenWire::Proxy::SinkPin* */ ALStructureElements_o_TALAudioBufferMakeStructureElement_o_GetProperty_o_InputPin( IntPtr _Instance );
		
		[DllImport("VSAudioLabBasicPkg260.bpl", EntryPoint="ALStructureElements_o_TALAudioBufferMakeStructureElement_o_SetProperty_o_InputPin", SetLastError=true)]
		public static extern void ALStructureElements_o_TALAudioBufferMakeStructureElement_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr /* OpenWire::Proxy::SinkPin* */ _Value );
	}
}

namespace Ixvotix.AudioLab
{
	[System.ComponentModel.ToolboxItem( false )]
	public class AudioBufferMakeStructureElement : Ixvotix.SignalLab.BasicBufferDataMakeStructureElement
	{
		static AudioBufferMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TALAudioBufferMakeStructureElement", "Ixvotix.AudioLab.AudioBufferMakeStructureElement" );
		}

		public static void ____ForceInit____()
		{
		}

		[System.ComponentModel.Browsable(true)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
		[System.ComponentModel.Category("OpenWire")]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get { return __m_VCL_InputPin; }
			set
			{
				// Captures the current pin, releases the field, builds a new pin that copies from
				// value, and registers it. It then disposes the captured old pin; the assigned
				// value itself is not disposed here.
				OpenWire.Proxy.SinkPin VCL_Old = InputPin;
				VclProperty.DisposeElement(ref __m_VCL_InputPin);
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", value);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
				VCL_Old.Dispose();
			}
		}
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		
		//-----------------------------------------
		public override void _VCL_RegisterPins()
		{
			// Registers this class's pin before the base registers its own; unregistration below
			// keeps the same order.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}
		
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
		
		private void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.AudioLab.AudioBufferMakeStructureElement other )
		{
			if( other != null )
			{
				// Copy path: the new pin is built from other's InputPin. Both branches register
				// the pin at once, so every constructed element has its pin registered.
				this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin", other.InputPin);
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			}
			else
			{
				this.__m_VCL_InputPin = new OpenWire.Proxy.SinkPin(this, "InputPin");
				OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			}
		}
		//-----------------------------------------

		public AudioBufferMakeStructureElement() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public AudioBufferMakeStructureElement( Vcl.IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioBufferMakeStructureElement( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioBufferMakeStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.AudioBufferMakeStructureElement other ) :
			base( container, property_name, other)
		{
			_VCL_InitMembers( container, other );
		}

		public AudioBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public AudioBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, Ixvotix.AudioLab.AudioBufferMakeStructureElement other ) :
			base( container, handle, other)
		{
			_VCL_InitMembers( container, other );
		}

		public AudioBufferMakeStructureElement( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		~AudioBufferMakeStructureElement()
		{
			this.Dispose( false );
		}

		protected override void __INT_Disposed(bool disposing)
		{
			// OWPinDispose runs on the pin before the wrapper field is released, and both happen
			// before base.__INT_Disposed, whatever the value of disposing.
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			VclProperty.DisposeElement( ref __m_VCL_InputPin );
			base.__INT_Disposed(disposing);
		}
	}
}
