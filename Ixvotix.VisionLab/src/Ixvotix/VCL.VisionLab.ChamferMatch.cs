/*
 * Wraps the native chamfer-matching objects in managed property classes that call exported
 * functions through P/Invoke. ChamferMatchSettings keeps MaxMatches and MinDistance in a private
 * temporary storage object while it has no native handle or is in storage mode.
 * VCL_PopulateFromStorage later writes those values to the native object. Its getters read storage
 * first, then the native object, then a fixed default. ChamferTemplateCoordinates sends every
 * operation straight to the native object and owns one input pin. ChamferTemplateItem holds a
 * Coordinates wrapper bound to the native coordinates pointer and rebuilds that wrapper whenever
 * its handle may have changed, disposing the old wrapper only after the new one exists.
 */
using System;
using System.Drawing;
using Vcl;
using System.Runtime.InteropServices;
using System.Drawing.Design;
using System.ComponentModel;
using Ixvotix.VisionLab;
using OpenWire.Proxy;
using Ixvotix.VideoLab;
using System.Runtime.InteropServices;

#pragma warning disable 1591 
namespace Ixvotix
{
namespace VisionLab
{
	/// <summary>
	/// Each scalar property of these settings lives in one of two places: the private storage
	/// object when it is non-null, or the native object reached through Get_Own_Handle. Setters and
	/// getters pick the place at call time, so the same instance can move from storage mode to
	/// native mode.
	/// </summary>
	[Description( "Chamfer matching constrains settings property." )]
	[ToolboxItem(false)]
	public class ChamferMatchSettings : VclProperty
	{
        /// <summary>
        /// Non-null means values are pending. While it is set, MaxMatches and MinDistance are read
        /// from and written to it, and the native object is not touched.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Child wrapper for the maximum-cost settings. Every constructor path through
        /// _VCL_InitMembers creates it, so it is non-null after construction until disposal.
        /// </summary>
        private ChamferMatchMaxCost __m_VCL_MaxCost;

        /// <summary>
        /// Records the native class name together with this type's full managed name in TGlobalMap
        /// when the type is first used.
        /// </summary>
        static ChamferMatchSettings()
        {
             TGlobalMap.RegisterVclName( "TVLChamferMatchSettings", "Ixvotix.VisionLab.ChamferMatchSettings" );
        }

        /// <summary>
        /// Empty on purpose. Calling any static member runs the static constructor, so callers use
        /// this to force the name registration above.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// True exactly while property values are held in the temporary storage rather than in the
        /// native object.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }

        /// <summary>
        /// Creates storage only if none exists. When a handle is present, it first copies the live
        /// native values into the new storage. The getters still see a null storage field at that
        /// point and therefore read from the native object. Assigning the field before those reads
        /// would make the getters read the empty storage instead.
        /// </summary>
        public override void VCL_PopulateStorage( bool InvalidateHandle )
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ Storage = new __T_VCL_TMP_STORAGE__();
                if( Get_Own_Handle() != System.IntPtr.Zero )
                {
                    Storage.MaxMatches.Set( this.MaxMatches );
                    Storage.MinDistance.Set( this.MinDistance );
                }
                __VCL_TMP_Storage__ = Storage;
            }
            base.VCL_PopulateStorage( InvalidateHandle );
        }

        /// <summary>
        /// The storage is detached before the properties are assigned. Because the handle is
        /// non-zero and storage is then null, each setter takes the native branch. Only fields that
        /// were actually assigned are written, so unset fields keep their native values. Without a
        /// handle the storage is left in place.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            IntPtr ptr = Get_Own_Handle();
            if( ( ptr != System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ != null ) )
            {
                __T_VCL_TMP_STORAGE__ Storage = __VCL_TMP_Storage__;
                __VCL_TMP_Storage__ = null;

                if( Storage.MaxMatches.IsAssigned() )
                    this.MaxMatches = Storage.MaxMatches.Get();

                if( Storage.MinDistance.IsAssigned() )
                    this.MinDistance = Storage.MinDistance.Get();
            }

            base.VCL_PopulateFromStorage();
        }

		/// <summary>
		/// Takes the old child out of the child list, builds a new wrapper that copies from the
		/// given value, and disposes the old one only after the replacement is stored.
		/// </summary>
		[Description( "Maximal allowed cost of match." )]
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( UITypeEditor ))]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual ChamferMatchMaxCost MaxCost
		{
			get { return __m_VCL_MaxCost; }
			set
			{
				System.IDisposable Old;
				this.Remove_VCL_Child( __m_VCL_MaxCost );
				Old = __m_VCL_MaxCost;
				__m_VCL_MaxCost = new Ixvotix.VisionLab.ChamferMatchMaxCost( this, "MaxCost", value );
				DisposeElement( ref Old );
			}
		}

		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Browsable( true )]
		[DefaultValue( 20 )]
		[Description( "Maximal number of matches." )]
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( UITypeEditor ))]
		public virtual int MaxMatches
		{
			get
			{
				// The fallback 20 agrees with the DefaultValue attribute. It is returned only when
				// there is neither storage nor a handle.
				return __VCL_Getter_MaxMatches( 20 );
			}
			// Has three outcomes. With no handle and no storage, a storage object is created and
			// receives the value. If storage exists, the value goes there even when a handle is
			// present. Otherwise the value is written to the native object.
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.MaxMatches.Set( value );
                    return;
                }

                LocalImports.ChamferMatchSettings.VLChamferMatchingContour_o_TVLChamferMatchSettings_o_SetProperty_o_MaxMatches( Get_Own_Handle(), value );
			}
		}

        /// <summary>
        /// Storage wins over the native object. For example, an instance built with the
        /// parameterless constructor has storage, so it answers from storage until
        /// VCL_PopulateFromStorage runs with a handle; after that it reads the native value.
        /// </summary>
        protected int __VCL_Getter_MaxMatches( int _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.MaxMatches.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return LocalImports.ChamferMatchSettings.VLChamferMatchingContour_o_TVLChamferMatchSettings_o_GetProperty_o_MaxMatches( Get_Own_Handle() );
            else
                return _default_value_;
        }

        [Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( UITypeEditor ))]
		[Description( "Specifies the minimal allowed distance between matches." )]
        [DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
        [Browsable( true )]
        public virtual float MinDistance
		{
			get
			{
				// Falls back to 0 when there is no storage and no handle.
				return __VCL_Getter_MinDistance( 0 );
			}
			// Uses the same three-way choice as the MaxMatches setter: create storage when there
			// is neither handle nor storage, store when storage exists, otherwise write to the
			// native object.
			set
			{
				if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ))
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.MinDistance.Set( value );
                    return;
                }

                LocalImports.ChamferMatchSettings.VLChamferMatchingContour_o_TVLChamferMatchSettings_o_SetProperty_o_MinDistance( Get_Own_Handle(), value );
			}
		}

        /// <summary>
        /// Uses the same order as the MaxMatches getter: storage, then the native object, then the
        /// passed default.
        /// </summary>
        protected float __VCL_Getter_MinDistance( float _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                return __VCL_TMP_Storage__.MinDistance.Get();

            if( Get_Own_Handle() != System.IntPtr.Zero )
                return LocalImports.ChamferMatchSettings.VLChamferMatchingContour_o_TVLChamferMatchSettings_o_GetProperty_o_MinDistance( Get_Own_Handle() );
            else
                return _default_value_;
        }

        /// <summary>
        /// Drops any pending values without writing them to the native object, then passes the call
        /// on to the MaxCost child and the base class.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
            __VCL_TMP_Storage__ = null;
            __m_VCL_MaxCost.VCL_DestroyIntStorge();
            base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// If the container is in storage mode, this instance starts in storage mode too, so values
        /// copied from other land in storage. If other has pending storage, only its assigned
        /// fields are copied. Otherwise the values are copied through other's getters, but only
        /// when other has storage or a handle. If neither holds, the values stay at their defaults.
        /// </summary>
        private void _VCL_InitMembers( IVclContainer container, ChamferMatchSettings other )
		{
            if( container != null && container.Get_Has_Storage() )
                __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( other != null )
            {
				__m_VCL_MaxCost = new Ixvotix.VisionLab.ChamferMatchMaxCost( this, "MaxCost", other.MaxCost );

                if( other.__VCL_TMP_Storage__ != null )
                {
                    if( other.__VCL_TMP_Storage__.MaxMatches.IsAssigned() )
                        this.MaxMatches = other.__VCL_TMP_Storage__.MaxMatches.Get();

                    if( other.__VCL_TMP_Storage__.MinDistance.IsAssigned() )
                        this.MinDistance = other.__VCL_TMP_Storage__.MinDistance.Get();
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
                {
                    this.MaxMatches = other.MaxMatches;
                    this.MinDistance = other.MinDistance;
                }
            }
            else
				__m_VCL_MaxCost = new Ixvotix.VisionLab.ChamferMatchMaxCost( this, "MaxCost" );
		}

		/// <summary>
		/// Storage is created before _VCL_InitMembers runs. Values set before any handle exists are
		/// therefore kept until they can be written to the native object. Passing a null container
		/// does not clear this storage.
		/// </summary>
		public ChamferMatchSettings() : base()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
			_VCL_InitMembers( null, null );
		}

		/// <summary>
		/// Enters storage mode only if the container has storage. Otherwise, with no handle, the
		/// first setter call creates storage on demand.
		/// </summary>
		public ChamferMatchSettings( IVclContainer container ) : base( container )
		{
            _VCL_InitMembers( container, null );
		}

		public ChamferMatchSettings( IVclContainer container, string property_name ) : base( container, property_name )
		{
            _VCL_InitMembers( container, null );
		}

		/// <summary>
		/// Copies MaxCost, MaxMatches and MinDistance from other as described in _VCL_InitMembers.
		/// </summary>
		public ChamferMatchSettings( IVclContainer container, string property_name, ChamferMatchSettings other ) : base( container, property_name, other )
		{
            _VCL_InitMembers( container, other );
		}

		/// <summary>
		/// With a non-zero handle and no storage, setters write straight to the native object from
		/// the start.
		/// </summary>
		public ChamferMatchSettings( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
            _VCL_InitMembers( container, null );
		}

		public ChamferMatchSettings( IVclContainer container, IntPtr handle, ChamferMatchSettings other ) : base( container, handle, other )
		{
            _VCL_InitMembers( container, other );
		}

		public ChamferMatchSettings( IntPtr handle ) : base( handle )
		{
            _VCL_InitMembers( null, null );
		}

        /// <summary>
        /// Finalizer path. It calls Dispose(false), which reaches __INT_Disposed with disposing
        /// false.
        /// </summary>
        ~ChamferMatchSettings()
        {
            Dispose( false );
        }

        /// <summary>
        /// Disposes the MaxCost child before letting the base class dispose its own state.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
			DisposeElement<ChamferMatchMaxCost>( ref __m_VCL_MaxCost );
			base.__INT_Disposed( disposing );
        }

        /// <summary>
        /// Holds one VclTmpStorage slot per scalar property. IsAssigned tells which slots were set,
        /// so only those are written out. MaxCost has no slot because it is a child object with its
        /// own handling.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<int> MaxMatches;
            public VclTmpStorage<float> MinDistance;
        }
	}
}
#pragma warning restore 1591
}

namespace Ixvotix.VisionLab { namespace LocalImports
{
    /// <summary>
    /// P/Invoke declarations for the settings object. Each one takes the native instance handle
    /// first and uses Ansi strings with SetLastError.
    /// </summary>
    class ChamferMatchSettings
    {
        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferMatchSettings_o_GetProperty_o_MaxCost")]
        public static extern System.IntPtr VLChamferMatchingContour_o_TVLChamferMatchSettings_o_GetProperty_o_MaxCost ( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferMatchSettings_o_SetProperty_o_MaxCost")]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchSettings_o_SetProperty_o_MaxCost ( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferMatchSettings_o_GetProperty_o_MaxMatches")]
        public static extern int VLChamferMatchingContour_o_TVLChamferMatchSettings_o_GetProperty_o_MaxMatches ( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferMatchSettings_o_SetProperty_o_MaxMatches")]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchSettings_o_SetProperty_o_MaxMatches ( System.IntPtr _Instance, int _Value );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferMatchSettings_o_GetProperty_o_MinDistance")]
        public static extern float VLChamferMatchingContour_o_TVLChamferMatchSettings_o_GetProperty_o_MinDistance ( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferMatchSettings_o_SetProperty_o_MinDistance")]
        public static extern void VLChamferMatchingContour_o_TVLChamferMatchSettings_o_SetProperty_o_MinDistance ( System.IntPtr _Instance, float _Value );
    }
} }

namespace Ixvotix
{
namespace VisionLab
{
	/// <summary>
	/// Has no temporary storage. Every call passes the current handle straight to the native
	/// collection, so Count and items always reflect the native side at the moment of the call.
	/// </summary>
	[Description( "Template coordinates class." )]
	[ToolboxItem(false)]
	public class ChamferTemplateCoordinates : VclProperty
	{
        /// <summary>
        /// Input pin owned by this object. It is created and registered in _VCL_InitMembers and
        /// unregistered before disposal.
        /// </summary>
        private OpenWire.Proxy.SinkPin __m_VCL_InputPin;

        static ChamferTemplateCoordinates()
        {
             TGlobalMap.RegisterVclName( "TVLChamferTemplateCoordinates", "Ixvotix.VisionLab.ChamferTemplateCoordinates" );
        }
		
        public static void ____ForceInit____()
        {
        }

		/// <summary>
		/// This is a method rather than an indexer. The native function fills the Point through an
		/// out parameter, which is then returned.
		/// </summary>
		[Browsable( false )]
		[Description( "Allows access to individual coordinate from the collection." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual System.Drawing.Point get_Items( int Index )
		{
			System.Drawing.Point _value;
			Ixvotix.VisionLab.LocalImports.ChamferTemplateCoordinates.VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_GetProperty_o_Items( Get_Own_Handle(), Index, out _value );
			return _value;
		}

		[Browsable( false )]
		[Description( "Returns the number of coordinates." )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Hidden )]
		public virtual int Count
		{
			get
			{
				// Read fresh from the native object on every access. Nothing is cached.
				return Ixvotix.VisionLab.LocalImports.ChamferTemplateCoordinates.VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_GetProperty_o_Count( Get_Own_Handle() );
			}
		}

		/// <summary>
		/// The getter comes from the base class, but assignment goes through
		/// __VCL_SetBinaryDataProperty instead of the base setter.
		/// </summary>
		[Browsable( false )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[DefaultValue( null )]
		public override VclBinaryData InternalData 
		{
			get { return base.InternalData; }
			set { __VCL_SetBinaryDataProperty( value ); }
		}

		/// <summary>
		/// Passes X and Y to the native Add function of the instance behind the current handle.
		/// </summary>
		public void Add( int X, int Y )
		{
			Ixvotix.VisionLab.LocalImports.ChamferTemplateCoordinates.VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Add_o_Integer_o_Integer( Get_Own_Handle(), X, Y );
		}

		/// <summary>
		/// Passes the position and the coordinates to the native Insert. Any checking of AIndex is
		/// left to the native code.
		/// </summary>
		public void Insert( int AIndex, int X, int Y )
		{
			Ixvotix.VisionLab.LocalImports.ChamferTemplateCoordinates.VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Insert_o_Integer_o_Integer_o_Integer( Get_Own_Handle(), AIndex, X, Y );
		}

		/// <summary>
		/// Passes AIndex unchecked to the native Delete.
		/// </summary>
		public void Delete( int AIndex )
		{
			Ixvotix.VisionLab.LocalImports.ChamferTemplateCoordinates.VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Delete_o_Integer( Get_Own_Handle(), AIndex );
		}

		public void Clear()
		{
			Ixvotix.VisionLab.LocalImports.ChamferTemplateCoordinates.VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Clear( Get_Own_Handle() );
		}

		/// <summary>
		/// ABuffer is dereferenced to get its proxy, so passing null throws NullReferenceException
		/// before the native call is made.
		/// </summary>
		public void FromBuffer( Ixvotix.VideoLab.VideoBuffer ABuffer )
		{
			Ixvotix.VisionLab.LocalImports.ChamferTemplateCoordinates.VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_FromBuffer_o_IVLImageBuffer( Get_Own_Handle(), ABuffer.GetDelphiProxy() );
		}

		/// <summary>
		/// Registers this object's pin before the base class registers its own pins.
		/// </summary>
		public override void _VCL_RegisterPins()
		{
			Pin.OWPinRegister( InputPin );
			base._VCL_RegisterPins();
		}

		/// <summary>
		/// Mirrors _VCL_RegisterPins: marks the input pin deleted, then lets the base class
		/// unregister its pins.
		/// </summary>
		public override void _VCL_UnRegisterPins()
		{
			Pin.OWPinDeleted( InputPin );
			base._VCL_UnRegisterPins();
		}
		
		/// <summary>
		/// The setter builds a new pin from the given value and registers it at once.
		/// </summary>
		[Category( "OpenWire" )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		[Description( "Image or polygon data template input pin." )]
		[Browsable( true )]
		public virtual OpenWire.Proxy.SinkPin InputPin
		{
			get { return __m_VCL_InputPin; }
			set
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", value );
				Pin.OWPinRegister( InputPin );
			}
		}

		/// <summary>
		/// Always creates and registers the pin, either copied from other or fresh. The container
		/// argument is not used here.
		/// </summary>
		private void _VCL_InitMembers( IVclContainer container, ChamferTemplateCoordinates other )
		{
			if( other != null )
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin", other.InputPin );
				Pin.OWPinRegister( InputPin );
			}
			else
			{
				__m_VCL_InputPin = new OpenWire.Proxy.SinkPin( this, "InputPin" );
				Pin.OWPinRegister( InputPin );
			}
		}

		/// <summary>
		/// Each constructor runs the base constructor first and then _VCL_InitMembers, so the pin
		/// exists once construction returns.
		/// </summary>
		public ChamferTemplateCoordinates() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public ChamferTemplateCoordinates( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ChamferTemplateCoordinates( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ChamferTemplateCoordinates( IVclContainer container, string property_name, ChamferTemplateCoordinates other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ChamferTemplateCoordinates( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ChamferTemplateCoordinates( IVclContainer container, IntPtr handle, ChamferTemplateCoordinates other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ChamferTemplateCoordinates( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

        /// <summary>
        /// Finalizer path. It calls Dispose(false).
        /// </summary>
        ~ChamferTemplateCoordinates()
        {
            Dispose( false );
        }

        /// <summary>
        /// Marks the pin deleted while it still exists, then disposes it, then lets the base class
        /// dispose its own state.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
			Pin.OWPinDeleted( InputPin );
			DisposeElement<OpenWire.Proxy.SinkPin>( ref __m_VCL_InputPin );
			base.__INT_Disposed( disposing );
        }
	}
}
}

namespace Ixvotix { namespace VisionLab { namespace LocalImports
{
    /// <summary>
    /// P/Invoke declarations for the coordinates collection. Each takes the native instance handle
    /// first.
    /// </summary>
    class ChamferTemplateCoordinates
    {
        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_GetProperty_o_InputPin")]
        public static extern System.IntPtr VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_GetProperty_o_InputPin ( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_SetProperty_o_InputPin")]
        public static extern void VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_SetProperty_o_InputPin ( System.IntPtr _Instance, System.IntPtr _Value );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_GetProperty_o_Items")]
        public static extern void VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_GetProperty_o_Items ( System.IntPtr _Instance, int Index, out System.Drawing.Point value );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_GetProperty_o_Count")]
        public static extern int VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_GetProperty_o_Count ( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Add_o_Integer_o_Integer")]
        public static extern void VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Add_o_Integer_o_Integer ( System.IntPtr _Instance, int X, int Y );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Insert_o_Integer_o_Integer_o_Integer")]
        public static extern void VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Insert_o_Integer_o_Integer_o_Integer ( System.IntPtr _Instance, int AIndex, int X, int Y );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Delete_o_Integer")]
        public static extern void VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Delete_o_Integer ( System.IntPtr _Instance, int AIndex );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Clear")]
        public static extern void VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_Clear ( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_FromBuffer_o_IVLImageBuffer")]
        public static extern void VLChamferMatchingContour_o_TVLChamferTemplateCoordinates_o_Method_o_FromBuffer_o_IVLImageBuffer ( System.IntPtr _Instance, Ixvotix.Imports.IVLImageBuffer ABuffer );
    }
} } }

namespace Ixvotix
{
namespace VisionLab
{
	/// <summary>
	/// Named collection item whose Coordinates wrapper is bound to the native coordinates
	/// sub-object. That sub-object's pointer is fetched from this item's handle every time the
	/// wrapper is rebuilt.
	/// </summary>
	[Description( "Chamfer templates." )]
	[ToolboxItem(false)]
	public class ChamferTemplateItem : Ixvotix.SignalLab.OptionalNamedCollectionItem
	{
        /// <summary>
        /// Always replaced as a whole, never changed in place. Each replacement removes the old
        /// wrapper from the child list first and disposes it afterwards.
        /// </summary>
        private ChamferTemplateCoordinates __m_VCL_Coordinates;

        static ChamferTemplateItem()
        {
             TGlobalMap.RegisterVclName( "TVLChamferTemplateItem", "Ixvotix.VisionLab.ChamferTemplateItem" );
        }
		
        public static void ____ForceInit____()
        {
        }

		/// <summary>
		/// Once a handle exists, rebuilds the wrapper around the native coordinates pointer and
		/// passes the previous wrapper as the source to copy from. The old wrapper is disposed only
		/// after the new one has been constructed from it, because that construction reads from it.
		/// </summary>
		public override void VCL_PopulateFromStorage()
		{
			IntPtr ptr = Get_Own_Handle();
			if( ptr != System.IntPtr.Zero )
			{
				System.IDisposable Old;
				this.Remove_VCL_Child( __m_VCL_Coordinates );
				Old = __m_VCL_Coordinates;
				__m_VCL_Coordinates = new Ixvotix.VisionLab.ChamferTemplateCoordinates( this, LocalImports.ChamferTemplateItem.VLChamferMatchingContour_o_TVLChamferTemplateItem_o_GetProperty_o_Coordinates( ptr ), __m_VCL_Coordinates );
				Vcl.VclProperty.DisposeElement( ref Old );
			}
			base.VCL_PopulateFromStorage();
		}

		[Description( "Specifies the coordinates of the template." )]
		[Editor( "Ixvotix.Design.VisionLab.LocalPropertyEditor, Ixvotix.VisionLab.Design", typeof( UITypeEditor ))]
		[Browsable( true )]
		[DesignerSerializationVisibility( DesignerSerializationVisibility.Visible )]
		public virtual ChamferTemplateCoordinates Coordinates
		{
			get { return __m_VCL_Coordinates; }
			// Uses the native coordinates pointer when the item has a handle. Otherwise it uses a
			// zero handle. Either way the new wrapper copies from value.
			set
			{
				System.IDisposable Old;
				this.Remove_VCL_Child( __m_VCL_Coordinates );
				Old = __m_VCL_Coordinates;
				if( Get_Own_Handle() != System.IntPtr.Zero )
				__m_VCL_Coordinates = new Ixvotix.VisionLab.ChamferTemplateCoordinates( this, LocalImports.ChamferTemplateItem.VLChamferMatchingContour_o_TVLChamferTemplateItem_o_GetProperty_o_Coordinates( this.Get_Own_Handle() ), value );
				else
				__m_VCL_Coordinates = new Ixvotix.VisionLab.ChamferTemplateCoordinates( this, System.IntPtr.Zero, value );
				Vcl.VclProperty.DisposeElement( ref Old );
			}
		}

        /// <summary>
        /// Passes the call on to the coordinates wrapper before the base class. This relies on the
        /// wrapper being non-null, which every constructor path ensures.
        /// </summary>
        public override void VCL_DestroyIntStorge()
        {
			__m_VCL_Coordinates.VCL_DestroyIntStorge();
			base.VCL_DestroyIntStorge();
        }

        /// <summary>
        /// Chooses among four cases: copy from other or start empty, and bind to the native
        /// coordinates pointer or to a zero handle depending on whether this item already has a
        /// handle.
        /// </summary>
        private void _VCL_InitMembers( IVclContainer container, ChamferTemplateItem other )
		{
			if( other != null )
			{
				if( Get_Own_Handle() != System.IntPtr.Zero )
				__m_VCL_Coordinates = new Ixvotix.VisionLab.ChamferTemplateCoordinates( this, LocalImports.ChamferTemplateItem.VLChamferMatchingContour_o_TVLChamferTemplateItem_o_GetProperty_o_Coordinates( Get_Own_Handle() ), other.Coordinates );
				else
				__m_VCL_Coordinates = new Ixvotix.VisionLab.ChamferTemplateCoordinates( this, System.IntPtr.Zero, other.Coordinates );
			}
			else
			{
				if( Get_Own_Handle() != System.IntPtr.Zero )
				__m_VCL_Coordinates = new Ixvotix.VisionLab.ChamferTemplateCoordinates( this, LocalImports.ChamferTemplateItem.VLChamferMatchingContour_o_TVLChamferTemplateItem_o_GetProperty_o_Coordinates( Get_Own_Handle() ) );
				else
				__m_VCL_Coordinates = new Ixvotix.VisionLab.ChamferTemplateCoordinates( this, System.IntPtr.Zero );
			}
		}

		/// <summary>
		/// Each constructor calls _VCL_InitMembers after the base constructor, so Get_Own_Handle
		/// there already reflects any handle passed in.
		/// </summary>
		public ChamferTemplateItem() : base()
		{
			_VCL_InitMembers( null, null );
		}

		public ChamferTemplateItem( IVclContainer container ) : base( container )
		{
			_VCL_InitMembers( container, null );
		}

		public ChamferTemplateItem( IVclContainer container, string property_name ) : base( container, property_name )
		{
			_VCL_InitMembers( container, null );
		}

		public ChamferTemplateItem( IVclContainer container, string property_name, ChamferTemplateItem other ) : base( container, property_name, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ChamferTemplateItem( IVclContainer container, IntPtr handle ) : base( container, handle )
		{
			_VCL_InitMembers( container, null );
		}

		public ChamferTemplateItem( IVclContainer container, IntPtr handle, ChamferTemplateItem other ) : base( container, handle, other )
		{
			_VCL_InitMembers( container, other );
		}

		public ChamferTemplateItem( IntPtr handle ) : base( handle )
		{
			_VCL_InitMembers( null, null );
		}

        /// <summary>
        /// Finalizer path. It calls Dispose(false).
        /// </summary>
        ~ChamferTemplateItem()
        {
            Dispose( false );
        }

        /// <summary>
        /// Disposes the coordinates wrapper before the base class disposes the item itself.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
			Vcl.VclProperty.DisposeElement<ChamferTemplateCoordinates>( ref __m_VCL_Coordinates );
			base.__INT_Disposed( disposing );
        }

		/// <summary>
		/// Runs the base update first so the handle is current, then rebuilds the wrapper. Unlike
		/// the setter and VCL_PopulateFromStorage, it copies nothing from the old wrapper, so the
		/// contents come only from the native object.
		/// </summary>
		public override void VCLUpdate()
		{
			base.VCLUpdate();
			System.IDisposable Old;
			this.Remove_VCL_Child( __m_VCL_Coordinates );
			Old = __m_VCL_Coordinates;
			if( Get_Own_Handle() != System.IntPtr.Zero )
			__m_VCL_Coordinates = new Ixvotix.VisionLab.ChamferTemplateCoordinates( this, LocalImports.ChamferTemplateItem.VLChamferMatchingContour_o_TVLChamferTemplateItem_o_GetProperty_o_Coordinates( this.Get_Own_Handle() ) );
			else
			__m_VCL_Coordinates = new Ixvotix.VisionLab.ChamferTemplateCoordinates( this, System.IntPtr.Zero );
			Vcl.VclProperty.DisposeElement( ref Old );
		}
	}
}
}

namespace Ixvotix.VisionLab { namespace LocalImports
{
    /// <summary>
    /// P/Invoke declarations for the item's Coordinates property, which is exchanged as a native
    /// pointer.
    /// </summary>
    class ChamferTemplateItem
    {
        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferTemplateItem_o_GetProperty_o_Coordinates")]
        public static extern System.IntPtr VLChamferMatchingContour_o_TVLChamferTemplateItem_o_GetProperty_o_Coordinates ( System.IntPtr _Instance );

        [System.Runtime.InteropServices.DllImport("VSVisionLabPkgD16.bpl", CharSet=System.Runtime.InteropServices.CharSet.Ansi, SetLastError=true, EntryPoint="VLChamferMatchingContour_o_TVLChamferTemplateItem_o_SetProperty_o_Coordinates")]
        public static extern void VLChamferMatchingContour_o_TVLChamferTemplateItem_o_SetProperty_o_Coordinates ( System.IntPtr _Instance, System.IntPtr _Value );
    }
} }
