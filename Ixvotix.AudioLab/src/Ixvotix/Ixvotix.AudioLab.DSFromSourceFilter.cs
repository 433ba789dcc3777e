/*
 * Wraps a native audio source-filter component as a .NET designer component, forwarding its
 * properties and methods through P/Invoke calls made with the instance's native handle. While no
 * native handle exists, or while a temporary storage object is present, the property setters keep
 * values in that storage and the getters read them back. VCL_PopulateFromStorage later replays the
 * assigned values onto the native object. The two OpenWire pins and the AudioFormat child are
 * rebuilt by _VCL_InitializeDefaults, registered with OpenWire, and released in __INT_Disposed.
 * GetEnumsData and SetEnumsData pack the two enum properties into one int array, ahead of the base
 * class's values.
 */
using System.ComponentModel;

namespace Ixvotix
{
namespace AudioLab
{
    /// <summary>
    /// The designer and editor attributes name their types as strings, so the design-time tooling
    /// resolves them at run time; renaming those types breaks design-time support without a compile
    /// error.
    /// </summary>
    [Description("Captures audio from DirectShow filter."),
    System.Drawing.ToolboxBitmap(typeof(LPResFinder), "Ixvotix.AudioLab.DSFromSourceFilter.bmp")]
    [Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
    [TypeConverter(typeof (Vcl.VCLCopmonentConverter))]
    [ToolboxItem(true)]
    public class DSFromSourceFilter :
        DSBasicSourceFilter
    {
        /// <summary>
        /// Proxy for the output pin. The OutputPin setter and _VCL_InitializeDefaults replace it
        /// rather than change it, and each new proxy is registered with OpenWire.
        /// </summary>
        OpenWire.Proxy.SourcePin __m_VCL_OutputPin;
        /// <summary>
        /// Has the same life cycle as the output pin, but it is a sink proxy rebuilt by the
        /// ClockPin setter and _VCL_InitializeDefaults.
        /// </summary>
        OpenWire.Proxy.SinkPin __m_VCL_ClockPin;
        /// <summary>
        /// Holds property values that cannot go to the native object yet. Each entry records
        /// whether it was assigned, so an unassigned entry falls back to the native value or the
        /// declared default.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool>       Enabled;
            public Vcl.VclTmpStorage<Vcl.PumpType>        PumpType;
            public Vcl.VclTmpStorage<uint>       PumpPriority;
            public Vcl.VclTmpStorage<Ixvotix.BasicLab.ClockSource> ClockSource;
        }

        /// <summary>
        /// When null, properties go straight to the native object. When non-null, setters write
        /// here and return, until VCL_PopulateFromStorage clears it and replays the assigned values
        /// or VCL_DestroyIntStorage drops them.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        /// <summary>
        /// Child object rebuilt by the AudioFormat setter and _VCL_InitializeDefaults;
        /// VCL_DestroyIntStorage and disposal are passed on to it.
        /// </summary>
        AudioFormat __m_VCL_AudioFormat;
        /// <summary>
        /// Maps the native class name to this managed type name, once per application domain,
        /// before the type is first used.
        /// </summary>
        static DSFromSourceFilter() { Vcl.TGlobalMap.RegisterVclName("TALDSFromSourceFilter", "Ixvotix.AudioLab.DSFromSourceFilter"); }
        /// <summary>
        /// Calling this static member runs the static constructor if it has not run yet, which
        /// registers the name mapping without creating an instance.
        /// </summary>
        public static void ____ForceInit____(){}
        /// <summary>
        /// True while cached property values are waiting to be applied or discarded.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }

        /// <summary>
        /// Switches the component into buffering. With a native handle, the four current native
        /// values are read into a new storage, so later reads return them unchanged; without a
        /// handle the storage starts empty and getters return defaults. An existing storage is left
        /// as it is, so earlier cached values are not overwritten.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                var ____Instance____ = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != System.IntPtr.Zero )
                {
                    ____Instance____.Enabled.Set( this.Enabled );
                    ____Instance____.PumpType.Set( this.PumpType );
                    ____Instance____.PumpPriority.Set( this.PumpPriority );
                    ____Instance____.ClockSource.Set( this.ClockSource );
                }
                __VCL_TMP_Storage__ = ____Instance____;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }
        
        /// <summary>
        /// Replays buffered values onto the native object, but only when both a handle and a
        /// storage exist. Otherwise the storage stays in place and only the base method runs.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            System.IntPtr ____Handle____ = Get_Own_Handle();
            if( ( ____Handle____ != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                var ____Storage____ = __VCL_TMP_Storage__;
                // Cleared before the assignments below because the setters write to the native
                // object only when this field is null. If it stayed set, each value would go
                // straight back into storage and none would reach the native object.
                __VCL_TMP_Storage__ = null;
                // Only assigned entries are applied, so a property that was never set while
                // buffering keeps its native value.
                if( ____Storage____.Enabled.IsAssigned() )
                    this.Enabled = ____Storage____.Enabled.Get();
                
                if( ____Storage____.PumpType.IsAssigned() )
                    this.PumpType = ____Storage____.PumpType.Get();

                if( ____Storage____.PumpPriority.IsAssigned() )
                    this.PumpPriority = ____Storage____.PumpPriority.Get();

                if( ____Storage____.ClockSource.IsAssigned() )
                    this.ClockSource = ____Storage____.ClockSource.Get();
            }
            base.VCL_PopulateFromStorage();
        }

        [Description("The Audio Output Pin of the channel.")]
        [Category("OpenWire")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SourcePin OutputPin
        {
            get { return __m_VCL_OutputPin; }
            set 
            {
                // Read through the getter before the field changes, so the previous proxy can be
                // disposed after the new one is registered.
                var  ____OldValue____ = OutputPin;
                // The field receives a new proxy built from this component, the pin name and the
                // given value, never the given object itself.
                __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin( this, "OutputPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( ( OpenWire.Proxy.Pin )__m_VCL_OutputPin );
                ____OldValue____.Dispose();
            }
        }

        [Description("The external clock pin for the source filter.")]
        [Category("OpenWire")]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual OpenWire.Proxy.SinkPin ClockPin
        {
            get { return __m_VCL_ClockPin; }
            set 
            {
                // Follows the same order as OutputPin: keep the old proxy, build and register the
                // new one, then dispose the old one.
                var  ____OldValue____ = ClockPin;
                __m_VCL_ClockPin = new OpenWire.Proxy.SinkPin( this, "ClockPin", value );
                OpenWire.Proxy.Pin.OWPinRegister( ( OpenWire.Proxy.Pin )__m_VCL_ClockPin );
                ____OldValue____.Dispose();
            }
        }

        [Description("Desired output audio format.")]
        [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public virtual Ixvotix.AudioLab.AudioFormat AudioFormat
        {
            get { return __m_VCL_AudioFormat; }
            set 
            {
                // The old object is captured before the field changes. It is then unlinked as a
                // child, replaced, and finally disposed through DisposeElement.
                System.IDisposable ____OldValue____ = __m_VCL_AudioFormat;
                Remove_VCL_Child( __m_VCL_AudioFormat );
                __m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat", value );
                Vcl.VclProperty.DisposeElement( ref ____OldValue____ );
                // The argument itself is disposed once the new AudioFormat has been built from it,
                // so a caller must not use the object it assigned after this setter returns.
                value.Dispose();
            }
        }

        [Description("Enables/Disables(Starts/Stops) the DirectShow filter.")]
        [System.ComponentModel.DefaultValue(false)]
        [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public virtual bool Enabled
        {
            // The false passed here matches the DefaultValue attribute, and it is what a component
            // with no handle and no cached value reports.
            get { return __VCL_Getter_Enabled( false ); }
            set 
            {
                // Without a handle the setter creates the storage on demand, so values set before
                // the native object exists are kept and applied later by VCL_PopulateFromStorage.
                System.IntPtr ____Handle____ = Get_Own_Handle();
                
                if( ( ____Handle____ == System.IntPtr.Zero ) && ( !( __VCL_TMP_Storage__ != null ) ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                
                // Covers both a storage just created and one that already existed. While storage
                // is present, even with a valid handle, the value is only cached and the native
                // object stays unchanged.
                if( __VCL_TMP_Storage__ != null )
                {
                    var ____Storage____ = __VCL_TMP_Storage__;
                    ____Storage____.Enabled.Set( value );
                    return;
                }

                // Reached only with a non-zero handle and no storage.
                LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_Enabled( ____Handle____, value );
            }
        }
	
        /// <summary>
        /// Resolves in this order: an assigned cached value wins, then the given default when no
        /// handle exists, then the native getter. For example, with storage present, Enabled never
        /// set and a valid handle, the native value is returned.
        /// </summary>
        protected bool __VCL_Getter_Enabled( bool _default_value_ )
        {
            System.IntPtr ____Handle____ = Get_Own_Handle();
            
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.Enabled.IsAssigned() ) )
                return __VCL_TMP_Storage__.Enabled.Get();

            if( ____Handle____ == System.IntPtr.Zero )
                return _default_value_;

            return LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_Enabled( ____Handle____ );
        }

        /// <summary>
        /// Hidden from designer code serialization. PumpType and ClockSource are exactly the two
        /// values that GetEnumsData packs into the enum array.
        /// </summary>
        [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Specifies the pump type of the component.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.DefaultValue(Vcl.PumpType.ptSampleAccurate)]
        [Browsable(true)]
        public virtual Vcl.PumpType PumpType
        {
            // This default has to match both the DefaultValue attribute and the default test in
            // GetEnumsData; change all three together.
            get { return __VCL_Getter_PumpType( Vcl.PumpType.ptSampleAccurate ); }
            set 
            {
                // Uses the same buffering rule as Enabled: with no handle a storage is created,
                // and while any storage exists the native setter is skipped.
                System.IntPtr ____Handle____ = Get_Own_Handle();
                
                if( ( ____Handle____ == System.IntPtr.Zero ) && ( !( __VCL_TMP_Storage__ != null ) ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                
                if( __VCL_TMP_Storage__ != null )
                {
                    var ____Storage____ = __VCL_TMP_Storage__;
                    ____Storage____.PumpType.Set( value );
                    return;
                }

                LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_PumpType( ____Handle____, value );
            }
        }

        /// <summary>
        /// Resolves in the same order as __VCL_Getter_Enabled; with no handle and no cached value
        /// it yields ptSampleAccurate.
        /// </summary>
        protected Vcl.PumpType __VCL_Getter_PumpType( Vcl.PumpType _default_value_ )
        {
            System.IntPtr ____Handle____ = Get_Own_Handle();
            
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.PumpType.IsAssigned() ) )
                return __VCL_TMP_Storage__.PumpType.Get();

            if( ____Handle____ == System.IntPtr.Zero )
                return _default_value_;

            return LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_PumpType( ____Handle____ );
        }

        [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Specifies the priority of the component as a pump.")]
        [System.ComponentModel.DefaultValue((uint)0)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        public virtual uint PumpPriority
        {
            // Returns 0 when nothing is cached and no native object exists, which matches the
            // DefaultValue attribute.
            get { return __VCL_Getter_PumpPriority( 0 ); }
            set 
            {
                System.IntPtr ____Handle____ = Get_Own_Handle();
                
                if( ( ____Handle____ == System.IntPtr.Zero ) && ( !( __VCL_TMP_Storage__ != null ) ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                
                if( __VCL_TMP_Storage__ != null )
                {
                    var ____Storage____ = __VCL_TMP_Storage__;
                    ____Storage____.PumpPriority.Set( value );
                    return;
                }

                LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_PumpPriority( ____Handle____, value );
            }
        }
	
        protected uint __VCL_Getter_PumpPriority( uint _default_value_ )
        {
            System.IntPtr ____Handle____ = Get_Own_Handle();
            
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.PumpPriority.IsAssigned() ) )
                return __VCL_TMP_Storage__.PumpPriority.Get();

            if( ____Handle____ == System.IntPtr.Zero )
                return _default_value_;

            return LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_PumpPriority( ____Handle____ );
        }

        /// <summary>
        /// Like PumpType, hidden from code serialization and carried at index 1 of the GetEnumsData
        /// array.
        /// </summary>
        [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [Description("Specifies what should be the desired Clock Source for the Audio data transfer.")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [System.ComponentModel.DefaultValue(Ixvotix.BasicLab.ClockSource.Internal)]
        [Browsable(true)]
        public virtual Ixvotix.BasicLab.ClockSource ClockSource
        {
            // Internal is the fallback here and is also the value that GetEnumsData treats as
            // default.
            get { return __VCL_Getter_ClockSource( Ixvotix.BasicLab.ClockSource.Internal ); }
            set 
            {
                System.IntPtr ____Handle____ = Get_Own_Handle();
                
                if( ( ____Handle____ == System.IntPtr.Zero ) && ( !( __VCL_TMP_Storage__ != null ) ) )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                
                if( __VCL_TMP_Storage__ != null )
                {
                    var ____Storage____ = __VCL_TMP_Storage__;
                    ____Storage____.ClockSource.Set( value );
                    return;
                }

                LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_ClockSource( ____Handle____, value );
            }
        }

        protected Ixvotix.BasicLab.ClockSource __VCL_Getter_ClockSource( Ixvotix.BasicLab.ClockSource _default_value_ )
        {
            System.IntPtr ____Handle____ = Get_Own_Handle();
            
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ClockSource.IsAssigned() ) )
                return __VCL_TMP_Storage__.ClockSource.Get();

            if( ____Handle____ == System.IntPtr.Zero )
                return _default_value_;

            return LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_ClockSource( ____Handle____ );
        }
	

        /// <summary>
        /// Not shown in the property grid but still serialized; the setter hands the data to
        /// __VCL_SetBinaryDataProperty instead of the base setter.
        /// </summary>
        [DefaultValue(null)]
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Vcl.VclBinaryData InternalData
        {
            get  { return base.InternalData; }
            set  { __VCL_SetBinaryDataProperty( value ); }
        }
    #region _LISTS_DATA_

        /// <summary>
        /// Builds the array [PumpType, ClockSource, base values...], which is two slots plus the
        /// base array's length. For example, a base result of length 3 gives a length-5 array with
        /// the base values at indices 2 to 4. If the base returns null and both values are
        /// defaults, null is returned; once the base returns an array, the full array comes back
        /// even when both values are defaults.
        /// </summary>
        public override int[] GetEnumsData()
        {
            int[] ____SuperValue____ = base.GetEnumsData();
            int __EnumsCount__ = 2;
            if( ____SuperValue____ != null )
                __EnumsCount__ += ____SuperValue____.Length;

            int[] ____Result____ = new int[ __EnumsCount__ ];
            bool ____AllDefault____ = true;

            // Reading through the properties means a cached value is used when one exists;
            // otherwise the native value or the default is used.
            var _LocalValue0 = PumpType;
            ____Result____[0] = ( int ) _LocalValue0;
            if( _LocalValue0 != Vcl.PumpType.ptSampleAccurate )
                ____AllDefault____ = false;

            var _LocalValue1 = ClockSource;
            ____Result____[1] = ( int ) _LocalValue1;
            if( _LocalValue1 != Ixvotix.BasicLab.ClockSource.Internal )
                ____AllDefault____ = false;


            if( ____SuperValue____ == null )
            {
                if( ____AllDefault____ )
                    return null;
            }
            else
                for( int i = 0; i < ____SuperValue____.Length; ++ i )
                    ____Result____[i + 2] = ____SuperValue____[i];

            return ____Result____;
        }

        /// <summary>
        /// Reads the same layout starting at start_index: PumpType, then ClockSource, then the rest
        /// is handed to the base from start_index + 2. A short array stops early; for example,
        /// length 1 with start 0 sets only PumpType and skips the base. A null array throws
        /// NullReferenceException at the first Length check.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index )
        {
            if( start_index >= enums.Length )
                return;
            // Assigned through the property setter, so the value is cached if a storage exists or
            // no handle is present.
            PumpType = ( Vcl.PumpType ) enums[ start_index ];

            if( start_index + 1 >= enums.Length )
                return;
            ClockSource = ( Ixvotix.BasicLab.ClockSource ) enums[ start_index + 1 ];

            base.SetEnumsData( enums, start_index + 2 );
        }

    #endregion _LISTS_DATA_

        #region Wrappers

        /// <summary>
        /// Open, Close, Start and Stop call the native methods directly with the current handle.
        /// They bypass the temporary storage, so values still cached there are not applied first.
        /// Open returns the native result unchanged.
        /// </summary>
        public virtual bool Open()
        {
            return LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Open( Get_Own_Handle() );

        }

        public void Close()
        {
            LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Close( Get_Own_Handle() );

        }

        public void Start()
        {
            LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Start( Get_Own_Handle() );

        }

        public void Stop()
        {
            LocalImports.DSFromSourceFilter.ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Stop( Get_Own_Handle() );

        }
        #endregion Wrappers

        #region _PINS_
        /// <summary>
        /// Registers this class's two pins before the base class's pins; _VCL_UnRegisterPins
        /// mirrors this order.
        /// </summary>
        public override void _VCL_RegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinRegister( ( OpenWire.Proxy.Pin )__m_VCL_OutputPin );
            OpenWire.Proxy.Pin.OWPinRegister( ( OpenWire.Proxy.Pin )__m_VCL_ClockPin );
            base._VCL_RegisterPins();
        }

        /// <summary>
        /// Counterpart of _VCL_RegisterPins: reports the same two pins as deleted to OpenWire, in
        /// the same order, before the base does its own.
        /// </summary>
        public override void _VCL_UnRegisterPins()
        {
            OpenWire.Proxy.Pin.OWPinDeleted( ( OpenWire.Proxy.Pin )__m_VCL_OutputPin );
            OpenWire.Proxy.Pin.OWPinDeleted( ( OpenWire.Proxy.Pin )__m_VCL_ClockPin );
            base._VCL_UnRegisterPins();
        }

        #endregion _PINS_

        /// <summary>
        /// Discards cached values without applying them, including those held by the AudioFormat
        /// child, then lets the base do the same.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_AudioFormat.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Does nothing while m_InUpdate is non-zero. Otherwise it reinitializes, which replaces
        /// the pins and the AudioFormat, and, unless FromAddRange is true, drops any storage so
        /// that getters read native values again.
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

        /// <summary>
        /// Passes from_default as true to the base, unlike the other public constructors.
        /// </summary>
        public DSFromSourceFilter()
            : base( null, null, true )
        {
            _VCL_InitializeDefaults( /*FormInitSection*/false, /*Opened*/ false );
        }

        public DSFromSourceFilter( System.ComponentModel.IComponent root )
            : base( null, root, false )
        {
            // m_InUpdate is raised during initialization, so OpenVcl's fourth argument,
            // m_FromDesignMode || m_InUpdate == 0, is false unless m_FromDesignMode is set.
            ++ m_InUpdate;
            _VCL_InitializeDefaults( /*FormInitSection*/root != null, /*Opened*/ false );
            -- m_InUpdate;
        }

        public DSFromSourceFilter( System.ComponentModel.IContainer container )
            : base( container, null, false )
        {
            // Uses the same increment and decrement as the root constructor, with FormInitSection
            // taken from whether a container was given.
            ++ m_InUpdate;
            _VCL_InitializeDefaults( /*FormInitSection*/container != null, /*Opened*/ false );
            -- m_InUpdate;
        }

        /// <summary>
        /// Leaves m_InUpdate unchanged, so OpenVcl's fourth argument depends on its current value.
        /// </summary>
        public DSFromSourceFilter( bool FormInitSection )
            : base( null, null, false )
        {
            _VCL_InitializeDefaults( /*FormInitSection*/FormInitSection, /*Opened*/ false );
        }

        public DSFromSourceFilter( System.ComponentModel.IComponent root, bool FormInitSection )
            : base( null, root, false )
        {
            // Raises m_InLayerUpdate rather than m_InUpdate around initialization.
            ++ m_InLayerUpdate;
            _VCL_InitializeDefaults( /*FormInitSection*/root != null, /*Opened*/ false );
            -- m_InLayerUpdate;
        }

        /// <summary>
        /// Runs only the base constructor; the pins, the AudioFormat and the native object are not
        /// created here.
        /// </summary>
        protected DSFromSourceFilter( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default )
            : base( container, root, from_default )
        {
        }

        /// <summary>
        /// Called at the start of _VCL_InitializeDefaults, which discards the returned handle.
        /// </summary>
        static System.IntPtr _LoadVCLLibrary_()
        {
            return Ixvotix.AudioLab.Package.Get_Package();
        }

	/// <summary>
	/// Order matters here. The native object is opened first, then the base initializes with Opened
	/// passed as true, then any earlier pins and AudioFormat are disposed and fresh ones created
	/// and registered. Calling it again, as MakeVCLInstance does, therefore replaces every proxy.
	/// </summary>
	protected void _VCL_InitializeDefaults(bool FormInitSection, bool Opened )
	{
		_LoadVCLLibrary_();
        if( !Opened )
			OpenVcl("TALDSFromSourceFilter", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false);

        base._VCL_InitializeDefaults( FormInitSection, true );

        // DisposeElement takes the field by ref, so the old pin is released before its replacement
        // is assigned.
        Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
        __m_VCL_OutputPin = new OpenWire.Proxy.SourcePin(this, "OutputPin");
        OpenWire.Proxy.Pin.OWPinRegister(( OpenWire.Proxy.Pin )__m_VCL_OutputPin);
        Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockPin );
        __m_VCL_ClockPin = new OpenWire.Proxy.SinkPin(this, "ClockPin");
        OpenWire.Proxy.Pin.OWPinRegister(( OpenWire.Proxy.Pin )__m_VCL_ClockPin);
        // The old AudioFormat is held in a local because the field is overwritten before disposal,
        // in the same order as the AudioFormat setter.
        var ____OldValue____ = __m_VCL_AudioFormat;
        Remove_VCL_Child( __m_VCL_AudioFormat );
        __m_VCL_AudioFormat = new AudioFormat( this, "AudioFormat" );
        Vcl.VclProperty.DisposeElement( ref ____OldValue____ );
	}


	/// <summary>
	/// Calls Dispose with false when the garbage collector finalizes the object.
	/// </summary>
	~DSFromSourceFilter()
	{
		this.Dispose( false );
	}


    /// <summary>
    /// Releases the OpenWire pin state first, then disposes the pin proxies and the AudioFormat
    /// child, then calls the base. These steps run the same way whether disposing is true or false.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
	{
		OpenWire.Proxy.Pin.OWPinDispose( ( OpenWire.Proxy.Pin )__m_VCL_OutputPin );
		OpenWire.Proxy.Pin.OWPinDispose( ( OpenWire.Proxy.Pin )__m_VCL_ClockPin );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_OutputPin );
        Vcl.VclProperty.DisposeElement( ref __m_VCL_ClockPin );
		Vcl.VclProperty.DisposeElement( ref __m_VCL_AudioFormat );
        base.__INT_Disposed( disposing );
	}
}



namespace LocalImports
{

/// <summary>
/// P/Invoke entry points into the native package, each taking the native instance handle as the
/// first argument. SetLastError lets callers read the native error with Marshal.GetLastWin32Error
/// after a call. Plain bool parameters and results use the default marshalling, a 4-byte Win32
/// BOOL.
/// </summary>
internal class DSFromSourceFilter
{
    #region  OutputPin

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_OutputPin", SetLastError = true)]
    public extern static System.IntPtr ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_OutputPin( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_OutputPin", SetLastError = true)]
    public extern static void ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_OutputPin( System.IntPtr _Instance, System.IntPtr _Value );

    #endregion  OutputPin

    #region  ClockPin

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_ClockPin", SetLastError = true)]
    public extern static System.IntPtr ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_ClockPin( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_ClockPin", SetLastError = true)]
    public extern static void ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_ClockPin( System.IntPtr _Instance, System.IntPtr _Value );

    #endregion  ClockPin

    #region  AudioFormat

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_AudioFormat", SetLastError = true)]
    public extern static System.IntPtr ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_AudioFormat( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_AudioFormat", SetLastError = true)]
    public extern static void ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_AudioFormat( System.IntPtr _Instance, System.IntPtr _Value );

    #endregion  AudioFormat

    #region  Enabled

    /// <summary>
    /// These are the native getter and setter that the Enabled property reaches once a handle
    /// exists and no storage is present.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_Enabled", SetLastError = true)]
    public extern static bool ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_Enabled( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_Enabled", SetLastError = true)]
    public extern static void ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_Enabled( System.IntPtr _Instance, bool _Value );

    #endregion  Enabled

    #region  PumpType

    /// <summary>
    /// Enum values cross the boundary as their underlying integers, so the managed members and the
    /// native numbering have to agree.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_PumpType", SetLastError = true)]
    public extern static Vcl.PumpType ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_PumpType( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_PumpType", SetLastError = true)]
    public extern static void ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_PumpType( System.IntPtr _Instance, Vcl.PumpType _Value );

    #endregion  PumpType

    #region  PumpPriority

    /// <summary>
    /// PumpPriority crosses the boundary as an unsigned 32-bit value, so the native side receives
    /// the value with no sign conversion.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_PumpPriority", SetLastError = true)]
    public extern static uint ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_PumpPriority( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_PumpPriority", SetLastError = true)]
    public extern static void ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_PumpPriority( System.IntPtr _Instance, uint _Value );

    #endregion  PumpPriority

    #region  ClockSource

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_ClockSource", SetLastError = true)]
    public extern static Ixvotix.BasicLab.ClockSource ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_GetProperty_o_ClockSource( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_ClockSource", SetLastError = true)]
    public extern static void ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_SetProperty_o_ClockSource( System.IntPtr _Instance, Ixvotix.BasicLab.ClockSource _Value );

    #endregion  ClockSource


    #region  Methods

    /// <summary>
    /// Open is the only imported method whose result reaches the wrapper.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Open", SetLastError = true)]
    public extern static bool ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Open( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Close", SetLastError = true)]
    public extern static void ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Close( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Start", SetLastError = true)]
    public extern static void ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Start( System.IntPtr _Instance );

    [System.Runtime.InteropServices.DllImport("VSIxvotix_VCL_AudioLab260.bpl", EntryPoint = "ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Stop", SetLastError = true)]
    public extern static void ALDSFromSourceFilter_o_TALDSFromSourceFilter_o_Method_o_Stop( System.IntPtr _Instance );
    #endregion Methods
}
    
} // namespace Ixvotix.AudioLab.LocalImports
}
}
