/*
 * Wraps a native structure element that takes complex buffers, pairing the native handle held by
 * the base class with one managed SinkPin named InputPin. Every constructor runs the matching base
 * constructor first and then _VCL_InitMembers, which creates the pin, or copies it from another
 * instance, and registers it. SetValue passes a buffer straight to the native element through the
 * handle. Disposal tears the pin down before the base class releases its own state.
 */
using System;
using System.ComponentModel;

using Vcl;
using OpenWire;
using Ixvotix;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
    public class BasicComplexBufferMakeStructureElement : Ixvotix.SignalLab.BasicBufferDataMakeStructureElement
    {
		/// <summary>
		/// Runs once per type before its first use and maps the native class name to this .NET type
		/// name, so the VCL layer can resolve either name from the other.
		/// </summary>
		static BasicComplexBufferMakeStructureElement()
		{
			Vcl.TGlobalMap.RegisterVclName( "TSLBasicComplexBufferMakeStructureElement", "Ixvotix.SignalLab.BasicComplexBufferMakeStructureElement" );
		}

		/// <summary>
		/// Has no body; calling it makes the runtime run the static constructor first, so the name
		/// mapping exists before any lookup by name.
		/// </summary>
		public static void ____ForceInit____()
		{
		}

        #region Pins
        OpenWire.Proxy.SinkPin __m_VCL_InputPin;
        [Category("OpenWire")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
            get { return __m_VCL_InputPin; }
            // Builds a new SinkPin bound to this element and wrapping value, and registers it
            // before the previous pin is disposed.
            set
			{
                OpenWire.Proxy.SinkPin OldValue = InputPin;
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
                OldValue.Dispose();
            }
        }
        #endregion Pins

        #region Methods
		/// <summary>
		/// Nothing managed changes here: the buffer and this object's own handle go straight to the
		/// imported native function.
		/// </summary>
		public void SetValue( ComplexBuffer AValue )
		{
			Ixvotix.SignalLab.LocalImports.BasicComplexBufferMakeStructureElement.SLStructure_o_TSLBasicComplexBufferMakeStructureElement_o_Method_o_SetValue_o_ISLComplexBuffer( this.Get_Own_Handle(), AValue );
		}
        #endregion Methods

#region Register Pins
		/// <summary>
		/// This class registers its own pin first and then lets the base register the pins it owns.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Marks the pin as deleted before the base unregisters its own pins, in the same order as
		/// registration.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}
#endregion Register Pins

		/// <summary>
		/// Called by every constructor after the base constructor has run. With other null the pin
		/// starts unconnected. Otherwise it is built from other.InputPin, which is how the copy
		/// constructors carry the pin over.
		/// </summary>
		void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.SignalLab.BasicComplexBufferMakeStructureElement other )
		{
			if( other == null )
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			}
			else
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
			}
			// Both branches end here, so a newly built element always has its pin registered.
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		public BasicComplexBufferMakeStructureElement() :
            base()
		{
			_VCL_InitMembers( null, null );
		}

		public BasicComplexBufferMakeStructureElement( Vcl.IVclContainer container ) :
            base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public BasicComplexBufferMakeStructureElement( Vcl.IVclContainer container, string property_name ) :
            base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		/// <summary>
		/// Copy constructor: the base copies its own state from other, and then _VCL_InitMembers
		/// copies InputPin.
		/// </summary>
		public BasicComplexBufferMakeStructureElement( Vcl.IVclContainer container, string property_name, Ixvotix.SignalLab.BasicComplexBufferMakeStructureElement other ) :
            base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public BasicComplexBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle ) :
            base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}
		public BasicComplexBufferMakeStructureElement( Vcl.IVclContainer container, IntPtr handle, Ixvotix.SignalLab.BasicComplexBufferMakeStructureElement other ) :
            base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		/// <summary>
		/// Wraps an existing native handle with no container; the pin is still created fresh.
		/// </summary>
		public BasicComplexBufferMakeStructureElement( System.IntPtr handle ) :
			base( handle )
		{
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Forwards to Dispose with false, which marks the call as coming from finalization rather
		/// than from user code.
		/// </summary>
		~BasicComplexBufferMakeStructureElement()
		{
			Dispose( false );
		}

        /// <summary>
        /// Releases the pin through OpenWire and then through DisposeElement, which gets the field
        /// by reference. Both steps run before the base class disposes.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
            base.__INT_Disposed(disposing);
        }
    }
}
