/*
 * Wraps a native signal-averaging component for use as a .NET designer component. At startup
 * `ModuleInitializer.Run` reflects over the assembly and calls every public `____ForceInit____` it
 * finds, which forces static constructors such as the one in `AverageValue` to run. `AverageValue`
 * holds a native handle: while none exists, `Count` writes go into a temporary storage object, and
 * `VCL_PopulateFromStorage` later pushes them to the native side. Its input and output pins are
 * rebuilt in `_VCL_InitializeDefaults`, registered and unregistered in pairs, and disposed with
 * the component. The `LocalImports` class declares the native getters and setters the wrapper
 * calls.
 */
using System;
using System.Runtime.InteropServices;

using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.Drawing.Design;

using Vcl;

using OpenWire;
using OpenWire.Proxy;

using Ixvotix.SignalLab;

namespace Ixvotix.SignalLabAdditional
{
    public static class ModuleInitializer
    {
        public static void Run()
        {
            System.Reflection.Assembly InitializingAssembly = System.Reflection.Assembly.GetExecutingAssembly();
            try
            {
                // `GetTypes` can throw, for example when a referenced type cannot load; the outer
                // catch then swallows it and no type is initialized.
                Type[] InitializingTypes = InitializingAssembly.GetTypes();
                foreach( Type aType in InitializingTypes )
                {
                    // The per-type catch lets one failing type be skipped without stopping the
                    // loop over the rest.
                    try
                    {
                        if( aType.IsGenericType == false )
                        {
                            // `GetMethod` with only a name finds public methods, and `Invoke` with
                            // a null target works only for static ones; any other case throws into
                            // the catch above.
                            System.Reflection.MethodInfo ForceInitMethod = aType.GetMethod( "____ForceInit____" );
                            if( ForceInitMethod != null )
                                ForceInitMethod.Invoke( null, null );
                        }

                    }
                    catch { }
                }
            }
            catch { }
        }
    }
}

/// <summary>
/// Empty class used only as the type anchor for the toolbox bitmap, so the bitmap resource is
/// looked up in this assembly.
/// </summary>
class LPResFinder
{
}

namespace Ixvotix.SignalLab
{
    [TypeConverter(typeof(Vcl.VCLCopmonentConverter))]
    [Description("Averages the input values.")]
    [ToolboxBitmap(typeof(LPResFinder), "Ixvotix.SignalLabAdditional.AverageValue.bmp")]
    [ToolboxItem(true)]
    [Designer("Ixvotix.Design.SignalLabAdditional.LocalComponentDesigner, Ixvotix.SignalLabAdditional.Design")]
    
    public class AverageValue : Ixvotix.BasicLab.BasicEnableFilter
    {
        /// <summary>
        /// Runs once before the type is first used and maps the native class name to this managed
        /// type in the global name map.
        /// </summary>
        static AverageValue()
        {
            Vcl.TGlobalMap.RegisterVclName("TSLAverageValue", "Ixvotix.SignalLab.AverageValue");
        }
        
        /// <summary>
        /// The empty body is enough: calling any static member through reflection makes the runtime
        /// run the static constructor first.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

        /// <summary>
        /// Holds property values while no native handle exists; `VclTmpStorage` records whether a
        /// value was set, so unset fields are not pushed later.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<uint> Count;
        }

        public override bool Get_Has_Storage()
        {
            return (this.__VCL_TMP_Storage__ != null);
        }

        /// <summary>
        /// The storage field is still null while the snapshot is taken, so `this.Count` reads the
        /// live native value. Existing storage is left untouched, so pending values are not
        /// overwritten.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( __VCL_TMP_Storage__ == null )
            {
                var tmpStorage = new __T_VCL_TMP_STORAGE__();
                {
                    IntPtr _impl_Handle = this.Get_Own_Handle();
                    if( _impl_Handle != IntPtr.Zero )
                    {
                            tmpStorage.Count.Set( this.Count );
                    }
                }
                
                __VCL_TMP_Storage__ = tmpStorage;
            }
            
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            IntPtr _impl_Handle = Get_Own_Handle();
            // The field is cleared before `Count` is assigned, so the setter takes the native
            // path. If the field stayed set, the value would only be written back into storage.
            if( (_impl_Handle != IntPtr.Zero) && (__VCL_TMP_Storage__ != null) )
            {
                __T_VCL_TMP_STORAGE__ LocalCurrentStorage = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;
                
                if( LocalCurrentStorage.Count.IsAssigned() )
                        this.Count = LocalCurrentStorage.Count.Get();
            }
            
            base.VCL_PopulateFromStorage();
        }

        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

        [Browsable(true)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Category("OpenWire")]
        [Description("The Real(double) Input Pin of the filter.")]
        public virtual OpenWire.Proxy.SinkPin InputPin
        {
            get
            {
                return __m_VCL_InputPin;
            }
            set
            {
                // The new pin wraps `value` and is registered before the previous instance is
                // disposed.
                OpenWire.Proxy.SinkPin OldInstance = this.InputPin;

                    Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );

                __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_InputPin );
                
                OldInstance.Dispose();
            }
        }

        private OpenWire.Proxy.SourcePin __m_VCL_OutputPin;

        [Browsable(true)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Category("OpenWire")]
        [Description("The Real(double) output pin of the component.")]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            get
            {
                return __m_VCL_OutputPin;
            }
            set
            {
                OpenWire.Proxy.SourcePin OldInstance = this.OutputPin;

                    Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( this.__m_VCL_OutputPin );
                
                OldInstance.Dispose();
            }
        }

        /// <summary>
        /// Lookup order is the assigned storage value, then the native property, then the default.
        /// With no handle and nothing set, this returns 10.
        /// </summary>
        protected uint __VCL_Getter_Count( uint _default_value_ )
        {
            if( (this.__VCL_TMP_Storage__ != null) && ( this.__VCL_TMP_Storage__.Count.IsAssigned() ))
                return this.__VCL_TMP_Storage__.Count.Get();
                
            IntPtr _impl_Handle = this.Get_Own_Handle();
            if( _impl_Handle != IntPtr.Zero )
                return Ixvotix.SignalLab.LocalImports.AverageValue.SLAverageValue_o_TSLAverageValue_o_GetProperty_o_Count(_impl_Handle);
                
            return _default_value_;
        }

        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        [Browsable(true)]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Editor("Ixvotix.Design.SignalLabAdditional.LocalPropertyEditor, Ixvotix.SignalLabAdditional.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DefaultValue( 10 )]
        [Description("Specifies the number of samples to be used for the average.")]
        public virtual uint Count
        {
            get
            {
                return __VCL_Getter_Count(10);
            }
            set
            {
                // Without a handle, storage is created on demand. While storage exists, writes
                // stay buffered even if a handle is open. For example, setting 20 before the
                // handle exists sends 20 to the native side only in `VCL_PopulateFromStorage`.
                if( ( this.Get_Own_Handle() == IntPtr.Zero ) && ( this.__VCL_TMP_Storage__ == null ) )
                    this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                

                if( this.__VCL_TMP_Storage__ != null )
                {
                    this.__VCL_TMP_Storage__.Count.Set( value );
                    return;
                }
                    

                Ixvotix.SignalLab.LocalImports.AverageValue.SLAverageValue_o_TSLAverageValue_o_SetProperty_o_Count(this.Get_Own_Handle(), value);
            }
        }

        public override void _VCL_RegisterPins()
        {
            // Both pins are registered before the base class registers its own pins, and
            // unregistration below follows the same order.
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_OutputPin );
            base._VCL_UnRegisterPins();
        }

        public override void VCL_DestroyIntStorage()
        {
            // Dropping the storage discards any buffered values not yet pushed to the native
            // instance.
            this.__VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        public override void MakeVCLInstance( bool FromAddRange )
        {
            // Reinitialization is skipped while an update is in progress. The storage is kept when
            // called from AddRange.
            if(m_InUpdate == 0 )
            {
                _VCL_InitializeDefaults( false, false );

                if( FromAddRange == false )
                    this.VCL_DestroyIntStorage();
            }
        }

        public AverageValue() :
            base( null, null, true )
        {
            this._VCL_InitializeDefaults( false, false );
        }

        public AverageValue( System.ComponentModel.IComponent root ) :
            base( null, root, false )
        {
            // Raising `m_InUpdate` around initialization makes the `OpenVcl` flag
            // `m_FromDesignMode || m_InUpdate == 0` false unless in design mode.
            this.m_InUpdate ++;
            this._VCL_InitializeDefaults( root != null, false );
            this.m_InUpdate --;
        }

        public AverageValue( System.ComponentModel.IContainer container ) :
            base( container, null, false )
        {
            this.m_InUpdate ++;
            this._VCL_InitializeDefaults( container != null, false );
            this.m_InUpdate --;
        }

        public AverageValue( bool FormInitSection ) :
            base( null, null, false )
        {
            this._VCL_InitializeDefaults( FormInitSection, false );
        }

        public AverageValue( System.ComponentModel.IComponent root, bool FormInitSection ) :
            base( null, root, false )
        {
            // This constructor raises `m_InLayerUpdate` rather than `m_InUpdate`, so the `OpenVcl`
            // flag depends on whatever `m_InUpdate` already holds.
            this.m_InLayerUpdate ++;
            this._VCL_InitializeDefaults( root != null, false );
            this.m_InLayerUpdate --;
        }

        /// <summary>
        /// Passes arguments straight to the base class without running `_VCL_InitializeDefaults`,
        /// leaving setup to the derived class.
        /// </summary>
        protected AverageValue( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) :
            base( container, root, from_default )
        {
        }

        static IntPtr _LoadVCLLibrary_()
        {
            // Returns the native package pointer; the caller uses the call only for its loading
            // effect and discards the result.
            return Ixvotix.SignalLabAdditional.Package.Get_Package();
        }

        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();
            
            // The native instance is opened here, and the base class then receives `Opened =
            // true`, so the instance is not opened a second time.
            if( Opened == false )
                this.OpenVcl("TSLAverageValue", FormInitSection, (m_FromDesignMode || (m_InUpdate == 0)), false);

            base._VCL_InitializeDefaults( FormInitSection, true );
            
            // The old pins are disposed before new ones are made, so repeated initialization
            // through `MakeVCLInstance` replaces them instead of leaving stale instances.
            Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );

            __m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPin );

            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );

            __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin" );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_OutputPin );
        }

        ~AverageValue()
        {
            // Passes `false` so the finalizer follows the non-managed disposal path.
            Dispose( false );
        }

        protected override void __INT_Disposed( bool disposing )
        {
            // Pins are detached through OpenWire before their elements are disposed, and base
            // cleanup runs last.
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPin );
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_OutputPin );

            Vcl.VclProperty.DisposeElement( ref __m_VCL_InputPin );
            Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
            base.__INT_Disposed( disposing );
        }
    }
}

namespace Ixvotix.SignalLab.LocalImports
{
    using Vcl;

    using OpenWire;
    using OpenWire.Proxy;

    using Ixvotix.SignalLab;

    using System.Runtime.InteropServices;

    /// <summary>
    /// Native entry points exported by the package library. `SetLastError` lets callers read the
    /// native error code through `Marshal.GetLastWin32Error` after a call. `Count` is passed as
    /// `uint` in both directions.
    /// </summary>
    class AverageValue
    {
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLAverageValue_o_TSLAverageValue_o_GetProperty_o_InputPin", SetLastError=true ) ]
            public static extern IntPtr SLAverageValue_o_TSLAverageValue_o_GetProperty_o_InputPin( IntPtr _Instance );
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLAverageValue_o_TSLAverageValue_o_SetProperty_o_InputPin", SetLastError=true ) ]
            public static extern void SLAverageValue_o_TSLAverageValue_o_SetProperty_o_InputPin( IntPtr _Instance, IntPtr _Value );
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLAverageValue_o_TSLAverageValue_o_GetProperty_o_OutputPin", SetLastError=true ) ]
            public static extern IntPtr SLAverageValue_o_TSLAverageValue_o_GetProperty_o_OutputPin( IntPtr _Instance );
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLAverageValue_o_TSLAverageValue_o_SetProperty_o_OutputPin", SetLastError=true ) ]
            public static extern void SLAverageValue_o_TSLAverageValue_o_SetProperty_o_OutputPin( IntPtr _Instance, IntPtr _Value );
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLAverageValue_o_TSLAverageValue_o_GetProperty_o_Count", SetLastError=true ) ]
            public static extern uint SLAverageValue_o_TSLAverageValue_o_GetProperty_o_Count( IntPtr _Instance );
        [DllImport( "VSSignalLabAdditionalPkg260.bpl", EntryPoint = "SLAverageValue_o_TSLAverageValue_o_SetProperty_o_Count", SetLastError=true ) ]
            public static extern void SLAverageValue_o_TSLAverageValue_o_SetProperty_o_Count( IntPtr _Instance, uint _Value );

    }
}
