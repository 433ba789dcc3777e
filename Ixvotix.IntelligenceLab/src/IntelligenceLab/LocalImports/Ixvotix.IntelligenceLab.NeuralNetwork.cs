/*
 * Wraps a native neural-network classifier as a designer component. The LocalImports class holds
 * the native property accessors and the Clear method, each taking the instance handle. The
 * component's constructors call _VCL_InitializeDefaults, which loads the package, opens the native
 * object and runs the base setup. It then builds fresh wrappers for HiddenLayers, Inputs, Outputs,
 * the OutputPin and Layers. Property setters replace a wrapper with a copy of the assigned value
 * and then dispose that value. VCL_PopulateFromStorage rebuilds Layers from the native handle,
 * VCL_DestroyIntStorage cascades to each child wrapper, and __INT_Disposed releases the pin and
 * all wrappers.
 */
namespace Ixvotix.IntelligenceLab.LocalImports
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Every entry takes the native instance handle first; property values cross as raw pointers.
    /// </summary>
    internal class NeuralNetwork
    {
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static IntPtr ILNeuralNetwork_o_TILNeuralNetwork_o_GetProperty_o_OutputPin(IntPtr _Instance);
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static void ILNeuralNetwork_o_TILNeuralNetwork_o_SetProperty_o_OutputPin(IntPtr _Instance, IntPtr _Value);
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static IntPtr ILNeuralNetwork_o_TILNeuralNetwork_o_GetProperty_o_HiddenLayers(IntPtr _Instance);
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static void ILNeuralNetwork_o_TILNeuralNetwork_o_SetProperty_o_HiddenLayers(IntPtr _Instance, IntPtr _Value);
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static IntPtr ILNeuralNetwork_o_TILNeuralNetwork_o_GetProperty_o_Inputs(IntPtr _Instance);
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static void ILNeuralNetwork_o_TILNeuralNetwork_o_SetProperty_o_Inputs(IntPtr _Instance, IntPtr _Value);
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static IntPtr ILNeuralNetwork_o_TILNeuralNetwork_o_GetProperty_o_Outputs(IntPtr _Instance);
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static void ILNeuralNetwork_o_TILNeuralNetwork_o_SetProperty_o_Outputs(IntPtr _Instance, IntPtr _Value);
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static IntPtr ILNeuralNetwork_o_TILNeuralNetwork_o_GetProperty_o_Layers(IntPtr _Instance);
        /// <summary>
        /// Clears the native network; NeuralNetwork.Clear calls it with its own handle.
        /// </summary>
        [DllImport("VSIntelligenceLabPkg260.bpl", SetLastError = true)]
        public extern static void ILNeuralNetwork_o_TILNeuralNetwork_o_Method_o_Clear(IntPtr _Instance);
    }
}
namespace Ixvotix.IntelligenceLab
{
    using Vcl;
    using System;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using OpenWire;
    using System.ComponentModel;

    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.IntelligenceLab.NeuralNetwork.bmp")]
    [Description("Neural Network classifier.")]
    [Designer("Ixvotix.Design.IntelligenceLab.LocalComponentDesigner, Ixvotix.IntelligenceLab.Design")]
    [ToolboxItem( true )]
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    public class NeuralNetwork : BasicEventClassifier 
    {
        /// <summary>
        /// Maps the native class name to this managed type in the global map; a static constructor
        /// runs once per type.
        /// </summary>
        static NeuralNetwork()
        {
            Vcl.TGlobalMap.RegisterVclName( "TILNeuralNetwork", "Ixvotix.IntelligenceLab.NeuralNetwork" );
        }

        /// <summary>
        /// The features data output pin for the classifier.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility ( DesignerSerializationVisibility.Visible )]
        [Category("OpenWire")]
        [Description("The features data output pin for the classifier.")]
        public virtual OpenWire.Proxy.SourcePin OutputPin 
        {
            get
            {
                return __m_VCL_OutputPin;
            }
            
            // The old pin is disposed before a new one is built from value under the name
            // "OutputPin" and registered. The value is disposed at the end, so an assigned pin
            // must not be reused by the caller.
            set
            {
                OpenWire.Proxy.SourcePin Temp = OutputPin;
                VclProperty.DisposeElement(ref __m_VCL_OutputPin);
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                    OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
                value.Dispose();
            }
        }
        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        
        /// <summary>
        /// Specifies the hidden neuron layers settings.
        /// </summary>
        [DesignerSerializationVisibility ( DesignerSerializationVisibility.Content ) ]
        [Browsable(true)]
        [Description("Specifies the hidden neuron layers settings.")]
        public virtual HiddenNeuronLayers HiddenLayers
        {
            get { return __m_VCL_HiddenLayers; }
            // The old wrapper is captured and detached from this component's children before the
            // field changes. The new wrapper is built from value under "HiddenLayers", then both
            // the old wrapper and the passed value are disposed, so the caller's object is
            // consumed.
            set { { IDisposable Old = __m_VCL_HiddenLayers; this.Remove_VCL_Child( __m_VCL_HiddenLayers ); __m_VCL_HiddenLayers = new HiddenNeuronLayers( this, "HiddenLayers", value ); VclProperty.DisposeElement( ref Old );} value.Dispose(); }
        }
        HiddenNeuronLayers __m_VCL_HiddenLayers;
        
        /// <summary>
        /// Specifies the neuron inputs settings.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility ( DesignerSerializationVisibility.Visible )]
        [Editor( "Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof( System.Drawing.Design.UITypeEditor  ) )]
        [Description("Specifies the neuron inputs settings.")]
        public virtual NeuralNetworkInputLayer Inputs
        {
            get { return __m_VCL_Inputs; }
            // Same replace-then-dispose order as HiddenLayers; the assigned input layer is
            // disposed after the new wrapper is built from it.
            set { { IDisposable Old = __m_VCL_Inputs; this.Remove_VCL_Child( __m_VCL_Inputs ); __m_VCL_Inputs = new NeuralNetworkInputLayer( this, "Inputs", value ); VclProperty.DisposeElement( ref Old );} value.Dispose(); }
        }
        NeuralNetworkInputLayer __m_VCL_Inputs;
        
        /// <summary>
        /// Specifies the neuron outputs settings.
        /// </summary>
        [Browsable(true)]
        [DesignerSerializationVisibility ( DesignerSerializationVisibility.Visible )]
        [Editor( "Ixvotix.Design.IntelligenceLab.LocalPropertyEditor, Ixvotix.IntelligenceLab.Design", typeof( System.Drawing.Design.UITypeEditor  ) )]
        [Description("Specifies the neuron outputs settings.")]
        public virtual NeuralNetworkOutputLayer Outputs
        {
            get { return __m_VCL_Outputs; }
            // Same order again; the assigned output layer is disposed after the new wrapper is
            // built from it.
            set { { IDisposable Old = __m_VCL_Outputs; this.Remove_VCL_Child( __m_VCL_Outputs ); __m_VCL_Outputs = new NeuralNetworkOutputLayer( this, "Outputs", value ); VclProperty.DisposeElement( ref Old );} value.Dispose(); }
        }
        NeuralNetworkOutputLayer __m_VCL_Outputs;
        
        /// <summary>
        /// Allows access to the neuron layers.
        /// </summary>
        [Browsable(false)]
        [DesignerSerializationVisibility ( DesignerSerializationVisibility.Hidden )]
        [Description("Allows access to the neuron layers.")]
        public virtual NeuronLayers Layers
        {
            get { return __m_VCL_Layers; }
        }
        NeuronLayers __m_VCL_Layers;

        public override void Clear()
        {
            LocalImports.NeuralNetwork.ILNeuralNetwork_o_TILNeuralNetwork_o_Method_o_Clear( Get_Own_Handle() );
        }

        public override void _VCL_RegisterPins()
        {
            // This class's pin is registered before the base registers its own pins, and
            // unregistration follows the same order.
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
            base._VCL_UnRegisterPins();
        }

        public override void VCL_DestroyIntStorage()
        {
            // Each child wrapper drops its internal storage before the base does; all four fields
            // are assigned in _VCL_InitializeDefaults, so that method must have run first.
            __m_VCL_HiddenLayers.VCL_DestroyIntStorage();
            __m_VCL_Inputs.VCL_DestroyIntStorage();
            __m_VCL_Outputs.VCL_DestroyIntStorage();
            __m_VCL_Layers.VCL_DestroyIntStorage();
            
            base.VCL_DestroyIntStorage();
        }

        public override void MakeVCLInstance( bool FromAddRange )
        {
            // Does nothing while m_InUpdate is above zero. Otherwise it rebuilds all defaults and,
            // unless called from AddRange, also drops the internal storage.
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );

                if( !FromAddRange )
                    VCL_DestroyIntStorage();
            }
        }

        public override void VCL_PopulateFromStorage()
        {
            IntPtr OwnHandle = Get_Own_Handle();
            // With a zero handle, the Layers wrapper is left as it is. Otherwise a new wrapper is
            // built around the native Layers handle, the previous wrapper is passed as its other
            // argument, and the previous one is then disposed.
            if( OwnHandle != IntPtr.Zero )
            {
                {
                    IDisposable Old = __m_VCL_Layers;
                    Remove_VCL_Child ( __m_VCL_Layers );
                    __m_VCL_Layers = new NeuronLayers( this, LocalImports.NeuralNetwork.ILNeuralNetwork_o_TILNeuralNetwork_o_GetProperty_o_Layers( OwnHandle ), __m_VCL_Layers );
                    VclProperty.DisposeElement( ref Old );
                }

            }
            
            // The base call runs after Layers is rebuilt and, through BasicEventClassifier,
            // re-checks the link for the Result handlers.
            base.VCL_PopulateFromStorage();
        }
        
        public static void ____ForceInit____()
        {
        }

        public NeuralNetwork() : base( null, null, true ) { _VCL_InitializeDefaults( false, false ); }
        public NeuralNetwork( IComponent root ) : base( null, root, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InUpdate;
        }
        public NeuralNetwork( IContainer container ) : base( container, null, false )        
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( container != null, false );
            --m_InUpdate;
        }
        public NeuralNetwork( bool FormInitSection ) : base( null, null, false ) { _VCL_InitializeDefaults( FormInitSection, false ); }
        public NeuralNetwork( IComponent root, bool FormInitSection) : base( null, root, false )
        {
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InLayerUpdate;
        }
        protected NeuralNetwork ( IContainer container, IComponent root, bool from_default ) :  base( container, root, from_default ) {}

        /// <summary>
        /// The result is unused by the caller; the call comes first so that Package.Get_Package
        /// runs before any native call.
        /// </summary>
        private static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

        /// <summary>
        /// Order matters here. The native object is opened first, the base then sets up the Result
        /// dispatcher, and only afterwards are the child wrappers built, because Layers reads this
        /// component's handle. Opened skips the OpenVcl step, and the constructors here pass false.
        /// </summary>
        protected void _VCL_InitializeDefaults ( bool FormInitSection, bool Opened ) 
        {
            _LoadVCLLibrary_();
            if( !Opened )
            {
                // Example: inside the IComponent or IContainer constructors m_InUpdate is 1, so
                // the third argument equals m_FromDesignMode; with m_InUpdate at 0 the argument is
                // true.
                OpenVcl("TILNeuralNetwork", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
            }

            // Each of the following blocks captures the old wrapper, detaches it, creates a fresh
            // one bound to this component under its property name, then disposes the old one, so
            // repeat calls from MakeVCLInstance start from new wrappers.
            base._VCL_InitializeDefaults(FormInitSection, true);
            { IDisposable Old = __m_VCL_HiddenLayers; this.Remove_VCL_Child( __m_VCL_HiddenLayers ); __m_VCL_HiddenLayers = new HiddenNeuronLayers( this, "HiddenLayers"); VclProperty.DisposeElement( ref Old );} 
            { IDisposable Old = __m_VCL_Inputs; this.Remove_VCL_Child( __m_VCL_Inputs ); __m_VCL_Inputs = new NeuralNetworkInputLayer( this, "Inputs"); VclProperty.DisposeElement( ref Old );} 
            { IDisposable Old = __m_VCL_Outputs; this.Remove_VCL_Child( __m_VCL_Outputs ); __m_VCL_Outputs = new NeuralNetworkOutputLayer( this, "Outputs"); VclProperty.DisposeElement( ref Old );} 
            // The pin is rebuilt and registered. Layers is then wrapped around the native Layers
            // handle, or around IntPtr.Zero when this component has no handle yet.
            VclProperty.DisposeElement(ref __m_VCL_OutputPin);            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            { IDisposable Old = __m_VCL_Layers; this.Remove_VCL_Child( __m_VCL_Layers ); { if( this.Get_Own_Handle() != IntPtr.Zero ) __m_VCL_Layers = new NeuronLayers ( this, LocalImports.NeuralNetwork.ILNeuralNetwork_o_TILNeuralNetwork_o_GetProperty_o_Layers( this.Get_Own_Handle() ) ); else __m_VCL_Layers = new NeuronLayers ( this, IntPtr.Zero ); } VclProperty.DisposeElement( ref Old );} 
        }

        ~NeuralNetwork() { Dispose ( false ) ; }

        protected override void __INT_Disposed( bool disposing )
        {
            // The pin is released through OWPinDispose before the element disposals below set the
            // field aside.
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
                
            VclProperty.DisposeElement(ref __m_VCL_HiddenLayers);
            VclProperty.DisposeElement(ref __m_VCL_Inputs);
            VclProperty.DisposeElement(ref __m_VCL_Outputs);
            VclProperty.DisposeElement(ref __m_VCL_OutputPin);
            VclProperty.DisposeElement(ref __m_VCL_Layers);
            
            base.__INT_Disposed ( disposing );
        }
        
    }
}
