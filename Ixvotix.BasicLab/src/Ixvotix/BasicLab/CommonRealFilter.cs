/*
 * Gives the common filter one source pin and one sink pin for double data. _VCL_InitializeDefaults
 * runs the inherited setup first, which builds Threading and EnablePin, and then creates and
 * registers both pins. The register and unregister hooks handle both pins before delegating to the
 * base. On disposal, both pins go through OWPinDispose and DisposeElement before the base disposes
 * Threading and EnablePin.
 */
using System;

using Vcl;

using OpenWire;
using System.ComponentModel;
using System.Drawing.Design;

namespace Ixvotix.BasicLab
{
	[Description("Base abstract class for Real(Double) data filters.")]
	[ToolboxItem( false )]
	public class CommonRealFilter : CommonFilter
	{
		/// <summary>
		/// Registers the native class name for this type on first use.
		/// </summary>
		static CommonRealFilter()
		{
			Vcl.TGlobalMap.RegisterVclName("TSLCommonRealFilter", "Ixvotix.BasicLab.CommonRealFilter");
		}

		static public void ____ForceInit____()
		{
		}

		/// <summary>
		/// Outgoing data pin; replaced by the setter or by default setup, released in
		/// __INT_Disposed.
		/// </summary>
		private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
		/// <summary>
		/// The setter keeps the old pin, disposes the field, builds and registers a new pin named
		/// OutputPin from the value, then calls Dispose on the old reference.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The Real(double) data output pin of the filter.")]
		[Category("OpenWire")]
		[Browsable(true)]
		public virtual OpenWire.Proxy.SourcePin OutputPin { get { return __m_VCL_OutputPin; } set { OpenWire.Proxy.SourcePin OldValue = OutputPin; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin ); __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin ); OldValue.Dispose(); } }

		/// <summary>
		/// Incoming data pin, with the same replace-and-register lifecycle as OutputPin.
		/// </summary>
		private OpenWire.Proxy.SinkPin __m_VCL_InputPin;
		/// <summary>
		/// The setter follows the same order as OutputPin: keep the old pin, dispose the field,
		/// build and register the new pin, then call Dispose on the old reference.
		/// </summary>
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
		[Description("The Real(double) Input Pin of the filter.")]
		[Category("OpenWire")]
		[Browsable(true)]
		public virtual OpenWire.Proxy.SinkPin InputPin { get { return __m_VCL_InputPin; } set { OpenWire.Proxy.SinkPin OldValue = InputPin; Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin ); __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value ); OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin ); OldValue.Dispose(); } }
		/// <summary>
		/// Output then input are registered before the base registers EnablePin.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Deletes both pins from the registry without disposing them, so a later _VCL_RegisterPins
		/// can register them again.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
			base._VCL_UnRegisterPins();
		}

		public CommonRealFilter() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}

		/// <summary>
		/// m_InUpdate is raised only during setup; the flag is true when a root is given.
		/// </summary>
		public CommonRealFilter(System.ComponentModel.IComponent root) : base( null, root, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate--;
		}
		public CommonRealFilter(System.ComponentModel.IContainer container) : base( container, null, false )
		{
			m_InUpdate++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate--;
		}

		public CommonRealFilter(bool FormInitSection) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public CommonRealFilter(System.ComponentModel.IComponent root, bool FormInitSection) : base( null, root, false )
		{
			m_InLayerUpdate++;
			_VCL_InitializeDefaults( root != null, false );
			m_InLayerUpdate--;
		}

		/// <summary>
		/// Does not create the pins, leaving that to the derived class's setup.
		/// </summary>
		protected CommonRealFilter(System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default) : base( container, root, from_default)
		{
		}

		/// <summary>
		/// Runs the BasicCommonFilter setup with Opened true, then, for each pin in turn, disposes
		/// any existing one, builds a new one and registers it.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
		{
			base._VCL_InitializeDefaults( FormInitSection, true);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin );
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
			OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
		}

		~CommonRealFilter()
		{
			Dispose( false );
		}
		/// <summary>
		/// Both pins go through OWPinDispose before DisposeElement releases them, and the base then
		/// disposes Threading and EnablePin.
		/// </summary>
		protected override void __INT_Disposed(bool disposing)
		{
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
			OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_OutputPin);
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin);
			base.__INT_Disposed(disposing);
		}
	}
}
