/*
 * Wraps a native two-input video combiner. Each value property reads and writes the native object
 * through LocalImports.Combine or, while no native handle exists, parks values in a private
 * temporary storage object that the getters consult first. VCL_PopulateStorage snapshots current
 * values into that storage when a handle exists, and VCL_PopulateFromStorage detaches it and
 * writes assigned values back. VCL_DestroyIntStorage discards it unapplied.
 * _VCL_InitializeDefaults opens the native "TVLCombine" instance, runs the base initialization,
 * then creates and registers InputPins. GetEnumsData and SetEnumsData carry the two enum
 * properties as a flat integer array.
 */
namespace Ixvotix.VideoLab {
    [System.ComponentModel.TypeConverterAttribute(typeof(Vcl.VCLCopmonentConverter))]
    [System.ComponentModel.Designer("Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design")]
    [System.ComponentModel.Description("Combines two videos.")]
    [System.Drawing.ToolboxBitmap(typeof(global::LPResFinder), "Ixvotix.VideoLab.Combine.bmp")]
    [System.ComponentModel.ToolboxItem(true)]
    public class Combine : CommonCombine {
        /// <summary>
        /// Pin list owned by this component; recreated in initialization and by the setter, and
        /// registered with OpenWire after each creation.
        /// </summary>
        private OpenWire.Proxy.PinList __m_VCL_InputPins;
        /// <summary>
        /// Non-null while property values are held on the managed side instead of in the native
        /// object; every getter and setter checks it before using the handle.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        static Combine() {
            Vcl.TGlobalMap.RegisterVclName( "TVLCombine", "Ixvotix.VideoLab.Combine" );
        }

        public static void ____ForceInit____() {
        }

        public override bool Get_Has_Storage() {
            return __VCL_TMP_Storage__ != null;
        }

        /// <summary>
        /// Creates storage only if none exists. With a live handle, it first copies the current
        /// four values into the storage. Those values are read through the getters, which still go
        /// native because the field is null at that moment. Existing storage is left as it is.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle ) {
            if( __VCL_TMP_Storage__ == null ) {
                __T_VCL_TMP_STORAGE__ NewTmpStorage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != System.IntPtr.Zero ) {
                    NewTmpStorage.CombineOperation.Set( CombineOperation );
                    NewTmpStorage.Coefficient1.Set( Coefficient1 );
                    NewTmpStorage.Coefficient2.Set( Coefficient2 );
                    NewTmpStorage.RateSource.Set( RateSource );
                }
                __VCL_TMP_Storage__ = NewTmpStorage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// Applies parked values only when both a handle and storage exist; otherwise the storage
        /// is kept for later and only the base runs.
        /// </summary>
        public override void VCL_PopulateFromStorage() {
            System.IntPtr hOldObject = Get_Own_Handle();
            if(( hOldObject != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null )) {
                __T_VCL_TMP_STORAGE__ TmpStorage = __VCL_TMP_Storage__;
                // Storage is detached before the assignments because the setters send values to
                // storage whenever it is non-null. Without this, each value would be written
                // straight back into storage instead of the native object.
                __VCL_TMP_Storage__ = null;
                // Only slots that were set are applied, so unset properties keep their native
                // values.
                if( TmpStorage.CombineOperation.IsAssigned() )
                    CombineOperation      = TmpStorage.CombineOperation.Get();
                if( TmpStorage.Coefficient1.IsAssigned() )
                    Coefficient1      = TmpStorage.Coefficient1.Get();
                if( TmpStorage.Coefficient2.IsAssigned() )
                    Coefficient2      = TmpStorage.Coefficient2.Get();
                if( TmpStorage.RateSource.IsAssigned() )
                    RateSource      = TmpStorage.RateSource.Get();
            }
            base.VCL_PopulateFromStorage();
        }

        [System.ComponentModel.Category( "OpenWire" )]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Description( "The video input pins of the combine." )]
        public virtual OpenWire.Proxy.PinList InputPins {
            get {
                return __m_VCL_InputPins;
            }
            set {
                // The old list is read before replacement and disposed only after the new list has
                // been registered.
                OpenWire.Proxy.PinList OldPins = InputPins;
                __m_VCL_InputPins = new OpenWire.Proxy.PinList( (Vcl.IPinContainer)this, "InputPins", value );
                OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
                ((OpenWire.DisposableBase)OldPins).Dispose();
            }
        }

        /// <summary>
        /// Hidden from designer property serialization; its value travels instead in the integer
        /// array built by GetEnumsData.
        /// </summary>
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        [System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [System.ComponentModel.DefaultValue( Ixvotix.VideoLab.CombineOperation.Add )]
        [System.ComponentModel.Description( "The combine operation." )]
        public virtual CombineOperation CombineOperation {
            get {
                return __VCL_Getter_CombineOperation( Ixvotix.VideoLab.CombineOperation.Add );
            }
            set {
                // With no handle, the value goes to newly created storage. Once storage exists,
                // even with a handle, it takes the value and the native setter is skipped until
                // VCL_PopulateFromStorage or VCL_DestroyIntStorage clears it. Example: setting
                // Subtract-style values before the handle exists stores them, and the getter
                // returns them from storage.
                if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null ) {
                    __VCL_TMP_Storage__.CombineOperation.Set( value );
                    return;
                }
                Ixvotix.VideoLab.LocalImports.Combine.VLCombine_o_TVLCombine_o_SetProperty_o_CombineOperation( Get_Own_Handle(), value );
            }
        }

        /// <summary>
        /// Lookup order: an assigned storage slot, then the native property when a handle exists,
        /// else the supplied default. The other getters below use the same three-step order.
        /// </summary>
        protected CombineOperation __VCL_Getter_CombineOperation( CombineOperation _default_value_ ) {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.CombineOperation.IsAssigned() )
                return __VCL_TMP_Storage__.CombineOperation.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.VideoLab.LocalImports.Combine.VLCombine_o_TVLCombine_o_GetProperty_o_CombineOperation( Get_Own_Handle() );

            return _default_value_;
        }

        [System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [System.ComponentModel.Description( "Specifies the multiplication transparency coefficient for the first video channel of the combine component." )]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.DefaultValue( 1 )]
        [System.ComponentModel.Browsable( true )]
        public virtual double Coefficient1 {
            get {
                return __VCL_Getter_Coefficient1( 1d );
            }
            set {
                // Same storage-or-native routing as CombineOperation.
                if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null ) {
                    __VCL_TMP_Storage__.Coefficient1.Set( value );
                    return;
                }
                Ixvotix.VideoLab.LocalImports.Combine.VLCombine_o_TVLCombine_o_SetProperty_o_Coefficient1( Get_Own_Handle(), value );
            }
        }

        protected double __VCL_Getter_Coefficient1( double _default_value_ ) {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Coefficient1.IsAssigned() )
                return __VCL_TMP_Storage__.Coefficient1.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.VideoLab.LocalImports.Combine.VLCombine_o_TVLCombine_o_GetProperty_o_Coefficient1( Get_Own_Handle() );

            return _default_value_;
        }

        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Description( "Specifies the multiplication transparency coefficient for the second video channel of the combine component." )]
        [System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [System.ComponentModel.DefaultValue( 1 )]
        public virtual double Coefficient2 {
            get {
                return __VCL_Getter_Coefficient2( 1d );
            }
            set {
                if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null ) {
                    __VCL_TMP_Storage__.Coefficient2.Set( value );
                    return;
                }
                Ixvotix.VideoLab.LocalImports.Combine.VLCombine_o_TVLCombine_o_SetProperty_o_Coefficient2( Get_Own_Handle(), value );
            }
        }

        protected double __VCL_Getter_Coefficient2( double _default_value_ ) {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.Coefficient2.IsAssigned() )
                return __VCL_TMP_Storage__.Coefficient2.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.VideoLab.LocalImports.Combine.VLCombine_o_TVLCombine_o_GetProperty_o_Coefficient2( Get_Own_Handle() );

            return _default_value_;
        }

        /// <summary>
        /// Like CombineOperation, hidden from designer serialization and carried by GetEnumsData.
        /// </summary>
        [System.ComponentModel.Browsable( true )]
        [System.ComponentModel.Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [System.ComponentModel.Description( "Specifies the frame rate source." )]
        [System.ComponentModel.DefaultValue( FrameRateSource.Min )]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden )]
        public virtual FrameRateSource RateSource {
            get {
                return __VCL_Getter_RateSource( FrameRateSource.Min );
            }
            set {
                if( Get_Own_Handle() == System.IntPtr.Zero && __VCL_TMP_Storage__ == null )
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null ) {
                    __VCL_TMP_Storage__.RateSource.Set( value );
                    return;
                }
                Ixvotix.VideoLab.LocalImports.Combine.VLCombine_o_TVLCombine_o_SetProperty_o_RateSource( Get_Own_Handle(), value );
            }
        }

        protected FrameRateSource __VCL_Getter_RateSource( FrameRateSource _default_value_ ) {
            if( __VCL_TMP_Storage__ != null && __VCL_TMP_Storage__.RateSource.IsAssigned() )
                return __VCL_TMP_Storage__.RateSource.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return Ixvotix.VideoLab.LocalImports.Combine.VLCombine_o_TVLCombine_o_GetProperty_o_RateSource( Get_Own_Handle() );

            return _default_value_;
        }

        /// <summary>
        /// Not shown in the property grid but still serialized; the setter stores the binary data
        /// through the base helper.
        /// </summary>
        [System.ComponentModel.DefaultValue( (string)null )]
        [System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible )]
        [System.ComponentModel.Browsable( false )]
        public override Vcl.VclBinaryData InternalData {
            get {
                return base.InternalData;
            }
            set {
                base.__VCL_SetBinaryDataProperty( value );
            }
        }

        /// <summary>
        /// Builds [CombineOperation, RateSource, base values...]. When the base returns null and
        /// both enums are zero, it returns null; otherwise it returns a full array. Example:
        /// CombineOperation 1, RateSource 0 and base {3} give {1, 0, 3}. Both zero and base null
        /// give null. Both zero and base {3} give {0, 0, 3}.
        /// </summary>
        public override int[] GetEnumsData() {
            int[] BaseData = base.GetEnumsData();
            int Count = 2;
            if( BaseData != null )
                Count += BaseData.Length;

            int[] Result = new int[ Count ];
            bool AllDefault = true;
            Result[ 0 ] = (int)CombineOperation;
            if( (int)CombineOperation != 0 )
                AllDefault = false;

            Result[ 1 ] = (int)RateSource;
            if( (int)RateSource != 0 )
                AllDefault = false;

            // The all-zero shortcut applies only without base data, since otherwise the base
            // entries would be lost.
            if( BaseData == null ) {
                if( AllDefault )
                    return null;
            }
            else {
                for( int i = 0; i < BaseData.Length; i++ )
                    Result[ i + 2 ] = BaseData[ i ];
            }
            return Result;
        }

        /// <summary>
        /// Reads this class's two entries from start_index and hands the rest to the base at
        /// start_index + 2; enums must not be null. Example with start_index 0: length 1 sets only
        /// CombineOperation and returns without calling the base. Length 2 sets both and calls the
        /// base with index 2, already past the end.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index ) {
            if( start_index >= enums.Length )
                return;

            CombineOperation = (Ixvotix.VideoLab.CombineOperation)enums[ start_index ];
            if( start_index + 1 >= enums.Length )
                return;

            RateSource = (FrameRateSource)enums[ start_index + 1 ];
            base.SetEnumsData( enums, start_index + 2 );
        }

        /// <summary>
        /// The result is allocated at the first bitmap's size, and all three bitmaps go to the
        /// native call as GDI handles passed by reference. Afterwards, hResultBitmap holds whatever
        /// handle the native side left there. A managed Bitmap is created from that handle, and
        /// then all three handles are deleted. FromHbitmap makes its own copy, so deleting the
        /// handle does not affect the returned bitmap.
        /// </summary>
        public System.Drawing.Bitmap ProcessBitmap( System.Drawing.Bitmap ABitmap1, System.Drawing.Bitmap ABitmap2 ) {
            System.Drawing.Bitmap ResultBitmap = new System.Drawing.Bitmap( ABitmap1.Width, ABitmap1.Height );
            System.IntPtr hBitmap1 = ABitmap1.GetHbitmap();
            System.IntPtr hBitmap2 = ABitmap2.GetHbitmap();
            System.IntPtr hResultBitmap = ResultBitmap.GetHbitmap();
            Ixvotix.VideoLab.LocalImports.Combine.VLCombine_o_TVLCombine_o_Method_o_ProcessBitmap_o_TBitmap_o_TBitmap_o_TBitmap( Get_Own_Handle(), ref hBitmap1, ref hBitmap2, ref hResultBitmap );
            // The placeholder only supplied the result handle; its managed object is no longer
            // needed.
            ResultBitmap.Dispose();
            ResultBitmap = System.Drawing.Image.FromHbitmap( hResultBitmap );
            Vcl.Imports.DeleteObject( hResultBitmap );
            Vcl.Imports.DeleteObject( hBitmap2 );
            Vcl.Imports.DeleteObject( hBitmap1 );
            return ResultBitmap;
        }

        /// <summary>
        /// Registers the input pins before the base registers its own; unregistering follows the
        /// same order.
        /// </summary>
        public override void _VCL_RegisterPins() {
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins() {
            OpenWire.Proxy.Pin.OWPinDeleted( __m_VCL_InputPins );
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Discards parked values without applying them to the native object.
        /// </summary>
        public override void VCL_DestroyIntStorage() {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Reinitializes only while m_InUpdate is zero; FromAddRange keeps any parked values,
        /// otherwise they are discarded.
        /// </summary>
        public override void MakeVCLInstance( bool FromAddRange ) {
            if( m_InUpdate == 0 ) {
                _VCL_InitializeDefaults( false, false );
                if( ! FromAddRange )
                    VCL_DestroyIntStorage();
            }
        }

        /// <summary>
        /// Unlike the root and container forms, this form does not raise m_InUpdate around
        /// initialization.
        /// </summary>
        public Combine() : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, true ) {
            _VCL_InitializeDefaults( false, false );
        }

        /// <summary>
        /// While m_InUpdate is raised, the third OpenVcl argument is false unless m_FromDesignMode
        /// is set, and MakeVCLInstance does nothing; the counter is restored afterwards.
        /// </summary>
        public Combine( System.ComponentModel.IComponent root ) : base( (System.ComponentModel.IContainer)null, root, false ) {
            m_InUpdate++;
            _VCL_InitializeDefaults( root != null, false );
            m_InUpdate--;
        }

        public Combine( System.ComponentModel.IContainer container ) : base( container, (System.ComponentModel.IComponent)null, false ) {
            m_InUpdate++;
            _VCL_InitializeDefaults( container != null, false );
            m_InUpdate--;
        }

        public Combine( bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, (System.ComponentModel.IComponent)null, false ) {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public Combine( System.ComponentModel.IComponent root, bool FormInitSection ) : base( (System.ComponentModel.IContainer)null, root, false ) {
            m_InLayerUpdate++;
            _VCL_InitializeDefaults( root != null, false );
            m_InLayerUpdate--;
        }

        protected Combine( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : base( container, root, from_default ) {
        }

        /// <summary>
        /// Returns the package handle from Package.Get_Package; initialization calls it only for
        /// its effect and discards the result.
        /// </summary>
        private static System.IntPtr _LoadVCLLibrary_() {
            return Package.Get_Package();
        }

        /// <summary>
        /// Order matters here. The native "TVLCombine" object is opened first unless Opened is
        /// true. The base then initializes and is always told the instance is already opened. Last,
        /// the pin list is replaced and registered.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened ) {
            _LoadVCLLibrary_();
            if( ! Opened )
                base.OpenVcl( "TVLCombine", FormInitSection, m_FromDesignMode || m_InUpdate == 0, false );

            base._VCL_InitializeDefaults( FormInitSection, true );
            // Any previous pin list is disposed before the new one is created and registered.
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_InputPins );
            __m_VCL_InputPins = new OpenWire.Proxy.PinList( (Vcl.IPinContainer)this, "InputPins" );
            OpenWire.Proxy.Pin.OWPinRegister( __m_VCL_InputPins );
        }

        ~Combine() {
            Dispose( false );
        }

        /// <summary>
        /// Pins are disposed through OpenWire before the list object that holds them, then the base
        /// is released.
        /// </summary>
        protected override void __INT_Disposed( bool disposing ) {
            OpenWire.Proxy.Pin.OWPinDispose( __m_VCL_InputPins );
            Vcl.VclProperty.DisposeElement<OpenWire.Proxy.PinList>( ref __m_VCL_InputPins );
            base.__INT_Disposed( disposing );
        }

        /// <summary>
        /// Holds one slot per native property. Each slot records whether it was set, so the getters
        /// fall through to the native value or the default for slots never assigned.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__ {
            public Vcl.VclTmpStorage<Ixvotix.VideoLab.CombineOperation> CombineOperation;
            public Vcl.VclTmpStorage<double> Coefficient1;
            public Vcl.VclTmpStorage<double> Coefficient2;
            public Vcl.VclTmpStorage<FrameRateSource> RateSource;
        }
    }
}

namespace Ixvotix.VideoLab.LocalImports {
    /// <summary>
    /// P/Invoke entry points into the native package. Each takes the native instance handle first,
    /// and SetLastError makes the native error code readable through Marshal.GetLastWin32Error
    /// after a call.
    /// </summary>
    internal class Combine {
        [System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLCombine_o_TVLCombine_o_GetProperty_o_InputPins", SetLastError = true )]
        public static extern System.IntPtr VLCombine_o_TVLCombine_o_GetProperty_o_InputPins( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLCombine_o_TVLCombine_o_SetProperty_o_InputPins", SetLastError = true )]
        public static extern void VLCombine_o_TVLCombine_o_SetProperty_o_InputPins( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLCombine_o_TVLCombine_o_GetProperty_o_CombineOperation", SetLastError = true )]
        public static extern CombineOperation VLCombine_o_TVLCombine_o_GetProperty_o_CombineOperation( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLCombine_o_TVLCombine_o_SetProperty_o_CombineOperation", SetLastError = true )]
        public static extern void VLCombine_o_TVLCombine_o_SetProperty_o_CombineOperation( System.IntPtr _Instance, CombineOperation _Value );

        [System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLCombine_o_TVLCombine_o_GetProperty_o_Coefficient1", SetLastError = true )]
        public static extern double VLCombine_o_TVLCombine_o_GetProperty_o_Coefficient1( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLCombine_o_TVLCombine_o_SetProperty_o_Coefficient1", SetLastError = true )]
        public static extern void VLCombine_o_TVLCombine_o_SetProperty_o_Coefficient1( System.IntPtr _Instance, double _Value );

        [System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLCombine_o_TVLCombine_o_GetProperty_o_Coefficient2", SetLastError = true )]
        public static extern double VLCombine_o_TVLCombine_o_GetProperty_o_Coefficient2( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLCombine_o_TVLCombine_o_SetProperty_o_Coefficient2", SetLastError = true )]
        public static extern void VLCombine_o_TVLCombine_o_SetProperty_o_Coefficient2( System.IntPtr _Instance, double _Value );

        [System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLCombine_o_TVLCombine_o_GetProperty_o_RateSource", SetLastError = true )]
        public static extern FrameRateSource VLCombine_o_TVLCombine_o_GetProperty_o_RateSource( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLCombine_o_TVLCombine_o_SetProperty_o_RateSource", SetLastError = true )]
        public static extern void VLCombine_o_TVLCombine_o_SetProperty_o_RateSource( System.IntPtr _Instance, FrameRateSource _Value );

        /// <summary>
        /// All three bitmap handles are passed by reference, so the native side can replace any of
        /// them; ProcessBitmap reads the result handle back after the call.
        /// </summary>
        [System.Runtime.InteropServices.DllImport( "VSVideoLabPkgDXE8.bpl", EntryPoint = "VLCombine_o_TVLCombine_o_Method_o_ProcessBitmap_o_TBitmap_o_TBitmap_o_TBitmap", SetLastError = true )]
        public static extern void VLCombine_o_TVLCombine_o_Method_o_ProcessBitmap_o_TBitmap_o_TBitmap_o_TBitmap( System.IntPtr _Instance, ref System.IntPtr InBitmap1, ref System.IntPtr InBitmap2, ref System.IntPtr OutBitmap );
    }
}
