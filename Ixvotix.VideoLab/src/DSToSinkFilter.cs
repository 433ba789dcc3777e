/*
 * Provides a toolbox component that takes video and audio through two OpenWire sink pins and hands
 * them to a DirectShow filter built on the DSBasicFilter base. Constructors and MakeVCLInstance
 * share one path, _VCL_InitializeDefaults. That path obtains the package, opens the native object
 * unless it is already open, runs the base defaults, and then creates and registers both pins. The
 * m_InUpdate counter, raised by the root and container constructors, decides whether
 * MakeVCLInstance rebuilds anything and which flag OpenVcl receives. Disposal withdraws both pins
 * from OpenWire before the base class cleans up.
 */
namespace Ixvotix {
namespace VideoLab {
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;

using Vcl;
using OpenWire;
using OpenWire.Proxy;

[global::System.ComponentModel.DesignerAttribute("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
[global::System.ComponentModel.ToolboxItemAttribute(true)]
[global::System.Drawing.ToolboxBitmapAttribute(typeof(global::LPResFinder), "Ixvotix.VideoLab.DSToSinkFilter.bmp")]
[global::System.ComponentModel.DescriptionAttribute("Sends video to a DirectShow filter.")]
[global::System.ComponentModel.TypeConverterAttribute(typeof(VCLCopmonentConverter))]
	public class DSToSinkFilter : global::Ixvotix.AudioLab.DSBasicFilter
	{
        static DSToSinkFilter()
        {
            // Records the native class name for this type once, before the type is first used.
            TGlobalMap.RegisterVclName( "TVLDSToSinkFilter", "Ixvotix.VideoLab.DSToSinkFilter" );
        }

		/// <summary>
		/// Calling it forces the static constructor; `new` hides the inherited method.
		/// </summary>
		public new static void ____ForceInit____()
		{
		}

		/// <summary>
		/// Video input pin; it is recreated by _VCL_InitializeDefaults and by the InputPin setter.
		/// </summary>
		SinkPin __m_VCL_InputPin;
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.CategoryAttribute("OpenWire")]
		[global::System.ComponentModel.DescriptionAttribute("The Video Input Pin of the compressor.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual SinkPin InputPin
		{
			get
			{
				return __m_VCL_InputPin; 
			}
			set
			{
                // The current pin is kept until the replacement built from the assigned value is
                // registered, then it is disposed.
                SinkPin OldValue = InputPin;
		    	VclProperty.DisposeElement< SinkPin >( ref __m_VCL_InputPin );
                __m_VCL_InputPin = new SinkPin( this, "InputPin", value );
                Pin.OWPinRegister( __m_VCL_InputPin );
                OldValue.Dispose();
			}
		}

		/// <summary>
		/// Audio input pin, handled exactly like the video pin but under the name AudioInputPin.
		/// </summary>
		SinkPin __m_VCL_AudioInputPin;
		[global::System.ComponentModel.Browsable(true)]
		[global::System.ComponentModel.CategoryAttribute("OpenWire")]
		[global::System.ComponentModel.DescriptionAttribute("The Audio Input Pin of the component.")]
		[global::System.ComponentModel.DesignerSerializationVisibility(global::System.ComponentModel.DesignerSerializationVisibility.Visible)]
		public virtual SinkPin AudioInputPin
		{
			get
			{
				return __m_VCL_AudioInputPin; 
			}
			set
			{
                // Same replace-then-dispose order as InputPin, applied to the audio pin.
                SinkPin OldValue = AudioInputPin;
		    	VclProperty.DisposeElement< SinkPin >( ref __m_VCL_AudioInputPin );
                __m_VCL_AudioInputPin = new SinkPin( this, "AudioInputPin", value );
                Pin.OWPinRegister( __m_VCL_AudioInputPin );
                OldValue.Dispose();
			}
		}

        public override void _VCL_RegisterPins()
        {
            // Video pin first, audio pin second, then the base class pins.
            Pin.OWPinRegister( __m_VCL_InputPin );
            Pin.OWPinRegister( __m_VCL_AudioInputPin );

            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            // Deletion follows the same order as registration.
            Pin.OWPinDeleted( __m_VCL_InputPin );
            Pin.OWPinDeleted( __m_VCL_AudioInputPin );

            base._VCL_UnRegisterPins();
        }

		public override void MakeVCLInstance( bool FromAddRange )
		{
			// Nothing happens while an update is in progress. For example, during the root
			// constructor m_InUpdate is 1, so a call made then is ignored.
			if( m_InUpdate == 0 )
			{
				_VCL_InitializeDefaults( false, false );
				// When the call comes from an AddRange, VCL_DestroyIntStorage is skipped;
				// otherwise it runs right after the defaults are rebuilt.
				if( ! FromAddRange )
					VCL_DestroyIntStorage();
			}
		}

		public DSToSinkFilter() : 
			base( null, null, true )
		{
			// The parameterless path passes false for FormInitSection and leaves m_InUpdate at its
			// current value.
			_VCL_InitializeDefaults( false, false );
		}

		public DSToSinkFilter( global::System.ComponentModel.IComponent root ) : 
			base( null, root, false )
		{
			// With m_InUpdate raised, OpenVcl receives m_FromDesignMode as its third argument, so
			// outside design mode it gets false.
			m_InUpdate ++;
			_VCL_InitializeDefaults( root != null, false );
			m_InUpdate --;
		}

		public DSToSinkFilter( global::System.ComponentModel.IContainer container ) : 
			base( container, null, false )
		{
			m_InUpdate ++;
			_VCL_InitializeDefaults( container != null, false );
			m_InUpdate --;
		}

		public DSToSinkFilter( bool FormInitSection ): base( null, null, false )
		{
			_VCL_InitializeDefaults( FormInitSection, false );
		}

		public DSToSinkFilter( global::System.ComponentModel.IComponent root, bool FormInitSection ): base( null, root, false )
		{
			// This constructor raises m_InLayerUpdate rather than m_InUpdate around
			// initialization.
			++ m_InLayerUpdate;
			_VCL_InitializeDefaults( root != null, false );
			-- m_InLayerUpdate;
		}

        protected DSToSinkFilter( global::System.ComponentModel.IContainer container, global::System.ComponentModel.IComponent root, bool from_default ) :
            base( container, root, from_default )
        {
        }

        /// <summary>
        /// Returns the package handle from Package.Get_Package.
        /// </summary>
        static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

		protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
		{
            // The returned handle is discarded; the package is obtained before OpenVcl runs.
            _LoadVCLLibrary_();

            // Opened false means no native object exists yet. The third argument is true in design
            // mode or when m_InUpdate is 0. For example, the parameterless constructor passes
            // true, while the container constructor outside design mode passes false.
            if( ! Opened )
				OpenVcl( "TVLDSToSinkFilter", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

			// The base defaults receive Opened as true, so the native object opened here is not
			// opened a second time.
			base._VCL_InitializeDefaults( FormInitSection, true );

			// Each pin is disposed before it is recreated, so rerunning this method through
			// MakeVCLInstance replaces the pins instead of adding new ones.
			VclProperty.DisposeElement< SinkPin >( ref __m_VCL_InputPin );
			__m_VCL_InputPin = new SinkPin( this, "InputPin" );
            Pin.OWPinRegister( __m_VCL_InputPin );

			VclProperty.DisposeElement< SinkPin >( ref __m_VCL_AudioInputPin );
			__m_VCL_AudioInputPin = new SinkPin( this, "AudioInputPin" );
            Pin.OWPinRegister( __m_VCL_AudioInputPin );
		}

		~DSToSinkFilter()
		{
			Dispose( false );
		}

        protected override void __INT_Disposed( bool disposing )
        {
            // Both pins leave OpenWire before either is disposed, and the base class runs last.
            Pin.OWPinDispose( __m_VCL_InputPin );
            Pin.OWPinDispose( __m_VCL_AudioInputPin );
			VclProperty.DisposeElement< SinkPin >( ref __m_VCL_InputPin );
			VclProperty.DisposeElement< SinkPin >( ref __m_VCL_AudioInputPin );

			base.__INT_Disposed( disposing );
        }
	}
}
}
