/*
 * Managed wrappers for three native VideoLab components, each bound to its native class by name
 * through OpenVcl, with properties read and written through P/Invoke entry points in the nested
 * LocalImports classes. A scalar property goes to a temporary storage object whenever that object
 * exists, and otherwise straight to the native instance. VCL_PopulateStorage copies live native
 * values into storage, and VCL_PopulateFromStorage writes them back and drops the storage. The
 * collection properties are VideoCompressionItems children that are rebuilt on every
 * initialization and disposed with the component. Every public constructor ends in
 * _VCL_InitializeDefaults, which opens the native class and then runs the base initialization.
 */
using System;
using System.Drawing;
using System.Drawing.Design;
using System.ComponentModel;
using System.Runtime.InteropServices;


namespace Ixvotix.VideoLab
{
#region Components

[ TypeConverter( typeof( Vcl.VCLCopmonentConverter ) ), ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.UniformNoise.bmp" ), Description( "Adds Uniform Random noise to the image." ), Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" ), ToolboxItem( true )]
public class UniformNoise : Ixvotix.VideoLab.BasicNoise
{
    /// <summary>
    /// Each field holds a value waiting to be applied; IsAssigned tells a value that was set apart
    /// from an empty slot, so unset fields fall back to the native value or the default.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<byte> Low;
        public Vcl.VclTmpStorage<byte> High;
        public Vcl.VclTmpStorage<ushort> Seed;
    }

    /// <summary>
    /// While this is non-null, every getter and setter uses it before the native instance, even
    /// when a native handle exists.
    /// </summary>
    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

    static UniformNoise()
    {
        Vcl.TGlobalMap.RegisterVclName( "TVLUniformNoise", "Ixvotix.VideoLab.UniformNoise");
    }

    public static new void ____ForceInit____()
    {
    }

    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null;
    }

    /// <summary>
    /// Keeps a storage object that already exists, so values still pending are not overwritten by
    /// native ones. When it has to create one, it snapshots Low, High and Seed from the live native
    /// instance, if any, so that VCL_PopulateFromStorage can write them back later.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {

        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
            // With no native handle the new storage stays empty, and the getters fall back to
            // their defaults.
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                NewStorage.Low.Set( Low );
                NewStorage.High.Set( High );
                NewStorage.Seed.Set( Seed );
            }



            __VCL_TMP_Storage__ = NewStorage;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    /// <summary>
    /// Does nothing for this class unless both a handle and storage exist.
    /// </summary>
    public override void VCL_PopulateFromStorage()
    {

        IntPtr handle = Get_Own_Handle();
        if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
        {
            __T_VCL_TMP_STORAGE__ TheStorage = __VCL_TMP_Storage__;
            // The storage is detached before the property setters run. The setters write into
            // storage whenever it is non-null, so clearing it first is what sends each assignment
            // to the native instance.
            __VCL_TMP_Storage__ = null;
    
            // Only fields that were set are pushed, so the others keep their native value.
            if( TheStorage.Low.IsAssigned() )
                Low = TheStorage.Low.Get();
    
            if( TheStorage.High.IsAssigned() )
                High = TheStorage.High.Get();
    
            if( TheStorage.Seed.IsAssigned() )
                Seed = TheStorage.Seed.Get();
        }

        base.VCL_PopulateFromStorage();
    }

    [ Description( "Lower bound value for the generated values." ), Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor )), DefaultValue(0)]
    virtual public byte Low
    {
        get
        {
            return __VCL_Getter_Low( 0 );
        }
        set
        {
            // If there is no handle, storage is created first, so the next branch stores the
            // value. Only when storage is null, which means a handle exists, does the value go to
            // native code.
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
    
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Low.Set( value );
            }
    
            else
            { 
                LocalImports.UniformNoise.VLUniformNoise_o_TVLUniformNoise_o_SetProperty_o_Low( Get_Own_Handle(), value );
            }
        }
    }

    /// <summary>
    /// Looks first for an assigned storage value, then for the native value if a handle exists, and
    /// last uses the supplied default. For example, with no handle and nothing set, Low returns 0,
    /// High 255 and Seed 31192.
    /// </summary>
    protected byte __VCL_Getter_Low( byte _default_value_ )
    {
        if(__VCL_TMP_Storage__ != null)
        {
            if( __VCL_TMP_Storage__.Low.IsAssigned() )
                return __VCL_TMP_Storage__.Low.Get();

        }

        if( Get_Own_Handle() != IntPtr.Zero ) 
        		return LocalImports.UniformNoise.VLUniformNoise_o_TVLUniformNoise_o_GetProperty_o_Low( Get_Own_Handle() );
    
        return _default_value_;
    }

    [ Description( "Upper bound value for the generated values." ), Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor )), DefaultValue(255)]
    virtual public byte High
    {
        get
        {
            // Follows the same storage-then-native path as Low. The default of 255 passed here
            // matches the DefaultValue attribute.
            return __VCL_Getter_High( 255 );
        }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
    
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.High.Set( value );
            }
    
            else
            { 
                LocalImports.UniformNoise.VLUniformNoise_o_TVLUniformNoise_o_SetProperty_o_High( Get_Own_Handle(), value );
            }
        }
    }

    protected byte __VCL_Getter_High( byte _default_value_ )
    {
        if(__VCL_TMP_Storage__ != null)
        {
            if( __VCL_TMP_Storage__.High.IsAssigned() )
                return __VCL_TMP_Storage__.High.Get();

        }

        if( Get_Own_Handle() != IntPtr.Zero ) 
        		return LocalImports.UniformNoise.VLUniformNoise_o_TVLUniformNoise_o_GetProperty_o_High( Get_Own_Handle() );
    
        return _default_value_;
    }

    [ Description( "Initial seed value for the pseudo-random number generation." ), Browsable(true), DesignerSerializationVisibility( DesignerSerializationVisibility.Visible ), Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor )), DefaultValue(31192)]
    virtual public ushort Seed
    {
        get
        {
            // The default of 31192 passed here matches the DefaultValue attribute, so designer
            // serialization treats the getter's fallback as the default.
            return __VCL_Getter_Seed( 31192 );
        }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
    
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.Seed.Set( value );
            }
    
            else
            { 
                LocalImports.UniformNoise.VLUniformNoise_o_TVLUniformNoise_o_SetProperty_o_Seed( Get_Own_Handle(), value );
            }
        }
    }

    protected ushort __VCL_Getter_Seed( ushort _default_value_ )
    {
        if(__VCL_TMP_Storage__ != null)
        {
            if( __VCL_TMP_Storage__.Seed.IsAssigned() )
                return __VCL_TMP_Storage__.Seed.Get();

        }

        if( Get_Own_Handle() != IntPtr.Zero ) 
        		return LocalImports.UniformNoise.VLUniformNoise_o_TVLUniformNoise_o_GetProperty_o_Seed( Get_Own_Handle() );
    
        return _default_value_;
    }
    
    /// <summary>
    /// Drops any pending values without writing them to the native instance.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {

        __VCL_TMP_Storage__ = null;

        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Does nothing while m_InUpdate is non-zero. Otherwise it reopens the native instance, and it
    /// discards the temporary storage unless the call comes from AddRange.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
        if (m_InUpdate == 0)
        {
            _VCL_InitializeDefaults( false, false );

            if( !FromAddRange )
                VCL_DestroyIntStorage();
        }
    }

    /// <summary>
    /// Passes from_default as true to the base and initializes at once with no form-init section.
    /// </summary>
    public UniformNoise():
        base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    /// <summary>
    /// Raising m_InUpdate around initialization makes OpenVcl's third argument (m_FromDesignMode ||
    /// m_InUpdate == 0) reduce to m_FromDesignMode. A non-null root sets the form-init flag.
    /// </summary>
    public UniformNoise( IComponent root ):
        base( null, root, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InUpdate--;
    }

    public UniformNoise( IContainer container ):
        base( container, null, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( container != null, false );
        m_InUpdate--;
    }

    public UniformNoise( bool FormInitSection ):
        base( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    /// <summary>
    /// Raises m_InLayerUpdate rather than m_InUpdate, so OpenVcl's third argument still reflects
    /// m_InUpdate as it was on entry.
    /// </summary>
    public UniformNoise( IComponent root, bool FormInitSection ):
        base( null, root, false )
    {
        m_InLayerUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InLayerUpdate--;
    }

    /// <summary>
    /// Does no initialization of its own; it only forwards to the base constructor.
    /// </summary>
    protected UniformNoise( IContainer container, IComponent root, bool from_default ) :
            base( container, root, from_default )
    {
    }

    static IntPtr _LoadVCLLibrary_()
    {
        return Package.Get_Package();
    }

    /// <summary>
    /// Opens the native class "TVLUniformNoise" unless Opened is already true. The base
    /// initialization is then called with Opened true, because the native object has already been
    /// opened here.
    /// </summary>
    protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
        var PACKAGE_HANDLE = _LoadVCLLibrary_();
        if( !Opened )
            OpenVcl( "TVLUniformNoise", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );
        base._VCL_InitializeDefaults( FormInitSection, true );
    }

}

#endregion

#region Libraries
namespace LocalImports
{
    /// <summary>
    /// Entry points exported by the native package. Each takes the native instance handle first,
    /// and SetLastError lets Marshal.GetLastWin32Error read the error code after a call.
    /// </summary>
    class UniformNoise
    {
        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern byte VLUniformNoise_o_TVLUniformNoise_o_GetProperty_o_Low(
            IntPtr _Instance // Received as "Self"
        );

        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern void VLUniformNoise_o_TVLUniformNoise_o_SetProperty_o_Low(
            IntPtr _Instance, // Received as "Self"
            byte _Value
        );

        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern byte VLUniformNoise_o_TVLUniformNoise_o_GetProperty_o_High(
            IntPtr _Instance // Received as "Self"
        );

        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern void VLUniformNoise_o_TVLUniformNoise_o_SetProperty_o_High(
            IntPtr _Instance, // Received as "Self"
            byte _Value
        );

        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern ushort VLUniformNoise_o_TVLUniformNoise_o_GetProperty_o_Seed(
            IntPtr _Instance // Received as "Self"
        );

        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern void VLUniformNoise_o_TVLUniformNoise_o_SetProperty_o_Seed(
            IntPtr _Instance, // Received as "Self"
            ushort _Value
        );

    }
}
#endregion

#region Components

[ TypeConverter( typeof( Vcl.VCLCopmonentConverter ) ), Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" ), Description( "Compresses the video." ), ToolboxItem( true ), ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.VideoCompressor.bmp" )]
public class VideoCompressor : Ixvotix.VideoLab.BasicVideoCompressor
{
    /// <summary>
    /// The Compressions child collection, replaced on every _VCL_InitializeDefaults and disposed in
    /// __INT_Disposed.
    /// </summary>
    VideoCompressionItems __m_VCL_Compressions;

    static VideoCompressor()
    {
        Vcl.TGlobalMap.RegisterVclName( "TVLVideoCompressor", "Ixvotix.VideoLab.VideoCompressor");
    }

    public static new void ____ForceInit____()
    {
    }

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Content ), Browsable( true ), Description( "Desired video compression." )]

    virtual public VideoCompressionItems Compressions
    {
        get
        {
            return __m_VCL_Compressions;
        }
        // Builds a new collection bound to this component under "Compressions" from value, then
        // detaches and disposes the old one. The passed value is disposed at the end, so it must
        // not be null and the caller must not reuse it.
        set
        {
            var VCL_OldValue = __m_VCL_Compressions;
            Remove_VCL_Child( __m_VCL_Compressions );
            __m_VCL_Compressions = new VideoCompressionItems( this, "Compressions", value );

            Vcl.VclProperty.DisposeElement( ref VCL_OldValue );
            value.Dispose();
        }
    }

    /// <summary>
    /// Clears the child collection's storage before the base storage.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {

        __m_VCL_Compressions.VCL_DestroyIntStorage();

        base.VCL_DestroyIntStorage();
    }

    /// <summary>
    /// Same rule as UniformNoise.MakeVCLInstance: nothing happens while m_InUpdate is non-zero.
    /// </summary>
    public override void MakeVCLInstance( bool FromAddRange )
    {
        if (m_InUpdate == 0)
        {
            _VCL_InitializeDefaults( false, false );

            if( !FromAddRange )
                VCL_DestroyIntStorage();
        }
    }

    public VideoCompressor():
        base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public VideoCompressor( IComponent root ):
        base( null, root, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InUpdate--;
    }

    public VideoCompressor( IContainer container ):
        base( container, null, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( container != null, false );
        m_InUpdate--;
    }

    public VideoCompressor( bool FormInitSection ):
        base( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public VideoCompressor( IComponent root, bool FormInitSection ):
        base( null, root, false )
    {
        m_InLayerUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InLayerUpdate--;
    }

    protected VideoCompressor( IContainer container, IComponent root, bool from_default ) :
            base( container, root, from_default )
    {
    }

    static IntPtr _LoadVCLLibrary_()
    {
        return Package.Get_Package();
    }

    /// <summary>
    /// After the base initialization, replaces Compressions with a collection built only from this
    /// component and the property name. A reinitialization therefore does not keep the previous
    /// Compressions object.
    /// </summary>
    protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
        var PACKAGE_HANDLE = _LoadVCLLibrary_();
        if( !Opened )
            OpenVcl( "TVLVideoCompressor", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );
        base._VCL_InitializeDefaults( FormInitSection, true );

        var VCL_OldValue = __m_VCL_Compressions;
        Remove_VCL_Child( __m_VCL_Compressions );
        __m_VCL_Compressions = new VideoCompressionItems( this, "Compressions" );
        Vcl.VclProperty.DisposeElement( ref VCL_OldValue );
    }
    #region Destructor

    /// <summary>
    /// The finalizer takes the Dispose(false) path, so only the disposal done in __INT_Disposed
    /// runs from here.
    /// </summary>
    ~VideoCompressor()
    {
        Dispose( false );
    }

    /// <summary>
    /// The child collection is released before the base disposal runs.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Compressions );
        base.__INT_Disposed( disposing );
    }

    #endregion
}

#endregion

#region Libraries
namespace LocalImports
{
    class VideoCompressor
    {
        /// <summary>
        /// Collections cross the native boundary as raw IntPtr handles, not as managed objects.
        /// </summary>
        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern IntPtr VLVideoCompressor_o_TVLVideoCompressor_o_GetProperty_o_Compressions(
            IntPtr _Instance // Received as "Self"
        );

        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern void VLVideoCompressor_o_TVLVideoCompressor_o_SetProperty_o_Compressions(
            IntPtr _Instance, // Received as "Self"
            IntPtr _Value
        );
    }

}
#endregion

#region Components

[ TypeConverter( typeof( Vcl.VCLCopmonentConverter ) ), Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" ), Description( "Decompresses compressed video." ), ToolboxItem( true ), ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.VideoDecompressor.bmp" )]
public class VideoDecompressor : Ixvotix.VideoLab.BasicSizeVideoDecompressor
{
    /// <summary>
    /// Holds a pending VideoFormat while no native handle exists, or after VCL_PopulateStorage has
    /// taken a snapshot.
    /// </summary>
    class __T_VCL_TMP_STORAGE__
    {
        public Vcl.VclTmpStorage<Ixvotix.VideoLab.VideoFormat> VideoFormat;
    }

    __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
    /// <summary>
    /// The Decompressions child collection; its lifetime follows the same pattern as Compressions
    /// in VideoCompressor.
    /// </summary>
    VideoCompressionItems __m_VCL_Decompressions;

    static VideoDecompressor()
    {
        Vcl.TGlobalMap.RegisterVclName( "TVLVideoDecompressor", "Ixvotix.VideoLab.VideoDecompressor");
    }

    public static new void ____ForceInit____()
    {
    }

    public override bool Get_Has_Storage()
    {
        return __VCL_TMP_Storage__ != null;
    }

    /// <summary>
    /// Snapshots VideoFormat from the native instance only when storage is being newly created and
    /// a handle exists.
    /// </summary>
    public override void VCL_PopulateStorage( bool InvalidateHandle )
    {

        if( __VCL_TMP_Storage__ == null )
        {
            __T_VCL_TMP_STORAGE__ NewStorage = new __T_VCL_TMP_STORAGE__();
            if( Get_Own_Handle() != IntPtr.Zero )
            {
                NewStorage.VideoFormat.Set( VideoFormat );
            }



            __VCL_TMP_Storage__ = NewStorage;
        }

        base.VCL_PopulateStorage( InvalidateHandle );
    }

    public override void VCL_PopulateFromStorage()
    {

        IntPtr handle = Get_Own_Handle();
        // Detaching the storage first lets the VideoFormat setter below reach the native instance
        // instead of writing back into storage.
        if( ( handle != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
        {
            __T_VCL_TMP_STORAGE__ TheStorage = __VCL_TMP_Storage__;
            __VCL_TMP_Storage__ = null;
    
            if( TheStorage.VideoFormat.IsAssigned() )
                VideoFormat = TheStorage.VideoFormat.Get();
        }

        base.VCL_PopulateFromStorage();
    }

    [DesignerSerializationVisibility( DesignerSerializationVisibility.Content ), Browsable( true ), Description( "Desired video decompression." )]

    virtual public VideoCompressionItems Decompressions
    {
        get
        {
            return __m_VCL_Decompressions;
        }
        // Disposes the old collection and the passed value after copying from it, so value must
        // not be null and must not be reused.
        set
        {
            var VCL_OldValue = __m_VCL_Decompressions;
            Remove_VCL_Child( __m_VCL_Decompressions );
            __m_VCL_Decompressions = new VideoCompressionItems( this, "Decompressions", value );

            Vcl.VclProperty.DisposeElement( ref VCL_OldValue );
            value.Dispose();
        }
    }

    /// <summary>
    /// Hidden from designer serialization; the value is instead saved as the first entry in
    /// GetEnumsData and restored by SetEnumsData.
    /// </summary>
    [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden ), Browsable( true ), DefaultValue(VideoFormat.RGB24), Description("Desired video format of the output - RGB24 or YUY2."), Editor("Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ))]
    virtual public VideoFormat VideoFormat
    {
        get
        {
            return __VCL_Getter_VideoFormat( VideoFormat.RGB24 );
        }
        set
        {
            if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
    
            if( __VCL_TMP_Storage__ != null )
            {
                __VCL_TMP_Storage__.VideoFormat.Set( value );
            }
    
            else
            { 
                LocalImports.VideoDecompressor.VLVideoDecompressor_o_TVLVideoDecompressor_o_SetProperty_o_VideoFormat( Get_Own_Handle(), value );
            }
        }
    }

    protected VideoFormat __VCL_Getter_VideoFormat( VideoFormat _default_value_ )
    {
        if(__VCL_TMP_Storage__ != null)
        {
            if( __VCL_TMP_Storage__.VideoFormat.IsAssigned() )
                return __VCL_TMP_Storage__.VideoFormat.Get();

        }

        if( Get_Own_Handle() != IntPtr.Zero ) 
        		return LocalImports.VideoDecompressor.VLVideoDecompressor_o_TVLVideoDecompressor_o_GetProperty_o_VideoFormat( Get_Own_Handle() );
    
        return _default_value_;
    }

    [DefaultValue(null), Browsable( false ), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    public override Vcl.VclBinaryData InternalData
    { 
        get {return base.InternalData; }
        // Reads come from the base, but writes go through __VCL_SetBinaryDataProperty instead of
        // the base setter.
        set { __VCL_SetBinaryDataProperty( value ); }
    }

    /// <summary>
    /// Puts this class's VideoFormat at index 0, followed by the base class's values. For example,
    /// if the base returns {3, 5} and the format is YUY2, the result is {(int)YUY2, 3, 5}. When the
    /// base returns null and the format is RGB24, the result is null; with any other format it is a
    /// one-element array.
    /// </summary>
    public override int[] GetEnumsData()
    {
        int[] enums = base.GetEnumsData();
        int ALen = 1;
        if( enums != null )
            ALen += enums.Length;

        int[] AData = new int[ ALen ];
        bool IsDefault = true;

        AData[ 0 ] = (int)VideoFormat;
        if( VideoFormat != Ixvotix.VideoLab.VideoFormat.RGB24 )
            IsDefault = false;

        if( enums == null )
        {
            if( IsDefault )
                return null;
        }
        else
            for( int i = 0; i < enums.Length; ++i )
                AData[ i + 1 ] = enums[ i ];

        return AData;
    }

    /// <summary>
    /// Reads this class's value at start_index and hands start_index + 1 to the base, mirroring the
    /// layout built by GetEnumsData. If start_index is past the end, neither VideoFormat nor the
    /// base is touched.
    /// </summary>
    public override void SetEnumsData( int[] enums, int start_index )
    {
        if( start_index >= enums.Length )
            return;
        
        VideoFormat = (Ixvotix.VideoLab.VideoFormat)enums[ start_index ];
        base.SetEnumsData( enums, start_index + 1 );
    }

    /// <summary>
    /// Clears the pending VideoFormat and the child collection's storage, then the base storage.
    /// </summary>
    public override void VCL_DestroyIntStorage()
    {

        __VCL_TMP_Storage__ = null;

        __m_VCL_Decompressions.VCL_DestroyIntStorage();

        base.VCL_DestroyIntStorage();
    }

    public override void MakeVCLInstance( bool FromAddRange )
    {
        if (m_InUpdate == 0)
        {
            _VCL_InitializeDefaults( false, false );

            if( !FromAddRange )
                VCL_DestroyIntStorage();
        }
    }

    public VideoDecompressor():
        base( null, null, true )
    {
        _VCL_InitializeDefaults( false, false );
    }

    public VideoDecompressor( IComponent root ):
        base( null, root, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InUpdate--;
    }

    public VideoDecompressor( IContainer container ):
        base( container, null, false )
    {
        m_InUpdate++;
        _VCL_InitializeDefaults( container != null, false );
        m_InUpdate--;
    }

    public VideoDecompressor( bool FormInitSection ):
        base( null, null, false )
    {
        _VCL_InitializeDefaults( FormInitSection, false );
    }

    public VideoDecompressor( IComponent root, bool FormInitSection ):
        base( null, root, false )
    {
        m_InLayerUpdate++;
        _VCL_InitializeDefaults( root != null, false );
        m_InLayerUpdate--;
    }

    protected VideoDecompressor( IContainer container, IComponent root, bool from_default ) :
            base( container, root, from_default )
    {
    }

    static IntPtr _LoadVCLLibrary_()
    {
        return Package.Get_Package();
    }

    /// <summary>
    /// Opens "TVLVideoDecompressor", runs the base initialization, then replaces Decompressions
    /// with a new collection bound to this component. The old collection is detached and disposed.
    /// </summary>
    protected new void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
    {
        var PACKAGE_HANDLE = _LoadVCLLibrary_();
        if( !Opened )
            OpenVcl( "TVLVideoDecompressor", FormInitSection, ( m_FromDesignMode || ( m_InUpdate == 0 ) ), false );
        base._VCL_InitializeDefaults( FormInitSection, true );

        var VCL_OldValue = __m_VCL_Decompressions;
        Remove_VCL_Child( __m_VCL_Decompressions );
        __m_VCL_Decompressions = new VideoCompressionItems( this, "Decompressions" );
        Vcl.VclProperty.DisposeElement( ref VCL_OldValue );
    }
    #region Destructor

    ~VideoDecompressor()
    {
        Dispose( false );
    }

    /// <summary>
    /// Disposes Decompressions before the base disposal.
    /// </summary>
    protected override void __INT_Disposed( bool disposing )
    {
        Vcl.VclProperty.DisposeElement( ref __m_VCL_Decompressions );
        base.__INT_Disposed( disposing );
    }

    #endregion
}

#endregion

#region Libraries
namespace LocalImports
{
    class VideoDecompressor
    {
        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern IntPtr VLVideoDecompressor_o_TVLVideoDecompressor_o_GetProperty_o_Decompressions(
            IntPtr _Instance // Received as "Self"
        );

        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern void VLVideoDecompressor_o_TVLVideoDecompressor_o_SetProperty_o_Decompressions(
            IntPtr _Instance, // Received as "Self"
            IntPtr _Value
        );

        /// <summary>
        /// Marshals the enum directly as the return value and as the parameter, so the managed
        /// VideoFormat values must match the native ones.
        /// </summary>
        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern VideoFormat VLVideoDecompressor_o_TVLVideoDecompressor_o_GetProperty_o_VideoFormat(
            IntPtr _Instance // Received as "Self"
        );

        [ DllImport( "VSVideoLabPkgDXE8.bpl", SetLastError = true ) ]
        public static extern void VLVideoDecompressor_o_TVLVideoDecompressor_o_SetProperty_o_VideoFormat(
            IntPtr _Instance, // Received as "Self"
            VideoFormat _Value
        );
	}
}
#endregion
}
