/*
 * Wraps a native spectrum object, reached through a handle, as a designer component: its FFT
 * settings, normalization and dB mode are properties, and a highest-frequency event and an output
 * pin list are bridged to it. While no handle exists, property setters write into a private
 * temporary storage object, and getters read from it before falling back to the native value and
 * then to a default. VCL_PopulateStorage copies native values into that storage, and
 * VCL_PopulateFromStorage replays them onto a handle and re-attaches the event callback, so the
 * two bracket a change of handle. _VCL_InitializeDefaults, run from the constructors, opens the
 * native object and builds the event dispatcher and pin list, which __INT_Disposed tears down.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using OpenWire.Proxy;
using Vcl;
using Ixvotix.AudioLab.LocalImports;

namespace Ixvotix.AudioLab
{
/// /// Multi channel audio spectrum.
[Description("Multi channel audio spectrum.")]
[global::System.Drawing.ToolboxBitmap(typeof( global::LPResFinder ), "Ixvotix.AudioLab.Spectrum.bmp")]
[Designer("Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design")]
[ToolboxItem( true )]
[System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
public class Spectrum : Ixvotix.AudioLab.CommonSplitter
{
    /// <summary>
    /// Output pin list; replaced as a whole by the property setter and by _VCL_InitializeDefaults,
    /// each of which disposes the old list and registers the new one.
    /// </summary>
    private PinList __m_VCL_FrequencyOutputPins;
    /// <summary>
    /// Value keeps the combined managed delegate so it outlives any one handle; Dispatch is the
    /// bridge that hands it to the native object.
    /// </summary>
    private VclEventStorage< FrequencyEvent, Ixvotix.AudioLab.LocalImports.Spectrum.__t_VCL_OnFrequencyResult > __m_VCL_OnFrequencyResult;
    /// <summary>
    /// Buffered property values used while the native object is unavailable; a field that was never
    /// Set reports IsAssigned false, so its getter falls through to the native value or the
    /// default.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        public VclTmpStorage< System.Int32 > Order;
        public VclTmpStorage< System.UInt32 > SamplingWindowStep;
        public VclTmpStorage< Ixvotix.BasicLab.FourierNormalization > Normalization;
        public VclTmpStorage< LdBMode > ModedB;
        public VclTmpStorage< System.Boolean > Synchronize;
    }

    /// <summary>
    /// Null means property access goes straight to the native handle; non-null means setters buffer
    /// here, even if a handle already exists.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;

    static Spectrum()
    {
       // Runs once per AppDomain, before first use, and maps the native class name to this managed
       // type.
       Vcl.TGlobalMap.RegisterVclName( "TALSpectrum", "Ixvotix.AudioLab.Spectrum" );
    }

    /// <summary>
    /// Empty on purpose: calling any static member makes the runtime run the static constructor, so
    /// this forces the name registration.
    /// </summary>
    public static void ____ForceInit____()
    {
    }

    public override bool Get_Has_Storage()
    {
        return ( __VCL_TMP_Storage__ != null );
    }

    /// <summary>
    /// Fills storage only if none exists: with a live handle each property is copied from the
    /// native side; with no handle the storage stays empty and getters later return defaults.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
       if( __VCL_TMP_Storage__ == null )
       {
           __T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();

               if( Get_Own_Handle() != IntPtr.Zero )
               {
                   Storage.Order.Set( Order );
                   Storage.SamplingWindowStep.Set( SamplingWindowStep );
                   Storage.Normalization.Set( Normalization );
                   Storage.ModedB.Set( ModedB );
                   Storage.Synchronize.Set( Synchronize );
               }

           __VCL_TMP_Storage__ = Storage;
       }

       // The base call runs whether or not storage was created here, so base-class state is saved
       // too.
       base.VCL_PopulateStorage( InvalidateHandle );
    }

    /// <summary>
    /// Inverse of VCL_PopulateStorage; does nothing of its own without a handle, so buffered values
    /// wait until one exists.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
       IntPtr Handle = Get_Own_Handle();

       if( Handle != IntPtr.Zero )
       {
           if( __VCL_TMP_Storage__ != null )
           {
               __T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
               // The storage must be detached before the assignments below: the setters buffer
               // into storage whenever it is non-null, so otherwise the values would land back in
               // storage instead of reaching the native object.
               __VCL_TMP_Storage__ = null;

               if( TmpStorage.Order.IsAssigned() )
                   this.Order = TmpStorage.Order.Get();

               if( TmpStorage.SamplingWindowStep.IsAssigned() )
                   this.SamplingWindowStep = TmpStorage.SamplingWindowStep.Get();

               if( TmpStorage.Normalization.IsAssigned() )
                   this.Normalization = TmpStorage.Normalization.Get();

               if( TmpStorage.ModedB.IsAssigned() )
                   this.ModedB = TmpStorage.ModedB.Get();

               if( TmpStorage.Synchronize.IsAssigned() )
                   this.Synchronize = TmpStorage.Synchronize.Get();
           }

           // Runs even when nothing was buffered, so the current delegate is re-registered against
           // the new handle.
           __m_VCL_OnFrequencyResult.Dispatch.CheckReff( Handle, __m_VCL_OnFrequencyResult.Value );
       }

       base.VCL_PopulateFromStorage();
    }

    [Description("Occurs when highest amplitude frequency is detected.")]
    public event FrequencyEvent FrequencyResult
    {
        add
        {
            // The managed chain is updated first, and the resulting combined delegate (not just
            // the added handler) is passed to the dispatcher with the current handle.
            __m_VCL_OnFrequencyResult.Value = ( FrequencyEvent )System.Delegate.Combine( __m_VCL_OnFrequencyResult.Value , value );
            __m_VCL_OnFrequencyResult.Dispatch.AddReff( this.Get_Own_Handle(), __m_VCL_OnFrequencyResult.Value );
        }
		remove
        {
            // Delegate.Remove returns null once the last handler is gone, and that null is what
            // RemoveReff receives.
            __m_VCL_OnFrequencyResult.Value = ( FrequencyEvent )System.Delegate.Remove( __m_VCL_OnFrequencyResult.Value, value );
            __m_VCL_OnFrequencyResult.Dispatch.RemoveReff( this.Get_Own_Handle(), __m_VCL_OnFrequencyResult.Value );
        }
    }

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [Description("List of Single Sample Real(double) data Highest Frequency Output Pins.")]
    [Browsable(true)]
    [Category( "OpenWire" )]
    public virtual PinList FrequencyOutputPins
    {
        get
        {
            return __m_VCL_FrequencyOutputPins;
        }

        set
        {
            // The old list is held until the new one is built and registered, then disposed, so a
            // pin list is registered at every point.
            PinList TempValue = FrequencyOutputPins;
            __m_VCL_FrequencyOutputPins = new PinList( this, "FrequencyOutputPins", value );
            Pin.OWPinRegister( __m_VCL_FrequencyOutputPins );
            Vcl.VclProperty.DisposeElement< PinList >( ref TempValue );
        }
    }

    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design",typeof(global::System.Drawing.Design.UITypeEditor))]

    [global::System.ComponentModel.Description( "The order of the Fast Fourier Transformation." )]
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [DefaultValue(8)]
    [Browsable(true)]
/// /// The order of the Fast Fourier Transformation.
    public virtual int Order
    {
        get
        {
            return __VCL_Getter_Order( 8 );
        }

        set
        {
            // Without a handle the first setter call creates storage, so every setter before the
            // native object exists buffers; e.g. setting Order to 10 with no handle stores 10 and
            // the getter returns 10.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Order.Set( value );
                return;
            }

            // Reached only with a live handle and no storage, i.e. after VCL_PopulateFromStorage
            // has drained the buffer.
            Ixvotix.AudioLab.LocalImports.Spectrum.ALSpectrum_o_TALSpectrum_o_SetProperty_o_Order( this.Get_Own_Handle(), value );
        }
    } // Order

    /// <summary>
    /// Lookup order is buffered value, then native value, then the given default; e.g. with no
    /// handle and Order never set, the getter returns 8.
    /// </summary>
    protected int __VCL_Getter_Order( int _default_value_ )
    {
        if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Order.IsAssigned() )
            return __VCL_TMP_Storage__.Order.Get();

        if( this.Get_Own_Handle() != IntPtr.Zero )
        {
            return Ixvotix.AudioLab.LocalImports.Spectrum.ALSpectrum_o_TALSpectrum_o_GetProperty_o_Order(this.Get_Own_Handle());
        }

        return _default_value_;
    }

    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design",typeof(global::System.Drawing.Design.UITypeEditor))]

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [global::System.ComponentModel.Description( "Step in samples when the next FFT will be applied." )]
    [DefaultValue(typeof(UInt32), "0")]
    [Browsable(true)]
/// /// Step in samples when the next FFT will be applied.
    public virtual UInt32 SamplingWindowStep
    {
        get
        {
            return __VCL_Getter_SamplingWindowStep( 0 );
        }

        set
        {
            // Same buffering rule as Order; the default when nothing is set and no handle exists
            // is 0.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.SamplingWindowStep.Set( value );
                return;
            }

            Ixvotix.AudioLab.LocalImports.Spectrum.ALSpectrum_o_TALSpectrum_o_SetProperty_o_SamplingWindowStep( this.Get_Own_Handle(), value );
        }
    } // SamplingWindowStep

    protected UInt32 __VCL_Getter_SamplingWindowStep( UInt32 _default_value_ )
    {
        if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.SamplingWindowStep.IsAssigned() )
            return __VCL_TMP_Storage__.SamplingWindowStep.Get();

        if( this.Get_Own_Handle() != IntPtr.Zero )
        {
            return Ixvotix.AudioLab.LocalImports.Spectrum.ALSpectrum_o_TALSpectrum_o_GetProperty_o_SamplingWindowStep(this.Get_Own_Handle());
        }

        return _default_value_;
    }

    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design",typeof(global::System.Drawing.Design.UITypeEditor))]

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [global::System.ComponentModel.Description( "The normalization type for the FFT operation." )]
    [DefaultValue(typeof(Ixvotix.BasicLab.FourierNormalization),"NormalizeSqrt")]
    [Browsable(true)]
/// /// The normalization type for the FFT operation.
    public virtual Ixvotix.BasicLab.FourierNormalization Normalization
    {
        get
        {
            return __VCL_Getter_Normalization( Ixvotix.BasicLab.FourierNormalization.NormalizeSqrt );
        }

        set
        {
            // Same buffering rule as Order; with nothing set and no handle the getter yields
            // NormalizeSqrt.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Normalization.Set( value );
                return;
            }

            Ixvotix.AudioLab.LocalImports.Spectrum.ALSpectrum_o_TALSpectrum_o_SetProperty_o_Normalization( this.Get_Own_Handle(), value );
        }
    } // Normalization

    protected Ixvotix.BasicLab.FourierNormalization __VCL_Getter_Normalization( Ixvotix.BasicLab.FourierNormalization _default_value_ )
    {
        if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Normalization.IsAssigned() )
            return __VCL_TMP_Storage__.Normalization.Get();

        if( this.Get_Own_Handle() != IntPtr.Zero )
        {
            return Ixvotix.AudioLab.LocalImports.Spectrum.ALSpectrum_o_TALSpectrum_o_GetProperty_o_Normalization(this.Get_Own_Handle());
        }

        return _default_value_;
    }

    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design",typeof(global::System.Drawing.Design.UITypeEditor))]

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
    [global::System.ComponentModel.Description( "Specifies if the dB mode." )]
    [DefaultValue(LdBMode.None)]
    [Browsable(true)]
/// /// Specifies if the dB mode.
    public virtual LdBMode ModedB
    {
        get
        {
            return __VCL_Getter_ModedB( LdBMode.None );
        }

        set
        {
            // Same buffering rule as Order; with nothing set and no handle the getter yields
            // LdBMode.None.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.ModedB.Set( value );
                return;
            }

            Ixvotix.AudioLab.LocalImports.Spectrum.ALSpectrum_o_TALSpectrum_o_SetProperty_o_ModedB( this.Get_Own_Handle(), value );
        }
    } // ModedB

    protected LdBMode __VCL_Getter_ModedB( LdBMode _default_value_ )
    {
        if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.ModedB.IsAssigned() )
            return __VCL_TMP_Storage__.ModedB.Get();

        if( this.Get_Own_Handle() != IntPtr.Zero )
        {
            return Ixvotix.AudioLab.LocalImports.Spectrum.ALSpectrum_o_TALSpectrum_o_GetProperty_o_ModedB(this.Get_Own_Handle());
        }

        return _default_value_;
    }

    [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design",typeof(global::System.Drawing.Design.UITypeEditor))]

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [global::System.ComponentModel.Description( "Specifies if the OnFrequencyResult event will be synchronized with the main thread." )]
    [DefaultValue(true)]
    [Browsable(true)]
/// /// Specifies if the OnFrequencyResult event will be synchronized with the main thread.
    public virtual System.Boolean Synchronize
    {
        get
        {
            return __VCL_Getter_Synchronize( true );
        }

        set
        {
            // Same buffering rule as Order; with nothing set and no handle the getter yields true.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
            {
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Synchronize.Set( value );
                return;
            }

            Ixvotix.AudioLab.LocalImports.Spectrum.ALSpectrum_o_TALSpectrum_o_SetProperty_o_Synchronize( this.Get_Own_Handle(), value );
        }
    } // Synchronize

    protected System.Boolean __VCL_Getter_Synchronize( System.Boolean _default_value_ )
    {
        if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Synchronize.IsAssigned() )
            return __VCL_TMP_Storage__.Synchronize.Get();

        if( this.Get_Own_Handle() != IntPtr.Zero )
        {
            return Ixvotix.AudioLab.LocalImports.Spectrum.ALSpectrum_o_TALSpectrum_o_GetProperty_o_Synchronize(this.Get_Own_Handle());
        }

        return _default_value_;
    }

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
    [DefaultValue( null )]
    [Browsable( false )]
    public override Vcl.VclBinaryData InternalData
    {
        get
        {
            return base.InternalData;
        }

        set
        {
            base.__VCL_SetBinaryDataProperty( value );
        }
    }

    /// <summary>
    /// Array layout is [Normalization, ModedB, base values...], and SetEnumsData reads it back in
    /// the same order.
    /// </summary>
    public override int[] GetEnumsData()
    {
        int[] base_array = base.GetEnumsData();

        int postLength = 2;
        if( base_array != null )
            postLength += base_array.Length;

        int[] res = new int[ postLength ];

        bool allDefault = true;

        res[ 0 ] = (int)Normalization;
        if( Normalization != Ixvotix.BasicLab.FourierNormalization.NormalizeSqrt )
            allDefault = false;

        res[ 1 ] = (int)ModedB;
        if( ModedB != LdBMode.None )
            allDefault = false;

        // With no base values and both enums at their defaults the result is null; e.g. ModedB set
        // to any other value gives a two-element array.
        if( base_array == null )
        {
            if( allDefault )
                return null;
        }
        else
        {
            // Base values are shifted by two; e.g. a base array of length 3 yields a result of
            // length 5 with base entries at indices 2 to 4.
            for( int i = 0; i < base_array.Length; ++i )
                res[ i + 2 ] = base_array[ i ];
        }

        return res;
    }

    /// <summary>
    /// Consumes two entries from start_index and hands the rest to the base; a short array stops
    /// early, so only the entries present are applied and the base is not called.
    /// </summary>
    public override void SetEnumsData( int[] enums, int start_index )
    {
        if( start_index >= enums.Length )
            return;

        // Assigned through the property, so the value is buffered or sent to the native object by
        // the usual setter rule.
        Normalization = (Ixvotix.BasicLab.FourierNormalization)enums[ start_index ];

        if( start_index + 1 >= enums.Length )
            return;

        ModedB = (LdBMode)enums[ start_index + 1 ];

        base.SetEnumsData( enums, start_index + 2 );
    }

    public override void _VCL_RegisterPins()
    {
        Pin.OWPinRegister( __m_VCL_FrequencyOutputPins );
        base._VCL_RegisterPins();
    }

    public override void _VCL_UnRegisterPins()
    {
        Pin.OWPinDeleted( __m_VCL_FrequencyOutputPins );
        base._VCL_UnRegisterPins();
    }

    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Does nothing while m_InUpdate is non-zero; otherwise reinitializes, and unless the call
    /// comes from an add-range path the buffered values are discarded.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
        if( m_InUpdate == 0 )
        {
            this._VCL_InitializeDefaults( false, false );
            if( ! FromAddRange )
                VCL_DestroyIntStorage();
        }
    }

    public Spectrum() : base( null, null, true )
    {
        this._VCL_InitializeDefaults( false, false );
    }

    /// <summary>
    /// m_InUpdate is raised around initialization, so OpenVcl receives false for its third argument
    /// unless m_FromDesignMode is set.
    /// </summary>
    public Spectrum( IComponent root ) : base( null, root, false )
    {
        this.m_InUpdate ++;
        this._VCL_InitializeDefaults( root != null, false );
        this.m_InUpdate --;
    }

    public Spectrum( IContainer container ) : base( container, null, false )
    {
        this.m_InUpdate ++;
        this._VCL_InitializeDefaults( container != null, false );
        this.m_InUpdate --;
    }

    /// <summary>
    /// m_InUpdate is not raised here, so OpenVcl's third argument depends on the counter's current
    /// value.
    /// </summary>
    public Spectrum( bool FormInitSection ) : base( null, null, false )
    {
        this._VCL_InitializeDefaults( FormInitSection, false );
    }

    public Spectrum( IComponent root, bool FormInitSection ) : base( null, root, false )
    {
        // Raises m_InLayerUpdate rather than m_InUpdate, so the OpenVcl argument that tests
        // m_InUpdate is not affected by this constructor.
        this.m_InLayerUpdate ++;
        this._VCL_InitializeDefaults( root != null, false );
        this.m_InLayerUpdate --;
    }

    /// <summary>
    /// Passes straight to the base without calling _VCL_InitializeDefaults, leaving initialization
    /// to the caller.
    /// </summary>
    protected Spectrum( IContainer container, IComponent root, bool from_default ) : base( container, root, from_default ) {}

    private static IntPtr _LoadVCLLibrary_()
   {
           // The returned package handle is discarded by _VCL_InitializeDefaults.
           return Package.Get_Package();
   }

/// <summary>
/// Order: ensure the package is loaded, open the native object unless Opened, run base
/// initialization with Opened true, then create a new event dispatcher and a fresh registered pin
/// list.
/// </summary>
protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
{
   _LoadVCLLibrary_();

   if( Opened == false )
	   OpenVcl( "TALSpectrum", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

   // The third argument to OpenVcl is true when in design mode or when no update is in progress.
   base._VCL_InitializeDefaults( FormInitSection, true );

   __m_VCL_OnFrequencyResult.Dispatch = new Ixvotix.AudioLab.LocalImports.Spectrum.__t_VCL_OnFrequencyResult( this );

   // An existing list is disposed before being replaced, so repeated initialization does not leave
   // an old list behind.
   VclProperty.DisposeElement< PinList >( ref __m_VCL_FrequencyOutputPins );
   __m_VCL_FrequencyOutputPins = new PinList( this, "FrequencyOutputPins" );
   Pin.OWPinRegister( __m_VCL_FrequencyOutputPins );
}

/// <summary>
/// Clears the native callback for the current handle, then disposes and drops the dispatcher; the
/// null check makes calls after the first do nothing.
/// </summary>
private void VCL_Int_ReleaseDelegates()
{
   IntPtr Handle = this.Get_Own_Handle();

   if( __m_VCL_OnFrequencyResult.Dispatch !=null )
   {
       __m_VCL_OnFrequencyResult.Dispatch.ClearReff( Handle );
       ( (Vcl.BasicDisposable)(__m_VCL_OnFrequencyResult.Dispatch) ).Dispose();
       __m_VCL_OnFrequencyResult.Dispatch = null;
   }
}

protected override void VCL_ReleaseDelegates()
{
   VCL_Int_ReleaseDelegates();
   base.VCL_ReleaseDelegates();
}

/// <summary>
/// Finalizer path: Dispose(false) skips delegate release but still disposes the pin list.
/// </summary>
~Spectrum()
{
	Dispose( false );
}

/// <summary>
/// Delegates are released only on explicit disposal, while the pins are disposed on both paths
/// before the base cleans up.
/// </summary>
protected override void __INT_Disposed( bool disposing )
{
	if( disposing )
	{
        VCL_Int_ReleaseDelegates();
	}

	Pin.OWPinDispose( __m_VCL_FrequencyOutputPins );
	VclProperty.DisposeElement< PinList >( ref __m_VCL_FrequencyOutputPins );

	base.__INT_Disposed( disposing );

}

}
}
