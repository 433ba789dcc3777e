/*
 * Wraps a native split-structure component and gives it two OpenWire pins: an input sink and an
 * unpacked output source. _VCL_InitializeDefaults creates and registers both pins. Replacing a pin
 * through its property disposes the old one, then builds and registers a new pin of the same name
 * around the given value. Process hands a block buffer's proxy to the native method along with
 * this component's handle. The register, unregister and disposal overrides act on both pins before
 * calling the base class.
 */
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Xml.Serialization;
using OpenWire;

using Vcl;
using Ixvotix.SignalLab.LocalImports;
using Ixvotix.BasicLab;

namespace Ixvotix.SignalLab
{
	[ToolboxItem(false)]
	public class BasicSplitStructure : VclComponent
    {
		/// <summary>
		/// Created by _VCL_InitializeDefaults and replaced by the InputPin setter.
		/// </summary>
		OpenWire.Proxy.SinkPin __m_VCL_InputPin = null;

		OpenWire.Proxy.SourcePin __m_VCL_UnpackedOutputPin = null;

    static BasicSplitStructure()
    {
			TGlobalMap.RegisterVclName( "TSLBasicSplitStructure", "Ixvotix.SignalLab.BasicSplitStructure" );
		}


		public static new void ____ForceInit____()
        {
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]		
		[Category("OpenWire")]
		[Browsable(true)]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get { return __m_VCL_InputPin; }
			// The new pin is built from value under the fixed name "InputPin" and registered right
			// away, without waiting for _VCL_RegisterPins.
			set 
			{
				OpenWire.Proxy.SinkPin _DelphiElement________ = InputPin;
				VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( (OpenWire.Proxy.Pin)( __m_VCL_InputPin ));
				_DelphiElement________.Dispose();
			}
        
		}

		[DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]		
		[Category("OpenWire")]
		[Browsable(true)]
		public virtual OpenWire.Proxy.SourcePin UnpackedOutputPin
		{
			get { return __m_VCL_UnpackedOutputPin; }
			// Works like the InputPin setter, using the name "UnpackedOutputPin".
			set 
			{
				OpenWire.Proxy.SourcePin _DelphiElement________ = UnpackedOutputPin;
				VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_UnpackedOutputPin );
				__m_VCL_UnpackedOutputPin = new OpenWire.Proxy.SourcePin( this, "UnpackedOutputPin", value );
				OpenWire.Proxy.Pin.OWPinRegister( (OpenWire.Proxy.Pin)( __m_VCL_UnpackedOutputPin ));
				_DelphiElement________.Dispose();
			}
        
		}


		/// <summary>
		/// AInBuffer must not be null, because its proxy is read before the call. The handle is
		/// passed without checking.
		/// </summary>
		public void Process( BlockBuffer AInBuffer )
		{
			LocalImports.BasicSplitStructure.SLStructure_o_TSLBasicSplitStructure_o_Method_o_Process_o_ISLBlockBuffer( Get_Own_Handle(), AInBuffer.GetDelphiProxy()); 
		}



		/// <summary>
		/// Registers both pins before the base class's pins. _VCL_UnRegisterPins reports the same
		/// two pins as deleted, in the same order.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinRegister( (OpenWire.Proxy.Pin)( __m_VCL_InputPin ));
			OpenWire.Proxy.Pin.OWPinRegister( (OpenWire.Proxy.Pin)( __m_VCL_UnpackedOutputPin ));

			base._VCL_RegisterPins();
		}

		public override void _VCL_UnRegisterPins()
		{
			OpenWire.Proxy.Pin.OWPinDeleted( (OpenWire.Proxy.Pin)( __m_VCL_InputPin ));
			OpenWire.Proxy.Pin.OWPinDeleted( (OpenWire.Proxy.Pin)( __m_VCL_UnpackedOutputPin ));

			base._VCL_UnRegisterPins();
		}

  		public BasicSplitStructure() : base( null, null, true )
		{
			_VCL_InitializeDefaults( false, false );
		}


		public BasicSplitStructure( System.ComponentModel.IComponent root ) : base(  null, root, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InUpdate;
		}

  		public BasicSplitStructure( IContainer container ) : base(  container, null, false )
		{
			++ m_InUpdate;
			_VCL_InitializeDefaults( container != null, false );
			-- m_InUpdate;
		}

		public BasicSplitStructure( bool FormInitSection ) : base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public BasicSplitStructure( System.ComponentModel.IComponent root, bool FormInitSection ) : base(  null, root, false )
		{
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

        /// <summary>
        /// The body is empty, so SplitStructure can chain here and run this class's setup only
        /// through its own _VCL_InitializeDefaults.
        /// </summary>
        protected BasicSplitStructure( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }




        /// <summary>
        /// Existing pins are disposed before new ones are made, so calling this again replaces the
        /// pins instead of adding more. Opened is ignored, and true is passed to the base.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
      		base._VCL_InitializeDefaults( FormInitSection, true );

		VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
		__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( (OpenWire.Proxy.Pin)( __m_VCL_InputPin ));

		VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_UnpackedOutputPin );
		__m_VCL_UnpackedOutputPin = new OpenWire.Proxy.SourcePin( this, "UnpackedOutputPin" );
		OpenWire.Proxy.Pin.OWPinRegister( (OpenWire.Proxy.Pin)( __m_VCL_UnpackedOutputPin ));
		}

  	    ~BasicSplitStructure()
		{
			Dispose( false );
		}


		/// <summary>
		/// Runs the same steps whatever the value of disposing: the pins are disposed through
		/// OpenWire, then through DisposeElement, and then the base runs.
		/// </summary>
		protected override void __INT_Disposed( bool disposing )
        	{
            OpenWire.Proxy.Pin.OWPinDispose( (OpenWire.Proxy.Pin)( __m_VCL_InputPin ));
			OpenWire.Proxy.Pin.OWPinDispose( (OpenWire.Proxy.Pin)( __m_VCL_UnpackedOutputPin ));

			VclProperty.DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>( ref __m_VCL_UnpackedOutputPin );
			base.__INT_Disposed( disposing );
        	}

    }
}
