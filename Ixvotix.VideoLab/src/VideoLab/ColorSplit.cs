/*
 * Wraps a native color-splitting component as a .NET component. It exposes a ColorMode property
 * and a list of output pins. ColorMode is read and written through the LocalImports entry points
 * when a native handle exists. Otherwise it is buffered in a private storage object, which
 * VCL_PopulateStorage fills and VCL_PopulateFromStorage pushes back to the native instance and
 * clears. GetEnumsData and SetEnumsData put ColorMode in the first enum slot, ahead of the base
 * class's values. The output pin list is rebuilt each time _VCL_InitializeDefaults runs, and is
 * released on disposal.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Design;
using Vcl;
using OpenWire;
using OpenWire.Proxy;

using Ixvotix.VideoLab.LocalImports;
using Ixvotix.VideoLab;

namespace Ixvotix.VideoLab
{
    [Designer( "Ixvotix.Design.VideoLab.LocalComponentDesigner, Ixvotix.VideoLab.Design" )]
    [ToolboxBitmap( typeof( LPResFinder ), "Ixvotix.VideoLab.ColorSplit.bmp" )]
    [TypeConverter( typeof( VCLCopmonentConverter ) )]
    [ToolboxItem( true )]
    [Description( "Splits the image into color components." )]
    public class ColorSplit: SinkFilter
    {
        /// <summary>
        /// Replaced by _VCL_InitializeDefaults and by the OutputPins setter, and released in
        /// __INT_Disposed.
        /// </summary>
        OpenWire.Proxy.PinList m_OutputPins;
        /// <summary>
        /// While non-null, every ColorMode write lands here instead of on the native instance, even
        /// if a handle exists; Get_Has_Storage reports exactly this.
        /// </summary>
        ColorSplit.__T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        static ColorSplit()
        {
        	TGlobalMap.RegisterVclName( "TVLColorSplit", "Ixvotix.VideoLab.ColorSplit" );
        }

        /// <summary>
        /// The empty body still has an effect: calling a static method runs the static constructor
        /// first, and so the name registration.
        /// </summary>
        public static new void ____ForceInit____()
        {
        }

        public override bool Get_Has_Storage()
        {
            return( __VCL_TMP_Storage__ != null );
        }

        /// <summary>
        /// An existing storage object is kept as is, so repeated calls never overwrite values
        /// already buffered in it.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                ColorSplit.__T_VCL_TMP_STORAGE__ locstore = new ColorSplit.__T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != IntPtr.Zero )
                {
                    // The storage field is still null here, so the getter reads the live value
                    // from the native instance. Without a handle the slot stays unassigned and the
                    // getter later falls back to 0.
                    locstore.ColorMode.Set( ColorMode );
                }

                __VCL_TMP_Storage__ = locstore;
            }

            base.VCL_PopulateStorage( InvalidateHandle );
        }

        public override void VCL_PopulateFromStorage()
        {
            IntPtr tempVcl = Get_Own_Handle();
            if( ( tempVcl != IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                ColorSplit.__T_VCL_TMP_STORAGE__ locstore = __VCL_TMP_Storage__;
                // The field is cleared before the assignment below so that the ColorMode setter
                // sends the value to the native instance instead of buffering it again.
                __VCL_TMP_Storage__ = null;
                // Unassigned slots are skipped, which leaves the native value untouched.
                if( locstore.ColorMode.IsAssigned() )
                    ColorMode = locstore.ColorMode.Get();
            }

            base.VCL_PopulateFromStorage();
        }

        [Category( "OpenWire" )]
        [Browsable( true )]
        [Description( "The three Video Output Pins for the color frames." )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        public virtual OpenWire.Proxy.PinList OutputPins
        {
            get
            {
                return m_OutputPins;
            }
            set
            {
                // The old list is read before m_OutputPins is replaced, so it can still be
                // disposed after the new list is registered.
                PinList old = OutputPins;
                VclProperty.DisposeElement< PinList >( ref m_OutputPins );
                m_OutputPins = new PinList( this, "OutputPins", value );
                Pin.OWPinRegister( m_OutputPins );
                old.Dispose();
            }
        }

        [Browsable( true )]
        [DefaultValue( ( ColorMode )0 )]
        [Description( "The Color Space to be used." )]
        [Editor( "Ixvotix.Design.VideoLab.LocalPropertyEditor, Ixvotix.VideoLab.Design", typeof( UITypeEditor ) )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
        public virtual ColorMode ColorMode
        {
            get 
            { 
                return __VCL_Getter_ColorMode( ( ColorMode )0 ); 
            }
            set
            {
                // With no handle and nothing buffered yet, storage is created so that the value is
                // not lost before the native instance exists.
                if( ( Get_Own_Handle() == IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
                    __VCL_TMP_Storage__ = new ColorSplit.__T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.ColorMode.Set( value );
                    return;
                }

                Ixvotix.VideoLab.LocalImports.ColorSplit.VLColorSplit_o_TVLColorSplit_o_SetProperty_o_ColorMode( Get_Own_Handle(), value );
            }
        }
        /// <summary>
        /// Order of lookup: an assigned buffered value, then the native instance, then the default.
        /// For example, with no handle and no write, the result is 0.
        /// </summary>
        protected ColorMode __VCL_Getter_ColorMode( ColorMode _default_value_ )
        {
            if( ( __VCL_TMP_Storage__ != null ) && ( __VCL_TMP_Storage__.ColorMode.IsAssigned() ) )
                return __VCL_TMP_Storage__.ColorMode.Get();

            if( Get_Own_Handle() != IntPtr.Zero )
                return Ixvotix.VideoLab.LocalImports.ColorSplit.VLColorSplit_o_TVLColorSplit_o_GetProperty_o_ColorMode( Get_Own_Handle() );

            return _default_value_;
        }
        
        [DefaultValue( null )]
        [Browsable( false )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        public override Vcl.VclBinaryData InternalData
        {
            get
            {
                return base.InternalData;
            }
            set
            {
                __VCL_SetBinaryDataProperty( value );
            }
        }

        /// <summary>
        /// Layout is [ColorMode, base values...]. If the base returns {3,4} and ColorMode is 2, the
        /// result is {2,3,4}. If the base returns null, ColorMode 0 gives null and ColorMode 2
        /// gives {2}.
        /// </summary>
        public override int[] GetEnumsData()
        {
            int[] enums = base.GetEnumsData();

            int TotalSize = 1;
            if( enums != null )
                TotalSize += enums.Length;

            int[] retValue = new int[ TotalSize ];

            bool AllDefault = true;

            retValue[ 0 ] = ( int )ColorMode;
            if( ColorMode != ( ColorMode )0 )
                AllDefault = false;

            if( enums == null )
            {
                if( AllDefault )
                    return null;
            }
            else
                for( int i = 0; i < enums.Length; ++i )
                    retValue[i + 1] = enums[ i ];

            return retValue;
        }

        /// <summary>
        /// Reads one slot at start_index and hands the rest to the base. If start_index is past the
        /// end, it returns without calling the base at all.
        /// </summary>
        public override void SetEnumsData( int[] enums, int start_index )
        {
            if( start_index >= enums.Length )
                return;

            ColorMode = ( ColorMode )enums[ start_index ];

            base.SetEnumsData( enums, start_index + 1 );
        }

        public override void _VCL_RegisterPins()
        {
            Pin.OWPinRegister( m_OutputPins );
            base._VCL_RegisterPins();
        }

        public override void _VCL_UnRegisterPins()
        {
            Pin.OWPinDeleted( m_OutputPins );
            base._VCL_UnRegisterPins();
        }

        /// <summary>
        /// Drops any buffered ColorMode without applying it.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Does nothing while m_InUpdate is nonzero. Otherwise it reopens the instance and rebuilds
        /// the pins. Unless the call comes from FromAddRange, it then throws away the buffered
        /// values.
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
        /// This is the only public constructor that passes true as the base's from_default
        /// argument.
        /// </summary>
        public ColorSplit() : 
            base( null, null, true )
        {
            _VCL_InitializeDefaults( false, false );
        }

        public ColorSplit( System.ComponentModel.IComponent root ) : 
            base( null, root, false )
        {
            // Raising m_InUpdate makes the OpenVcl flag in _VCL_InitializeDefaults false unless
            // m_FromDesignMode is set.
            ++m_InUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InUpdate;
        }

        public ColorSplit( System.ComponentModel.IContainer container ) : 
            base( container, null, false )
        {
            ++m_InUpdate;
            _VCL_InitializeDefaults( container != null, false );
            --m_InUpdate;
        }

        public ColorSplit( bool FormInitSection ) : 
            base( null, null, false )
        {
            _VCL_InitializeDefaults( FormInitSection, false );
        }

        public ColorSplit( System.ComponentModel.IComponent root, bool FormInitSection ) : 
            base( null, root, false )
        {
            // This constructor raises m_InLayerUpdate, not m_InUpdate, so the OpenVcl flag is not
            // forced false by this constructor.
            ++m_InLayerUpdate;
            _VCL_InitializeDefaults( root != null, false );
            --m_InLayerUpdate;
        }

        /// <summary>
        /// Runs no initialization, so callers must invoke _VCL_InitializeDefaults themselves before
        /// the instance is used.
        /// </summary>
        protected ColorSplit( System.ComponentModel.IContainer container, System.ComponentModel.IComponent root, bool from_default ) : 
            base( container, root, from_default )
        {
        } 										

        static IntPtr _LoadVCLLibrary_()
        {
            return Package.Get_Package();
        }

        /// <summary>
        /// Steps run in this order: fetch the package, open the native instance unless Opened is
        /// set, initialize the base with Opened true, then replace and register the pin list.
        /// </summary>
        protected void _VCL_InitializeDefaults( bool FormInitSection, bool Opened )
        {
            _LoadVCLLibrary_();
            if( !Opened )
                OpenVcl( "TVLColorSplit", FormInitSection, m_FromDesignMode || ( m_InUpdate == 0 ), false );
            base._VCL_InitializeDefaults( FormInitSection, true );

            VclProperty.DisposeElement< OpenWire.Proxy.PinList >( ref m_OutputPins );
            m_OutputPins = new PinList( this, "OutputPins" );
            Pin.OWPinRegister( m_OutputPins );
        }

        ~ColorSplit()
        {
            Dispose( false );
        }

        /// <summary>
        /// Pins are disposed and the field released before the base tears down the rest of the
        /// instance.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            Pin.OWPinDispose( m_OutputPins );
            VclProperty.DisposeElement< OpenWire.Proxy.PinList >( ref m_OutputPins );

            base.__INT_Disposed( disposing );
        }

        /// <summary>
        /// Holds one VclTmpStorage slot for each buffered property; IsAssigned tells a written
        /// value apart from one never set.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage< ColorMode > ColorMode;
        }
    }
}
