/*
 * Exposes a native signal generator as a designer component whose SignalType, Phase, Amplitude,
 * Frequency and Asymmetry properties keep their values in a temporary storage object whenever one
 * exists. When there is no storage object, the properties go straight to the native imports.
 * Getters look first in storage, then ask the native object if a handle exists, and otherwise
 * return a fixed default. VCL_PopulateStorage snapshots native values into storage.
 * VCL_PopulateFromStorage replays the assigned values onto the native object and drops the
 * storage. Constructors open the native "TALSignalGen" instance through _VCL_InitializeDefaults.
 * SignalType is persisted through GetEnumsData/SetEnumsData as the first slot of an int array,
 * ahead of the base class's values.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Drawing.Design;
//---------------------------------------------------------------------------
//---------------------------------------------------------------------------
using Vcl;
//---------------------------------------------------------------------------
using Ixvotix.AudioLab.LocalImports;
//---------------------------------------------------------------------------
namespace Ixvotix.AudioLab
{
/// <summary>
/// Every override here finishes by calling the CommonGen implementation, so the base keeps its own
/// storage and enum handling.
/// </summary>
[ ToolboxItem ( true ) ]
[ ToolboxBitmap ( typeof( LPResFinder ), "Ixvotix.AudioLab.SignalGen.bmp" ) ]
[ TypeConverter( typeof( Vcl.VCLCopmonentConverter  ) ) ]
[Description( "Tone, Triangle or Rectangle audio signal generator." )]
[Designer( "Ixvotix.Design.AudioLab.LocalComponentDesigner, Ixvotix.AudioLab.Design" )]
public class SignalGen : CommonGen
{
    /// <summary>
    /// Per-property value holders used while there is no native handle, or while a snapshot is
    /// pending; CurrentPhase has no slot and is always read from the native object.
    /// </summary>
    private class __T_VCL_TMP_STORAGE__
    {
        /// <summary>
        /// IsAssigned tells a value that was set apart from an untouched slot, so only properties
        /// that were really set get replayed.
        /// </summary>
        public Vcl.VclTmpStorage<Ixvotix.AudioLab.SignalType> SignalType;
        public Vcl.VclTmpStorage<Single> Phase;
        public Vcl.VclTmpStorage<int> Amplitude;
        public Vcl.VclTmpStorage<double> Frequency;
        public Vcl.VclTmpStorage<double> Asymmetry;
    };
    /// <summary>
    /// While this is non-null, every setter writes here instead of calling the native setter, even
    /// when a handle exists.
    /// </summary>
    private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    /// <summary>
    /// Runs once before the type is first used; it maps the native class name to this managed type
    /// so lookups by either name resolve.
    /// </summary>
    static SignalGen()
    {
        Vcl.TGlobalMap.RegisterVclName( "TALSignalGen", "Ixvotix.AudioLab.SignalGen" );
    }
    // static constructor to force initialize class if component is used from other assembly
	public static void ____ForceInit____()
	{
	}

    /// <summary>
    /// Reports true exactly while a storage object exists, whether or not any slot in it is
    /// assigned.
    /// </summary>
    public override bool Get_Has_Storage()
    {
        return ( __VCL_TMP_Storage__ != null);
    }

    /// <summary>
    /// Does nothing of its own if storage already exists, so calling it twice keeps the first
    /// snapshot; it always chains to the base with InvalidateHandle.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {
        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
            // The reads go through the public getters while the field is still null, so they fetch
            // live native values rather than the new, empty storage.
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                    Storage.SignalType.Set( SignalType );
            }
             if( Get_Own_Handle() != IntPtr.Zero )
                Storage.Phase.Set( Phase );
             if( Get_Own_Handle() != IntPtr.Zero )
                Storage.Amplitude.Set( Amplitude );
             if( Get_Own_Handle() != IntPtr.Zero )
                Storage.Frequency.Set( Frequency );
             if( Get_Own_Handle() != IntPtr.Zero )
                Storage.Asymmetry.Set( Asymmetry );
            // Stored only after all reads; with a zero handle every slot stays unassigned, but the
            // storage still becomes non-null.
            __VCL_TMP_Storage__ = Storage;
        }
        base.VCL_PopulateStorage( InvalidateHandle );
    }

    /// <summary>
    /// Needs both a handle and storage; otherwise it just chains to the base.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {
        IntPtr VCLHandle = Get_Own_Handle();
        if( VCLHandle != IntPtr.Zero && ( __VCL_TMP_Storage__ != null ))
        {
            __T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
            // Clearing the field before assigning makes each setter see a handle and no storage,
            // so values reach the native object instead of being written back into storage.
            __VCL_TMP_Storage__ = null;
            // Unassigned slots are skipped, leaving the native object's current value in place.
            if( Storage.SignalType.IsAssigned() )
                SignalType = Storage.SignalType.Get();
             if( Storage.Phase.IsAssigned() )
                Phase = Storage.Phase.Get();
             if( Storage.Amplitude.IsAssigned() )
                Amplitude = Storage.Amplitude.Get();
             if( Storage.Frequency.IsAssigned() )
                Frequency = Storage.Frequency.Get();
             if( Storage.Asymmetry.IsAssigned() )
                Asymmetry = Storage.Asymmetry.Get();
        }
        
        base.VCL_PopulateFromStorage();
    }

    /// <summary>
    /// Serialization is Hidden here; the value travels through GetEnumsData/SetEnumsData instead of
    /// as a property.
    /// </summary>
    [Description("The signal type - Tone, Triangle, ChainSaw, Square.")]
    [DefaultValue(Ixvotix.AudioLab.SignalType.Tone)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable( true )]
    [Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual Ixvotix.AudioLab.SignalType SignalType
    {
        // Tone is returned only when storage holds no value and there is no handle.
        get { return __VCL_Getter_SignalType( Ixvotix.AudioLab.SignalType.@Tone ); }
        set
        {
            // With no handle, storage is created on first set so the value survives until a native
            // instance exists.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.SignalType.Set( value );
                return;
            }
            // Reached only with a non-zero handle and no storage.
            LocalImports.SignalGen.ALSignalGen_o_TALSignalGen_o_SetProperty_o_SignalType( Get_Own_Handle(), value ); 
        }
    }
    /// <summary>
    /// Lookup order is: assigned storage slot, then the native getter, then the given default.
    /// </summary>
    protected Ixvotix.AudioLab.SignalType __VCL_Getter_SignalType( Ixvotix.AudioLab.SignalType _default_value_ )
    { 
        if( __VCL_TMP_Storage__ != null )
        {
            Vcl.VclTmpStorage<Ixvotix.AudioLab.SignalType> TmpSalue = __VCL_TMP_Storage__.SignalType;
            if( TmpSalue.IsAssigned() )
                return TmpSalue.Get();
        }
        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.SignalGen.ALSignalGen_o_TALSignalGen_o_GetProperty_o_SignalType( Get_Own_Handle() );
        return _default_value_;
    }

    /// <summary>
    /// Same storage-or-native pattern as SignalType, but serialized as a normal property; the
    /// fallback is 0f.
    /// </summary>
    [Description("The initial Phase of the generated periodic signal.")]
    [DefaultValue(0f)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable( true )]
    [Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual float Phase
    {
        get { return __VCL_Getter_Phase( 0f ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Phase.Set( value );
                return;
            }
            LocalImports.SignalGen.ALSignalGen_o_TALSignalGen_o_SetProperty_o_Phase( Get_Own_Handle(), value ); 
        }
    }
    /// <summary>
    /// A Phase stored as 0f is still returned from storage rather than from the native object,
    /// because IsAssigned and not the value decides.
    /// </summary>
    protected float __VCL_Getter_Phase( float _default_value_ )
    { 
        if( __VCL_TMP_Storage__ != null )
        {
            Vcl.VclTmpStorage<Single> TmpSalue = __VCL_TMP_Storage__.Phase;
            if( TmpSalue.IsAssigned() )
                return TmpSalue.Get();
        }
        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.SignalGen.ALSignalGen_o_TALSignalGen_o_GetProperty_o_Phase( Get_Own_Handle() );
        return _default_value_;
    }

    /// <summary>
    /// The fallback when there is neither storage nor a handle is 20000.
    /// </summary>
    [Description("The Amplitude of the generated signal.")]
    [DefaultValue(20000)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable( true )]
    [Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual int Amplitude
    {
        get { return __VCL_Getter_Amplitude( 20000 ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Amplitude.Set( value );
                return;
            }
            LocalImports.SignalGen.ALSignalGen_o_TALSignalGen_o_SetProperty_o_Amplitude( Get_Own_Handle(), value ); 
        }
    }
    protected int __VCL_Getter_Amplitude( int _default_value_ )
    { 
        if( __VCL_TMP_Storage__ != null )
        {
            Vcl.VclTmpStorage<int> TmpSalue = __VCL_TMP_Storage__.Amplitude;
            if( TmpSalue.IsAssigned() )
                return TmpSalue.Get();
        }
        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.SignalGen.ALSignalGen_o_TALSignalGen_o_GetProperty_o_Amplitude( Get_Own_Handle() );
        return _default_value_;
    }

    /// <summary>
    /// The fallback when there is neither storage nor a handle is 500.0.
    /// </summary>
    [Description("The Frequency of the generated periodic signal.")]
    [DefaultValue(500.0)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable( true )]
    [Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual double Frequency
    {
        get { return __VCL_Getter_Frequency( 500.0 ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Frequency.Set( value );
                return;
            }
            LocalImports.SignalGen.ALSignalGen_o_TALSignalGen_o_SetProperty_o_Frequency( Get_Own_Handle(), value ); 
        }
    }
    protected double __VCL_Getter_Frequency( double _default_value_ )
    { 
        if( __VCL_TMP_Storage__ != null )
        {
            Vcl.VclTmpStorage<double> TmpSalue = __VCL_TMP_Storage__.Frequency;
            if( TmpSalue.IsAssigned() )
                return TmpSalue.Get();
        }
        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.SignalGen.ALSignalGen_o_TALSignalGen_o_GetProperty_o_Frequency( Get_Own_Handle() );
        return _default_value_;
    }

    /// <summary>
    /// Follows the same pattern; the fallback is 0.0.
    /// </summary>
    [Description("The Amplitude of generated triangle signal.")]
    [DefaultValue(0.0)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [Browsable( true )]
    [Editor( "Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design", typeof(System.Drawing.Design.UITypeEditor))]
    public virtual double Asymmetry
    {
        get { return __VCL_Getter_Asymmetry( 0.0 ); }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Asymmetry.Set( value );
                return;
            }
            LocalImports.SignalGen.ALSignalGen_o_TALSignalGen_o_SetProperty_o_Asymmetry( Get_Own_Handle(), value ); 
        }
    }
    protected double __VCL_Getter_Asymmetry( double _default_value_ )
    { 
        if( __VCL_TMP_Storage__ != null )
        {
            Vcl.VclTmpStorage<double> TmpSalue = __VCL_TMP_Storage__.Asymmetry;
            if( TmpSalue.IsAssigned() )
                return TmpSalue.Get();
        }
        if( Get_Own_Handle() != IntPtr.Zero )
            return LocalImports.SignalGen.ALSignalGen_o_TALSignalGen_o_GetProperty_o_Asymmetry( Get_Own_Handle() );
        return _default_value_;
    }

    /// <summary>
    /// Has no storage slot, default or setter; every read calls the native getter with the current
    /// handle.
    /// </summary>
    [Description("Returns the current phase of the signal generator")]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [Browsable( false )]
    public virtual Single CurrentPhase
    {
        get { return LocalImports.SignalGen.ALSignalGen_o_TALSignalGen_o_GetProperty_o_CurrentPhase( Get_Own_Handle() ); }
    }

    /// <summary>
    /// Reads defer to the base, while writes go through __VCL_SetBinaryDataProperty instead of the
    /// base setter.
    /// </summary>
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [DefaultValue(null)]
    [Browsable( false )]
    public override Vcl.VclBinaryData InternalData
    {
        get { return base.InternalData;   }
        set { __VCL_SetBinaryDataProperty(value); }
    }

    /// <summary>
    /// Builds [SignalType, base values...]. For example, base {3, 1} and a SignalType of 2 give {2,
    /// 3, 1}; base null with SignalType Tone gives null; base null with any other type gives a
    /// one-element array.
    /// </summary>
    public override int[] GetEnumsData()
    {
        int[] baseEnums = base.GetEnumsData();
        int count = 1;
        if( baseEnums != null )
            count += baseEnums.Length;

        int[] ComponentEnums = new int[ count ];

        bool isDefault = true;
        // The SignalType getter runs twice here, and each call may query the native object.
        ComponentEnums[ 0 ] = (int)SignalType;
        if( (int)SignalType != (int)Ixvotix.AudioLab.SignalType.@Tone )
            isDefault = false;

        // When base values exist, isDefault is ignored and the full array is returned.
        if( baseEnums != null )
        {
            for( int i = 0; i < baseEnums.Length; ++i )
                ComponentEnums[ i + 1 ] = baseEnums[ i ];
        }
        else if( isDefault )
            return null;

        return ComponentEnums;

    }
    /// <summary>
    /// Mirrors GetEnumsData: it takes enums[start_index] as SignalType and passes the next index to
    /// the base. It returns without calling the base when the index is past the end.
    /// </summary>
    public override void SetEnumsData( int[] enums, int start_index )
    {
        if( start_index >= enums.Length )
            return;

        SignalType = (Ixvotix.AudioLab.SignalType)enums[ start_index ];
        base.SetEnumsData( enums, start_index + 1 );
    }    

    /// <summary>
    /// Discards pending storage values without applying them, then clears the base storage.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {
        __VCL_TMP_Storage__ = null;
        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Returns at once while m_InUpdate is non-zero. It opens the native instance, and unless
    /// FromAddRange is true it then discards storage, so any values still held there are not
    /// applied.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
        if( m_InUpdate != 0 )
            return;

        _VCL_InitializeDefaults( false, false );

        if( !FromAddRange )
            VCL_DestroyIntStorage();
    }

    /// <summary>
    /// The only public constructor that passes from_default = true to the base.
    /// </summary>
    public SignalGen(): base( null, null, true )
    { 
        _VCL_InitializeDefaults( false, false );
    }

    public SignalGen( System.ComponentModel.IComponent root ): base( null, root, false )
    { 
        // Raising m_InUpdate keeps OpenVcl's third argument false unless in design mode, and makes
        // MakeVCLInstance return early during construction.
        ++m_InUpdate;
        _VCL_InitializeDefaults( ( root != null ), false );
        --m_InUpdate;
    }

    public SignalGen( System.ComponentModel.IContainer container ): base( container, null, false  )
    { 
        ++m_InUpdate;
        _VCL_InitializeDefaults( ( container != null ), false );
        --m_InUpdate;
    }

    public  SignalGen( bool FormInitSection ): base( null, null, false  )
    { 

		// Passes the caller's FormInitSection flag straight through, without touching the update
		// counters.
		_VCL_InitializeDefaults( FormInitSection, false );
    }

    public SignalGen( System.ComponentModel.IComponent root, bool FormInitSection ): base( null, root, false )
    { 
        // Adjusts m_InLayerUpdate, not m_InUpdate, so OpenVcl's third argument is still true here
        // when m_InUpdate is zero.
        ++m_InLayerUpdate;
        _VCL_InitializeDefaults( ( root != null ), false );
        --m_InLayerUpdate;
    }

    /// <summary>
    /// Only forwards to the base; no native instance is opened.
    /// </summary>
    protected SignalGen( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ): base( container, root, from_default )
    {
    }

    /// <summary>
    /// Its result is discarded at the call site; it is called for Get_Package's effect before the
    /// native instance is opened.
    /// </summary>
    private static IntPtr _LoadVCLLibrary_()
    {
        return Ixvotix.AudioLab.Package.Get_Package();
    }

    /// <summary>
    /// The order is: load the package, open "TALSignalGen" unless Opened is true, then initialize
    /// the base with Opened = true so the base does not open a second instance.
    /// </summary>
    protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
        _LoadVCLLibrary_();
        if( !Opened ) 
            this.OpenVcl( "TALSignalGen", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );

        base._VCL_InitializeDefaults( FormInitSection, true );
    }
}
}
