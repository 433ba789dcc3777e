/*
 * Sets up the assembly's bridge to its native packages and wraps a native output channel as a .NET
 * component with one source pin. ModuleInitializer.Run walks the non-generic types in the assembly
 * and invokes each public ____ForceInit____ it finds, so their static constructors run and
 * register their native class names. Package's static constructor first forces the BasicLab
 * package to initialize. It then loads both native libraries and caches the handle of the one the
 * DllImport declarations use. The output channel follows the input channel's life cycle: it
 * creates and registers the pin during construction, re-registers or unregisters it on request,
 * and disposes it before the base class.
 */
#pragma warning disable 114, 108
using System;
using OpenWire;
using OpenWire.Proxy;
using Vcl;
#region LPPackage

internal class LPResFinder
{
    public LPResFinder()
    {
    }
}

#endregion LPPackage

namespace Ixvotix.OpenWireStudioAudioHost
{
    public static class ModuleInitializer
    {
        public static void Run() {
            System.Reflection.Assembly lExecAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            try
            {
                // GetTypes can throw ReflectionTypeLoadException when a type cannot be loaded. In
                // that case the outer catch ends the whole scan without reporting anything.
                System.Type[] lTypes = lExecAssembly.GetTypes();
                foreach( System.Type lType in lTypes ) {
                    try {
                        // Generic type definitions are skipped because a method on an open generic
                        // type cannot be invoked.
                        if( lType.IsGenericType )
                            continue;
                        System.Reflection.MethodInfo lInitMethod = lType.GetMethod( "____ForceInit____" );
                        if( lInitMethod != null ) {
                            // Invoked with a null target and no arguments, which fits a static,
                            // parameterless ____ForceInit____. Any other match, such as an
                            // instance method of that name, throws; the inner catch swallows it
                            // and the scan moves on to the next type.
                            lInitMethod.Invoke( null, null );
                        }
                    }
                    catch {
                    }
                }
            }
            catch {
            }
        }
    }

    public class Package
    {
        /// <summary>
        /// Loaded by Get_Package ahead of the VS package, and the handle it returns is discarded.
        /// </summary>
        public const string DelphiPackageName = "OpenWireStudioAudioHostPkg260.bpl";

        /// <summary>
        /// Also the library named by every DllImport declaration in the LocalImports classes of
        /// this document.
        /// </summary>
        public const string VSPackageName = "VSOpenWireStudioAudioHostPkg260.bpl";

        /// <summary>
        /// Zero means the library is not loaded yet. Get_Package retries the load for as long as
        /// the handle stays zero.
        /// </summary>
        private static System.IntPtr _LibraryHandle = System.IntPtr.Zero;

        static Package()
        {
            // Forces the BasicLab package to initialize before this package loads its own
            // libraries.
            Ixvotix.BasicLab.Package.____ForceInit____();
            Get_Package();
        }

        public static void ____ForceInit____()
        {
        }

        public static System.IntPtr Get_Package()
        {
            // Loads only while the cached handle is zero, so after a successful load later calls
            // just return it. If the VSPackageName load yields zero, the next call attempts both
            // loads again.
            if( (_LibraryHandle == System.IntPtr.Zero) ) {
                System.Reflection.Assembly loc_assembly;
                loc_assembly = System.Reflection.Assembly.GetExecutingAssembly();
                Vcl.Imports.VCL_LoadLibrary( loc_assembly, DelphiPackageName );
                _LibraryHandle = Vcl.Imports.VCL_LoadLibrary( loc_assembly, VSPackageName );
            }
            return _LibraryHandle;
        }
    }
}

namespace Ixvotix.OpenWireStudio
{
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description("External Audio output OpenWire Studio channel class")]
    public class OpenWireStudioAudioOutputChannel : OpenWireStudioOutputChannel
    {
        /// <summary>
        /// Source pin behind OutputPin. Each constructor sets it through _VCL_InitMembers, and the
        /// setter replaces it as a whole.
        /// </summary>
        private SourcePin __m_VCL_OutputPin;

        #region Designer Properties
        [System.ComponentModel.Browsable(true)]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [System.ComponentModel.Description("The output pin of the channel")]
        [System.ComponentModel.Category("OpenWire")]
        public virtual SourcePin OutputPin {
            get {
                return __m_VCL_OutputPin;
            }
            set {
                // Keeps the old pin, drops the field, builds and registers a replacement seeded
                // from value, and only then disposes the old pin.
                SourcePin loc_value = OutputPin;
                VclProperty.DisposeElement<SourcePin>( ref __m_VCL_OutputPin );
                __m_VCL_OutputPin = new SourcePin( this, "OutputPin", value );
                Pin.OWPinRegister( __m_VCL_OutputPin );
                loc_value.Dispose();
            }
        }
        #endregion
        #region Method Dispatcher
        #region Properties Methods

        #endregion Properties Methods
        #region Event Methods


        #endregion Event Methods
        #region Standard Methods

        #endregion Standard Methods
        #endregion Method Dispatcher
        public override void _VCL_RegisterPins()
        {
            // Registers this class's pin before the base class pins. _VCL_UnRegisterPins below
            // uses OWPinDeleted in the same order.
            Pin.OWPinRegister( __m_VCL_OutputPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            Pin.OWPinDeleted( __m_VCL_OutputPin );
            base._VCL_UnRegisterPins();
        }

        private void _VCL_InitMembers( Vcl.IVclContainer container, OpenWireStudioAudioOutputChannel other )
        {
            // A null other gives a fresh, empty pin. A non-null other, passed by the copying
            // constructors, seeds the new pin from other.OutputPin.
            if(other == null) {
                __m_VCL_OutputPin = new SourcePin( this, "OutputPin" );
                Pin.OWPinRegister( __m_VCL_OutputPin );
                return;
            }
            __m_VCL_OutputPin = new SourcePin( this, "OutputPin", other.OutputPin );
            Pin.OWPinRegister( __m_VCL_OutputPin );
        }

        #region Constructors / Destructors
        public OpenWireStudioAudioOutputChannel()
        : base()
        {
            _VCL_InitMembers( null, null );
        }

        public OpenWireStudioAudioOutputChannel(Vcl.IVclContainer container)
        : base(container)
        {
            _VCL_InitMembers( container, null );
        }

        public OpenWireStudioAudioOutputChannel(Vcl.IVclContainer container, System.String property_name)
        : base(container, property_name)
        {
            _VCL_InitMembers( container, null );
        }

        public OpenWireStudioAudioOutputChannel(Vcl.IVclContainer container, System.String property_name, OpenWireStudioAudioOutputChannel other)
        : base(container, property_name, other)
        {
            _VCL_InitMembers( container, other );
        }

        public OpenWireStudioAudioOutputChannel(Vcl.IVclContainer container, System.IntPtr handle)
        : base(container, handle)
        {
            _VCL_InitMembers( container, null );
        }

        public OpenWireStudioAudioOutputChannel(Vcl.IVclContainer container, System.IntPtr handle, OpenWireStudioAudioOutputChannel other)
        : base(container, handle, other)
        {
            _VCL_InitMembers( container, other );
        }

        public OpenWireStudioAudioOutputChannel(System.IntPtr handle)
        : base(handle)
        {
            _VCL_InitMembers( null, null );
        }

        #endregion Constructors / Destructors
        #region Destructor;
        ~OpenWireStudioAudioOutputChannel()
        {
            Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // Pin cleanup runs before base disposal, the reverse of construction, where the base
            // constructor finishes before the pin is created.
            Pin.OWPinDispose( __m_VCL_OutputPin );
	        VclProperty.DisposeElement<SourcePin>( ref __m_VCL_OutputPin );
            base.__INT_Disposed( disposing );
        }
        #endregion
        #region Properties

        #endregion Properties
        static OpenWireStudioAudioOutputChannel() {
            // Runs once, on first use of the type. ____ForceInit____ below has no body, but
            // calling it triggers this registration.
            Vcl.TGlobalMap.RegisterVclName( "TOpenWireStudioAudioOutputChannel", "Ixvotix.OpenWireStudio.OpenWireStudioAudioOutputChannel" );
        }

        public static void ____ForceInit____()
        {
        }
    }
}

namespace Ixvotix.OpenWireStudio.LocalImports
{
    using OpenWire.Proxy;

    class OpenWireStudioAudioOutputChannel
    {
        #region External Methods
        /// <summary>
        /// Native getter and setter for OutputPin, keyed by the native instance pointer and
        /// resolved in the VSPackageName library. SetLastError keeps the native error code readable
        /// after a call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport(OpenWireStudioAudioHost.Package.VSPackageName, SetLastError = true)]
        public static extern System.IntPtr OpenWireStudioAudioChannels_o_TOpenWireStudioAudioOutputChannel_o_GetProperty_o_OutputPin( System.IntPtr _Instance );
        
        [System.Runtime.InteropServices.DllImport(OpenWireStudioAudioHost.Package.VSPackageName, SetLastError = true)]
        public static extern void OpenWireStudioAudioChannels_o_TOpenWireStudioAudioOutputChannel_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );
        
        #endregion External Methods
    }
}
