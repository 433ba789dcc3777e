/*
 * Wraps native audio objects as .NET designer components and makes sure their native libraries are
 * loaded before any instance is made. Package's static constructor first forces the dependent
 * packages' static setup through their ____ForceInit____ methods, then calls Get_Package, which
 * loads six native libraries once and caches one handle. Each component's _VCL_InitializeDefaults
 * calls Get_Package again before OpenVcl creates the native object, and only then rebuilds its
 * OpenWire pin. Property reads and writes reach the native object through the LocalImports
 * P/Invoke classes, keyed by Get_Own_Handle(). ModuleInitializer.Run can trigger every static
 * constructor up front by reflection.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Vcl;
using OpenWire;
using Ixvotix;
using Ixvotix.BasicLab;
using Ixvotix.SignalLabBasic;
using Ixvotix.AudioLabBasic;
using Ixvotix.AudioLabEssential;
#pragma warning disable 109, 114, 219, 429, 168, 162

/// <summary>
/// The ToolboxBitmap attributes below pass this type with a resource name, so each toolbox bitmap
/// is looked up among the resources of the assembly that contains this class.
/// </summary>
internal class LPResFinder
{
}

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Lets startup code run the static constructors of this assembly's types ahead of first use,
    /// so library loading and name registration don't happen lazily.
    /// </summary>
    public static class ModuleInitializer
    {
        /// <summary>
        /// Calls any public method named ____ForceInit____ with no target and no arguments; calling
        /// a static member runs the type's static constructor first, which is where Package loads
        /// the libraries and each component registers its native class name. Generic types are
        /// skipped because members of an open generic definition can't be invoked. The inner catch
        /// keeps one failing type (an instance method of that name, overloads causing
        /// AmbiguousMatchException, a throwing static constructor) from stopping the loop. If
        /// GetTypes itself throws, for example ReflectionTypeLoadException, the outer catch returns
        /// with no type initialized.
        /// </summary>
        public static void Run()
        {
            Assembly lAssembly = Assembly.GetExecutingAssembly();
            try
            {
                Type[] lClasses = lAssembly.GetTypes();
                foreach (Type lclass in lClasses)
                {
                    try
                    {
                        if (lclass.IsGenericType)
                            continue;
                        MethodInfo method = lclass.GetMethod("____ForceInit____");
                        if (method != null)
                            method.Invoke(null, null);
                    }
                    catch {}
                }
            }
            catch {}
        }
    }  
}
namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Owns the one-time loading of this package's native libraries; every component in this file
    /// reaches them through Get_Package.
    /// </summary>
    public class Package
    {
        /// <summary>
        /// Passed to VCL_LoadLibrary in Get_Package; the constants are public so other code can
        /// name the same libraries.
        /// </summary>
        public const string DelphiPackageName = "AudioLabPkg260.bpl";
        /// <summary>
        /// The same file name appears in the DllImport attributes of LocalImports.Amplifier.
        /// </summary>
        public const string VSPackageName = "VSAudioLabPkg260.bpl";
        /// <summary>
        /// IntPtr.Zero means the libraries have not been loaded yet; only the handle of the last
        /// library loaded in Get_Package is stored here.
        /// </summary>
        private static IntPtr _LibraryHandle = IntPtr.Zero;
        /// <summary>
        /// Dependent packages are forced first so their static constructors load their libraries
        /// before this package's libraries, which come after them in Get_Package.
        /// </summary>
        static Package()
        {
            Ixvotix.BasicLab.Package.____ForceInit____();
            Ixvotix.SignalLabBasic.Package.____ForceInit____();
            Ixvotix.AudioLabBasic.Package.____ForceInit____();
            Ixvotix.AudioLabEssential.Package.____ForceInit____();
            Get_Package();
        }
     
        /// <summary>
        /// Deliberately empty: a call from outside is enough to make the runtime run the static
        /// constructor above, and ModuleInitializer.Run finds it by this exact name.
        /// </summary>
        public static void ____ForceInit____() { }
        /// <summary>
        /// Loads the libraries on the first call and returns the cached handle afterwards. The
        /// handle is the result of loading VSIxvotix_VCL_AudioLab260.bpl, the library named by the
        /// DllImport attributes of the ASF classes. If that load returns IntPtr.Zero, the guard
        /// stays open and the next call repeats all six loads.
        /// </summary>
        public static IntPtr Get_Package()
        {
            if(_LibraryHandle == IntPtr.Zero)
            {
                Assembly lAssembly = Assembly.GetExecutingAssembly();
                
                Vcl.Imports.WIN_LoadLibrary( lAssembly, "VorbisDLL.dll" );
                Vcl.Imports.WIN_LoadLibrary( lAssembly, "SpeexDLL.dll" );
                Vcl.Imports.VCL_LoadLibrary( lAssembly, DelphiPackageName );
                Vcl.Imports.VCL_LoadLibrary( lAssembly, VSPackageName );
                Vcl.Imports.VCL_LoadLibrary( lAssembly, "Ixvotix_VCL_AudioLab260.bpl" );
                _LibraryHandle = Vcl.Imports.VCL_LoadLibrary( lAssembly, "VSIxvotix_VCL_AudioLab260.bpl" );
            }
            
            return _LibraryHandle;
        }
    }
}
namespace Ixvotix.AudioLab
{    
    [System.ComponentModel.ToolboxItem(true), System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.AudioLab.Amplifier.bmp")]
    [System.ComponentModel.Description("Amplifies the audio.")]
    [System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
    [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    public partial class Amplifier : CommonFilter  
    {
        #region VCL
        /// <summary>
        /// Holds property values for the time no native object exists; it hides the base class's
        /// storage type so this class keeps its own pending Coefficient.
        /// </summary>
        private new class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<double> Coefficient;
        }
        /// <summary>
        /// Non-null means values are pending here instead of on the native object; the Coefficient
        /// accessors check this before the native handle.
        /// </summary>
        new private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        /// <summary>
        /// True while pending values exist that VCL_PopulateFromStorage has not yet applied.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return __VCL_TMP_Storage__ != null;
        }
        /// <summary>
        /// Snapshots the native Coefficient so it survives while the native handle is replaced. The
        /// getter is read before the new storage is put in the field, so it still reaches the
        /// native object rather than the empty storage. With no handle the storage stays empty, and
        /// an existing storage is never overwritten, so values set earlier are kept. The base call
        /// does the same for inherited properties.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ lStorage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    lStorage.Coefficient.Set( Coefficient );
                }
                __VCL_TMP_Storage__ = lStorage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Writes pending values back to a live native object. The field is cleared before
        /// Coefficient is assigned, so the setter sees no storage and calls the native setter;
        /// clearing it afterwards would send the value straight back into storage. Entries never
        /// set are skipped and the native value is left as is. Nothing happens without both a
        /// handle and a storage.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr lInstance = Get_Own_Handle();
            if( lInstance != IntPtr.Zero && __VCL_TMP_Storage__ != null )
            {
                 __T_VCL_TMP_STORAGE__ lStorage = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;
                if( lStorage.Coefficient.IsAssigned() )
                    Coefficient = lStorage.Coefficient.Get();
            }
            base.VCL_PopulateFromStorage();
        }
        #endregion VCL
      
        #region Fields
        /// <summary>
        /// DefaultValue(1.0) matches the default passed by the getter, so the designer treats 1 as
        /// unchanged and doesn't serialize it.
        /// </summary>
        [System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.Description("Coefficient for the audio amplifier"), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.DefaultValue(1.0), System.ComponentModel.Browsable(true)]
		public virtual double Coefficient
        {
            get { return  __VCL_Getter_Coefficient( 1 ); }
            // Routes the value to where the getter will look: with no native handle a storage is
            // created and the value waits there; while a storage exists it is used even if a
            // handle is present; only otherwise is the native setter called. Example: setting 2.5
            // before the native object exists stores 2.5, the getter returns 2.5, and
            // VCL_PopulateFromStorage later passes 2.5 to the native object.
            set 
            { 
                if(Get_Own_Handle() == IntPtr.Zero && __VCL_TMP_Storage__ == null)
                	__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                
                if( __VCL_TMP_Storage__ != null )
                     __VCL_TMP_Storage__.Coefficient.Set( value );
                else
                    LocalImports.Amplifier.ALAmplifier_o_TALAmplifier_o_SetProperty_o_Coefficient( Get_Own_Handle(), value ); 
                
            } 
        }
        /// <summary>
        /// Precedence is a pending value first, then the native object, then the given default.
        /// Example: no storage and no handle returns 1; a storage whose Coefficient was never set
        /// falls through to the native value.
        /// </summary>
        protected double __VCL_Getter_Coefficient( double _default_value_ )
        {             
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Coefficient.IsAssigned() )
                return __VCL_TMP_Storage__.Coefficient.Get();

			if( Get_Own_Handle() != IntPtr.Zero )
	            return LocalImports.Amplifier.ALAmplifier_o_TALAmplifier_o_GetProperty_o_Coefficient( Get_Own_Handle() );
			else
				return _default_value_;
        }
        #endregion Fields
              
        #region Methods

        /// <summary>
        /// Drops pending values without applying them, then lets the base class drop its own.
        /// </summary>
        public override  void  VCL_DestroyIntStorage() 
        {
             __VCL_TMP_Storage__ = null ;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Does nothing while m_InUpdate is non-zero, so constructors that raise the counter don't
        /// create a second native object through this path. When FromAddRange is true the pending
        /// storage is left in place; otherwise it is discarded once the native object has been
        /// opened.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                if( !FromAddRange )	    	
                    VCL_DestroyIntStorage();
            }
        }
        #endregion Methods
        
        #region Constructor
			
        /// <summary>
        /// Maps the native class name to this .NET type in TGlobalMap; this runs before first use
        /// of the type, including through ____ForceInit____ from ModuleInitializer.Run.
        /// </summary>
        static Amplifier()
        {
	        Vcl.TGlobalMap.RegisterVclName( "TALAmplifier", "Ixvotix.AudioLab.Amplifier" );
        }
		
        /// <summary>
        /// Empty on purpose; calling it only triggers the static constructor above.
        /// </summary>
        public static void ____ForceInit____() {}
		
        /// <summary>
        /// Passes true as from_default to the base and opens the native object immediately, with
        /// FormInitSection false.
        /// </summary>
        public Amplifier() : base( null, null, true )
        {
        	_VCL_InitializeDefaults( false, false );
        }
		
        /// <summary>
        /// m_InUpdate is raised around initialization, so the third argument to OpenVcl is false
        /// unless m_FromDesignMode is set; FormInitSection is true whenever a root is given.
        /// </summary>
        public Amplifier( IComponent root ) : base( null, root, false )
        {
        	m_InUpdate++;
        	_VCL_InitializeDefaults( root != null, false );
        	m_InUpdate--;
        }
		
        /// <summary>
        /// Same counter handling as the root constructor; FormInitSection is true whenever a
        /// container is given.
        /// </summary>
        public Amplifier( IContainer container ) : base( container, null, false )
        {
        	m_InUpdate++;
        	_VCL_InitializeDefaults( container != null, false );
        	m_InUpdate--;
        }
		
        /// <summary>
        /// Uses the caller's flag as is and leaves the update counter untouched.
        /// </summary>
        public Amplifier( bool FormInitSection ) : base( null, null, false )
        {
        	_VCL_InitializeDefaults( FormInitSection, false );
        }
		
        /// <summary>
        /// The FormInitSection parameter is not read; the flag passed on is root != null. This
        /// constructor raises m_InLayerUpdate, not m_InUpdate, so the m_InUpdate == 0 test in
        /// OpenVcl's arguments is not affected by it.
        /// </summary>
        public Amplifier( IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            m_InLayerUpdate++;
        	_VCL_InitializeDefaults( root != null, false );
            m_InLayerUpdate--;
        }
		
        /// <summary>
        /// Runs no initialization of its own; no library is loaded and no native object is opened
        /// here.
        /// </summary>
        protected Amplifier( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }
			
        /// <summary>
        /// Callers ignore the returned handle; the call is made for its side effect of loading the
        /// libraries.
        /// </summary>
        private static IntPtr _LoadVCLLibrary_()
        {
        	return Ixvotix.AudioLab.Package.Get_Package();
        }
		
        /// <summary>
        /// Order matters: libraries are loaded before OpenVcl creates the native TALAmplifier, and
        /// the base is then called with Opened true so no base class opens another native object.
        /// OpenVcl's third argument is true in design mode or when no update is in progress.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
			
        	_LoadVCLLibrary_();
			
        	if( !Opened )
	        	OpenVcl( "TALAmplifier", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			
        	base._VCL_InitializeDefaults( FormInitSection, true );
        }
        #endregion Constructor      
    }
}
namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// Entry points into VSAudioLabPkg260.bpl, the same name as Package.VSPackageName; each takes
    /// the native instance handle from Get_Own_Handle() as its first argument.
    /// </summary>
    internal class Amplifier
    {
        #region Methods
        /// <summary>
        /// Used by the Coefficient getter only when no pending value exists and a handle is
        /// present.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern double ALAmplifier_o_TALAmplifier_o_GetProperty_o_Coefficient ( System.IntPtr _Instance );

        /// <summary>
        /// Used by the Coefficient setter only when no storage exists.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALAmplifier_o_TALAmplifier_o_SetProperty_o_Coefficient ( System.IntPtr _Instance, double _Value );		
        #endregion Methods  
    }
}



namespace Ixvotix.AudioLab
{
    [System.ComponentModel.Description("Broadcasts WMA or ASF streams over Internet using TCP/IP socket and/or publishing point(s)."), System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.AudioLab.ASFBroadcast.bmp"), System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
    [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    public partial class ASFBroadcast : ASFBaseBroadcast          
    {
        #region Fields
        /// <summary>
        /// Null until _VCL_InitializeDefaults creates the pin; that method replaces it on every
        /// call.
        /// </summary>
        global::OpenWire.Proxy.SinkPin __m_VCL_InputPin =  null;
        /// <summary>
        /// The setter builds a new SinkPin from the given value under the name InputPin, the same
        /// name used in initialization, registers it, and only then disposes the pin that was
        /// current before the call.
        /// </summary>
        [System.ComponentModel.Description("The Audio Input Pin of the component."), System.ComponentModel.Browsable(true), System.ComponentModel.Category("OpenWire"), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual global::OpenWire.Proxy.SinkPin InputPin
        {
            get { return __m_VCL_InputPin; }
            set 
            { 
                global::OpenWire.Proxy.SinkPin ___OldPin = InputPin;
                global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
                __m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", value );
                global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
                ___OldPin.Dispose();
            }
        }
        #endregion Fields
               
        #region OpenWire
        /// <summary>
        /// Registers this class's pin before the base registers the inherited ones.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
            base._VCL_RegisterPins();
        }

        /// <summary>
        /// Uses OWPinDeleted here, while __INT_Disposed uses OWPinDispose for final teardown.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
            base._VCL_UnRegisterPins();
        }
        #endregion OpenWire
        
        #region VCL
        /// <summary>
        /// Does nothing while m_InUpdate is non-zero. Re-running _VCL_InitializeDefaults here also
        /// replaces InputPin with a newly created pin object.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                if( !FromAddRange )	    	
                    this.VCL_DestroyIntStorage();
            }
        }
        #endregion VCL
        
        #region Constructor
			
        /// <summary>
        /// Maps the native class name TALASFBroadcast to this .NET type before first use.
        /// </summary>
        static ASFBroadcast()
        {
	        Vcl.TGlobalMap.RegisterVclName( "TALASFBroadcast", "Ixvotix.AudioLab.ASFBroadcast" );
        }
		
        /// <summary>
        /// Empty; calling it only triggers the static constructor.
        /// </summary>
        public static void ____ForceInit____() {}
		
        public ASFBroadcast() : base( null, null, true )
        {
        	_VCL_InitializeDefaults( false, false );
        }
		
        /// <summary>
        /// m_InUpdate is raised around initialization, so OpenVcl's third argument is false unless
        /// m_FromDesignMode is set.
        /// </summary>
        public ASFBroadcast( IComponent root ) : base( null, root, false )
        {
        	m_InUpdate++;
        	_VCL_InitializeDefaults( root != null, false );
        	m_InUpdate--;
        }
		
        /// <summary>
        /// Same counter handling as the root constructor, with FormInitSection true whenever a
        /// container is given.
        /// </summary>
        public ASFBroadcast( IContainer container ) : base( container, null, false )
        {
        	m_InUpdate++;
        	_VCL_InitializeDefaults( container != null, false );
        	m_InUpdate--;
        }
		
        public ASFBroadcast( bool FormInitSection ) : base( null, null, false )
        {
        	_VCL_InitializeDefaults( FormInitSection, false );
        }
		
        /// <summary>
        /// The FormInitSection parameter is not read; root != null is passed on, and
        /// m_InLayerUpdate is raised instead of m_InUpdate.
        /// </summary>
        public ASFBroadcast( IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            m_InLayerUpdate++;
        	_VCL_InitializeDefaults( root != null, false );
            m_InLayerUpdate--;
        }
		
        /// <summary>
        /// Runs no initialization, so no native object or pin is created here.
        /// </summary>
        protected ASFBroadcast( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }
			
        private static IntPtr _LoadVCLLibrary_()
        {
        	return Ixvotix.AudioLab.Package.Get_Package();
        }
		
        /// <summary>
        /// Libraries are loaded, the native TALASFBroadcast is opened unless Opened is true, and
        /// the base runs with Opened true. The pin is rebuilt only after the base has run, and the
        /// previous pin is released first, so each call leaves the field holding the pin it created
        /// and registered.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
			
        	_LoadVCLLibrary_();
			
        	if( !Opened )
	        	OpenVcl( "TALASFBroadcast", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			
        	base._VCL_InitializeDefaults( FormInitSection, true );
			
        	global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
        	__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin" );
        	global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
        }
		
        /// <summary>
        /// Runs when the object is collected without having been disposed; passing false selects
        /// the finalizer path of Dispose.
        /// </summary>
        ~ASFBroadcast()
        {
            this.Dispose( false );
        }
		
        /// <summary>
        /// The pin is disposed through OpenWire and the field released before the base's disposal
        /// runs.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
        	global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
        	global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
        	base.__INT_Disposed( disposing );
        }
        #endregion Constructor           
    }
}
namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// Entry points in VSIxvotix_VCL_AudioLab260.bpl, the library whose handle Get_Package caches.
    /// </summary>
    internal class ASFBroadcast
    {
        #region Methods
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern System.IntPtr ALASFBroadcast_o_TALASFBroadcast_o_GetProperty_o_InputPin ( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern void ALASFBroadcast_o_TALASFBroadcast_o_SetProperty_o_InputPin ( System.IntPtr _Instance, System.IntPtr _Value );
        #endregion Methods                	
    }
}



namespace Ixvotix.AudioLab
{
    [System.ComponentModel.ToolboxItem(true), System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.AudioLab.ASFLogger.bmp")]
    [System.ComponentModel.Description("Records the audio to WMA or ASF file.")]
    [System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
    [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    public partial class ASFLogger : WMFBaseLogger          
    {
        #region Fields
        /// <summary>
        /// Null until _VCL_InitializeDefaults creates the pin; replaced on every call to it.
        /// </summary>
        global::OpenWire.Proxy.SinkPin __m_VCL_InputPin =  null;
        /// <summary>
        /// The setter creates and registers the new pin before disposing the one that was current
        /// when the setter was entered.
        /// </summary>
        [System.ComponentModel.Category("OpenWire"), System.ComponentModel.Browsable(true), System.ComponentModel.Description("The Audio Input Pin of the component."), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        public virtual global::OpenWire.Proxy.SinkPin InputPin
        {
            get { return __m_VCL_InputPin; }
            set 
            { 
                global::OpenWire.Proxy.SinkPin ___OldPin = InputPin;
                global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
                __m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin", value );
                global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
                ___OldPin.Dispose();
            }

        }
        /// <summary>
        /// Only attributes change here; reads go through __VCL_Getter_FileName with an empty-string
        /// default and writes go to the base property, and the DefaultValue("") keeps an empty name
        /// out of designer serialization.
        /// </summary>
        [System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue("")]
		public override string FileName
        {
            get { return  __VCL_Getter_FileName( "" ); }
            set 
            { 
                    base.FileName = value;
           } 
        }

        #endregion Fields

        /// <summary>
        /// Calls the native Open directly on Get_Own_Handle() and returns its result; no pending
        /// storage is consulted.
        /// </summary>
        public override bool Open()
        {
             return LocalImports.ASFLogger.ALASFLogger_o_TALASFLogger_o_Method_o_Open( Get_Own_Handle() ) ;
        }

        #region OpenWire
        /// <summary>
        /// Registers this class's pin before the base registers the inherited ones.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
            base._VCL_RegisterPins();
        }

        /// <summary>
        /// Unregisters with OWPinDeleted; OWPinDispose is used only in __INT_Disposed.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
            base._VCL_UnRegisterPins();
        }
        #endregion OpenWire
        
        #region VCL
        /// <summary>
        /// Does nothing while m_InUpdate is non-zero; re-running initialization also replaces
        /// InputPin with a new pin object.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                if( !FromAddRange )	    	
                    this.VCL_DestroyIntStorage();
            }
        }
        #endregion VCL
        
        #region Constructor
			
        /// <summary>
        /// Maps TALASFLogger to this .NET type before first use.
        /// </summary>
        static ASFLogger()
        {
	        Vcl.TGlobalMap.RegisterVclName( "TALASFLogger", "Ixvotix.AudioLab.ASFLogger" );
        }
		
        public static void ____ForceInit____() {}
		
        public ASFLogger() : base( null, null, true )
        {
        	_VCL_InitializeDefaults( false, false );
        }
		
        public ASFLogger( IComponent root ) : base( null, root, false )
        {
        	// m_InUpdate is raised around initialization, so OpenVcl's third argument is false
        	// unless m_FromDesignMode is set.
        	m_InUpdate++;
        	_VCL_InitializeDefaults( root != null, false );
        	m_InUpdate--;
        }
		
        public ASFLogger( IContainer container ) : base( container, null, false )
        {
        	m_InUpdate++;
        	_VCL_InitializeDefaults( container != null, false );
        	m_InUpdate--;
        }
		
        public ASFLogger( bool FormInitSection ) : base( null, null, false )
        {
        	_VCL_InitializeDefaults( FormInitSection, false );
        }
		
        /// <summary>
        /// The FormInitSection parameter is not read; root != null is passed on, and
        /// m_InLayerUpdate is raised instead of m_InUpdate.
        /// </summary>
        public ASFLogger( IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            m_InLayerUpdate++;
        	_VCL_InitializeDefaults( root != null, false );
            m_InLayerUpdate--;
        }
		
        protected ASFLogger( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }
			
        private static IntPtr _LoadVCLLibrary_()
        {
        	return Ixvotix.AudioLab.Package.Get_Package();
        }
		
        /// <summary>
        /// Same order as the other components: load libraries, open the native TALASFLogger unless
        /// Opened, run the base with Opened true, then replace and register the input pin.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
			
        	_LoadVCLLibrary_();
			
        	if( !Opened )
	        	OpenVcl( "TALASFLogger", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			
        	base._VCL_InitializeDefaults( FormInitSection, true );
			
        	global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
        	__m_VCL_InputPin = new global::OpenWire.Proxy.SinkPin( this, "InputPin" );
        	global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
        }
		
        ~ASFLogger()
        {
            this.Dispose( false );
        }
		
        /// <summary>
        /// Disposes the pin through OpenWire and releases the field before the base's disposal
        /// runs.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
        	global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
        	global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SinkPin>(ref __m_VCL_InputPin);
        	base.__INT_Disposed( disposing );
        }
        #endregion Constructor       
    }
}
namespace Ixvotix.AudioLab.LocalImports
{
    internal class ASFLogger
    {
        #region Methods
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern System.IntPtr ALASFLogger_o_TALASFLogger_o_GetProperty_o_InputPin ( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern void ALASFLogger_o_TALASFLogger_o_SetProperty_o_InputPin ( System.IntPtr _Instance, System.IntPtr _Value );		


        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern System.IntPtr ALASFLogger_o_TALASFLogger_o_GetProperty_o_FileName ( System.IntPtr _Instance );

        /// <summary>
        /// The string is marshaled as a null-terminated UTF-16 pointer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern void ALASFLogger_o_TALASFLogger_o_SetProperty_o_FileName ( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );		


        /// <summary>
        /// A bool return is marshaled by default as a 4-byte Win32 BOOL, where any non-zero value
        /// becomes true.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern bool ALASFLogger_o_TALASFLogger_o_Method_o_Open ( System.IntPtr _Instance );
        #endregion Methods        	
    }
}



namespace Ixvotix.AudioLab
{
    [System.ComponentModel.Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
    [System.ComponentModel.ToolboxItem(true)]
    [System.ComponentModel.TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.AudioLab.ASFPlayer.bmp")]
    [System.ComponentModel.Description("Plays ASF and WMA Audio Files.")]
    public partial class ASFPlayer : ASFBasicPlayer  
    {
        #region Fields
        /// <summary>
        /// Null until _VCL_InitializeDefaults creates the output pin; replaced on every call to it.
        /// </summary>
        global::OpenWire.Proxy.SourcePin __m_VCL_OutputPin =  null;
        /// <summary>
        /// The setter creates and registers a SourcePin named OutputPin from the given value before
        /// disposing the pin that was current on entry.
        /// </summary>
        [System.ComponentModel.Category("OpenWire"), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Description("The Audio Output Pin of the player."), System.ComponentModel.Browsable(true)]
        public virtual global::OpenWire.Proxy.SourcePin OutputPin
        {
            get { return __m_VCL_OutputPin; }
            set 
            { 
                global::OpenWire.Proxy.SourcePin ___OldPin = OutputPin;
                global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
                __m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                
                global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
                ___OldPin.Dispose();
            }

        }
        /// <summary>
        /// Only attributes change; reads use __VCL_Getter_FileName with an empty default and writes
        /// go to the base property.
        /// </summary>
        [System.ComponentModel.Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible), System.ComponentModel.Browsable(true), System.ComponentModel.DefaultValue("")]
		public override string FileName
        {
            get { return  __VCL_Getter_FileName( "" ); }
            set 
            { 
                    base.FileName = value;
           } 
        }
        /// <summary>
        /// Read from the native object on every access and never stored; Hidden and not browsable,
        /// so the designer neither shows nor serializes it.
        /// </summary>
        [System.ComponentModel.Browsable( false ), System.ComponentModel.Description("Returns the total number of audio samples in the file."), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), ]
		public virtual long SamplesCount
        {
            get { return LocalImports.ASFPlayer.ALASFPlayer_o_TALASFPlayer_o_GetProperty_o_SamplesCount( Get_Own_Handle() ); }
        }
        /// <summary>
        /// Like SamplesCount, read from the native object on each access and hidden from the
        /// designer.
        /// </summary>
        [System.ComponentModel.Description("Returns the wave format of the file."), System.ComponentModel.DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden), System.ComponentModel.Browsable( false ), ]
		public virtual WaveFormatExtensible WaveFormat
        {
            get { return __VCL_Getter_WaveFormat(); }
        }
        /// <summary>
        /// The native call fills the value through the out parameter, and that value is returned as
        /// is.
        /// </summary>
        protected WaveFormatExtensible __VCL_Getter_WaveFormat()
        {
            WaveFormatExtensible lRetVal;
            LocalImports.ASFPlayer.ALASFPlayer_o_TALASFPlayer_o_GetProperty_o_WaveFormat( Get_Own_Handle(), out lRetVal );
            return lRetVal;
        }
        #endregion Fields
               
        #region OpenWire
        /// <summary>
        /// Registers the output pin before the base registers the inherited pins.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            global::OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
            base._VCL_UnRegisterPins();
        }
        #endregion OpenWire
        
        #region VCL
        /// <summary>
        /// Does nothing while m_InUpdate is non-zero; re-running initialization also replaces
        /// OutputPin with a new pin object.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange )
        {
            if( m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );
                if( !FromAddRange )	    	
                    this.VCL_DestroyIntStorage();
            }
        }
        #endregion VCL
        
        #region Constructor
			
        /// <summary>
        /// Maps TALASFPlayer to this .NET type before first use.
        /// </summary>
        static ASFPlayer()
        {
	        Vcl.TGlobalMap.RegisterVclName( "TALASFPlayer", "Ixvotix.AudioLab.ASFPlayer" );
        }
		
        public static void ____ForceInit____() {}
		
        public ASFPlayer() : base( null, null, true )
        {
        	_VCL_InitializeDefaults( false, false );
        }
		
        public ASFPlayer( IComponent root ) : base( null, root, false )
        {
        	m_InUpdate++;
        	_VCL_InitializeDefaults( root != null, false );
        	m_InUpdate--;
        }
		
        public ASFPlayer( IContainer container ) : base( container, null, false )
        {
        	m_InUpdate++;
        	_VCL_InitializeDefaults( container != null, false );
        	m_InUpdate--;
        }
		
        public ASFPlayer( bool FormInitSection ) : base( null, null, false )
        {
        	_VCL_InitializeDefaults( FormInitSection, false );
        }
		
        /// <summary>
        /// The FormInitSection parameter is not read; root != null is passed on, and
        /// m_InLayerUpdate is raised instead of m_InUpdate.
        /// </summary>
        public ASFPlayer( IComponent root, bool FormInitSection ) : base( null, root, false )
        {
            m_InLayerUpdate++;
        	_VCL_InitializeDefaults( root != null, false );
            m_InLayerUpdate--;
        }
		
        protected ASFPlayer( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default )
        {
        }
			
        private static IntPtr _LoadVCLLibrary_()
        {
        	return Ixvotix.AudioLab.Package.Get_Package();
        }
		
        /// <summary>
        /// Load libraries, open the native TALASFPlayer unless Opened, run the base with Opened
        /// true, then replace and register the output pin.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
			
        	_LoadVCLLibrary_();
			
        	if( !Opened )
	        	OpenVcl( "TALASFPlayer", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );
			
        	base._VCL_InitializeDefaults( FormInitSection, true );
			
        	global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
        	__m_VCL_OutputPin = new global::OpenWire.Proxy.SourcePin( this, "OutputPin" );
        	
        	global::OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
        }
		
        ~ASFPlayer()
        {
            this.Dispose( false );
        }
		
        /// <summary>
        /// Disposes the output pin through OpenWire and releases the field before the base's
        /// disposal runs.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
        	global::OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );
        	global::Vcl.VclProperty.DisposeElement<global::OpenWire.Proxy.SourcePin>(ref __m_VCL_OutputPin);
        	base.__INT_Disposed( disposing );
        }
        #endregion Constructor       
    }
}
namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// Entry points in VSIxvotix_VCL_AudioLab260.bpl; each takes the native instance handle first.
    /// </summary>
    internal class ASFPlayer
    {
        #region Methods
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern System.IntPtr ALASFPlayer_o_TALASFPlayer_o_GetProperty_o_OutputPin ( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern void ALASFPlayer_o_TALASFPlayer_o_SetProperty_o_OutputPin ( System.IntPtr _Instance, System.IntPtr _Value );		


        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern System.IntPtr ALASFPlayer_o_TALASFPlayer_o_GetProperty_o_FileName ( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern void ALASFPlayer_o_TALASFPlayer_o_SetProperty_o_FileName ( System.IntPtr _Instance, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.LPWStr)] string _Value );		


        /// <summary>
        /// The long return is a 64-bit integer.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern long ALASFPlayer_o_TALASFPlayer_o_GetProperty_o_SamplesCount ( System.IntPtr _Instance );


        /// <summary>
        /// The result comes back through the out parameter rather than as a return value.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", SetLastError=true)]
        public static extern void ALASFPlayer_o_TALASFPlayer_o_GetProperty_o_WaveFormat ( System.IntPtr _Instance, out  WaveFormatExtensible value );		
        #endregion Methods   	
    }
}
