/*
 * Component type that adds one OpenWire source pin, OutputPin, on top of the output buffer
 * settings inherited from MultiInput. Each public constructor chains to the protected MultiInput
 * constructor, which only forwards to its base, and then runs this class's
 * _VCL_InitializeDefaults. That method first runs MultiInput's version and then replaces the pin
 * with a freshly registered one. Pin registration, unregistration and disposal each handle this
 * class's pin before passing on to MultiInput. The static constructor maps a native class name to
 * this type.
 */
namespace Ixvotix.BasicLab
{
    namespace LocalImports
    {
        class ComplexMultiInput
        {
            /// <summary>
            /// Native entry points that read and write OutputPin on the object whose handle is
            /// _Instance. With SetLastError set, the runtime keeps each call's native error code
            /// for Marshal.GetLastWin32Error.
            /// </summary>
            [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
            public static extern System.IntPtr SLMultiInput_o_TSLComplexMultiInput_o_GetProperty_o_OutputPin(System.IntPtr _Instance);
            [System.Runtime.InteropServices.DllImport("VSIxvotix_BasicLab260.bpl", SetLastError = true)]
            public static extern void SLMultiInput_o_TSLComplexMultiInput_o_SetProperty_o_OutputPin(System.IntPtr _Instance, System.IntPtr _Value);
        }
    }
}

namespace Ixvotix.BasicLab
{
    [System.ComponentModel.Description("Base abstract class for multiple input Complex data components.")]
    [System.ComponentModel.ToolboxItem(false)]
    public class ComplexMultiInput : Ixvotix.BasicLab.MultiInput
    {
        [System.ComponentModel.Category("OpenWire")]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.Description("The output pin of the component.")]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            get
            {
                return __m_VCL_OutputPin ;
            }

            // The old pin is captured, the field is replaced by a new pin built from value, and
            // the new pin is registered. Only after that is the captured old pin disposed.
            set
            {
                OpenWire.Proxy.SourcePin TempValue = OutputPin;
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
                Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref TempValue);
            }
            
        }
        
        /// <summary>
        /// Backing field for OutputPin; the setter and _VCL_InitializeDefaults replace it with a
        /// new pin rather than changing the one it holds.
        /// </summary>
        OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

        /// <summary>
        /// Pairs with _VCL_UnRegisterPins. Both act on whatever pin the field holds at the moment
        /// of the call, and only then pass on to the base class.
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
        /// Records the pairing of the native class name and this managed type name in
        /// Vcl.TGlobalMap. It runs once, before the type is first used.
        /// </summary>
        static ComplexMultiInput()
        {
            Vcl.TGlobalMap.RegisterVclName( "TSLComplexMultiInput", "Ixvotix.BasicLab.ComplexMultiInput" );
        }

        /// <summary>
        /// Calling this empty method is enough to run the static constructor, because a static
        /// constructor runs before any static member is first used. The new modifier hides the base
        /// class's method of the same name.
        /// </summary>
        public static new void ____ForceInit____()     {
        }

        /// <summary>
        /// Trace for new ComplexMultiInput(): the protected MultiInput constructor receives (null,
        /// null, true). Then this class's _VCL_InitializeDefaults(false, false) calls MultiInput's
        /// version with (false, true), which builds the output buffer, and only after that is the
        /// pin created and registered.
        /// </summary>
        public ComplexMultiInput() :
            base( null,  null,  true )
        {
            _VCL_InitializeDefaults(false, false);
        }

        public ComplexMultiInput( System.ComponentModel.IComponent root ) :
            base( null,  root,  false )
        {
            // The counter is raised only for the duration of default initialization and lowered
            // straight after, so after construction it holds its earlier value.
            ++m_InUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InUpdate;
        }

        public ComplexMultiInput( System.ComponentModel.IContainer container ) :
            base( container,  null,  false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( container != null, false );
            --m_InUpdate;
        }

        /// <summary>
        /// FormInitSection is passed through unchanged, and no counter is raised around
        /// initialization.
        /// </summary>
        public ComplexMultiInput( bool FormInitSection ) :
            base( null,  null,  false )
        {
            _VCL_InitializeDefaults(FormInitSection, false);
        }

        public ComplexMultiInput( System.ComponentModel.IComponent root, bool FormInitSection ) :
            base( null,  root,  false )
        {
            // This constructor raises m_InLayerUpdate, not m_InUpdate, around initialization.
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InLayerUpdate;
        }

        /// <summary>
        /// Initializes nothing itself, so a derived class that chains here runs each level's
        /// _VCL_InitializeDefaults exactly once from its own constructor.
        /// </summary>
        protected ComplexMultiInput( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) :
            base( container,  root,  from_default )
        {
        }

		/// <summary>
		/// Declared without override, so it hides MultiInput's method. The base call runs first and
		/// builds the output buffer before the pin exists. DisposeElement gets a copy of the
		/// current field, which is still null on the first call from a constructor.
		/// </summary>
		protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened)
        {
            base._VCL_InitializeDefaults(FormInitSection, true);
			OpenWire.Proxy.SourcePin TempValue = __m_VCL_OutputPin;
			Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref TempValue);
			__m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
            OpenWire.Proxy.Pin.OWPinRegister(__m_VCL_OutputPin);
        }
        
		/// <summary>
		/// When the object is finalized without being disposed explicitly, this runs Dispose with
		/// disposing set to false.
		/// </summary>
		~ComplexMultiInput()
        {
            Dispose(false);
        }

        #pragma warning disable 168, 219
        /// <summary>
        /// Releases this class's pin with OWPinDispose, then hands the field to DisposeElement by
        /// ref. Only then does MultiInput release the output buffer, so teardown runs in the
        /// reverse order of construction.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            OpenWire.Proxy.Pin.OWPinDispose(__m_VCL_OutputPin);
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
            base.__INT_Disposed( disposing );
        }
    }
}
