/*
 * Connects a native audio-capture library to managed code. The LocalImports classes declare flat
 * entry points that take a native instance pointer, and the public classes wrap those pointers as
 * designer-visible properties. DSAudioLatency keeps UseCurrent and Value in a private buffer
 * whenever that buffer exists or no handle does, and VCL_PopulateFromStorage later replays the
 * buffered values through the native setters. DSAudioCaptureDevice owns one DSAudioLatency and one
 * DSAudioCaptureDeviceItems child: it builds them in _VCL_InitMembers, rebuilds them by copying on
 * assignment, and disposes them with itself. Each public class maps a T-prefixed name to its own
 * full type name in Vcl.TGlobalMap from its static constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// Entry points for a device object, each taking the native instance pointer as _Instance. The
    /// name getters return a raw IntPtr rather than a string, so the caller turns it into text. The
    /// bool results use default Win32 BOOL marshaling, four bytes with nonzero meaning true.
    /// SetLastError lets a caller read the native error code with Marshal.GetLastWin32Error right
    /// after any of these calls.
    /// </summary>
    class DSDevice
    {
    // Create Property ;DeviceName

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDevice_o_GetProperty_o_DeviceName", SetLastError=true ) ]
        extern public static System.IntPtr DSCaptureDevice_o_TDSDevice_o_GetProperty_o_DeviceName( System.IntPtr _Instance );

        /// <summary>
        /// The managed string is marshaled as a null-terminated UTF-16 pointer that is valid only
        /// for the duration of the call, and a null string arrives as a null pointer.
        /// </summary>
        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDevice_o_SetProperty_o_DeviceName", SetLastError=true ) ]
        extern public static void DSCaptureDevice_o_TDSDevice_o_SetProperty_o_DeviceName( System.IntPtr _Instance, [ In, MarshalAs( UnmanagedType.LPWStr ) ] string _Value );

    // Create Property ;BaseFilter

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDevice_o_GetProperty_o_BaseFilter", SetLastError=true ) ]
        extern public static void DSCaptureDevice_o_TDSDevice_o_GetProperty_o_BaseFilter( System.IntPtr _Instance, out DirectShow.IBaseFilter _Result );

    // Create Property ;OpenedDriverName

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDevice_o_GetProperty_o_OpenedDriverName", SetLastError=true ) ]
        extern public static System.IntPtr DSCaptureDevice_o_TDSDevice_o_GetProperty_o_OpenedDriverName( System.IntPtr _Instance );

    // Create Property ;OpenedDeviceName

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDevice_o_GetProperty_o_OpenedDeviceName", SetLastError=true ) ]
        extern public static System.IntPtr DSCaptureDevice_o_TDSDevice_o_GetProperty_o_OpenedDeviceName( System.IntPtr _Instance );

    // Create Property ;DriverName

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDevice_o_GetProperty_o_DriverName", SetLastError=true ) ]
        extern public static System.IntPtr DSCaptureDevice_o_TDSDevice_o_GetProperty_o_DriverName( System.IntPtr _Instance );

    // Create Method; IsSelectedDefault()

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDevice_o_Method_o_IsSelectedDefault", SetLastError=true ) ]
        extern public static bool DSCaptureDevice_o_TDSDevice_o_Method_o_IsSelectedDefault( System.IntPtr _Instance );

    // Create Method; IsSelectedNone()

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDevice_o_Method_o_IsSelectedNone", SetLastError=true ) ]
        extern public static bool DSCaptureDevice_o_TDSDevice_o_Method_o_IsSelectedNone( System.IntPtr _Instance );

    // Create Method; GetDeviceList( )

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDevice_o_Method_o_GetDeviceList", SetLastError=true ) ]
        extern public static void DSCaptureDevice_o_TDSDevice_o_Method_o_GetDeviceList( System.IntPtr _Instance, out Ixvotix.IStringArrayList _o_Result_ );

	// Create Method; GetDeviceList( ADriverInfo )

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDevice_o_Method_o_GetDeviceList_o_TVLDSDriverInfo", SetLastError=true ) ]
        extern public static void DSCaptureDevice_o_TDSDevice_o_Method_o_GetDeviceList_o_TVLDSDriverInfo( System.IntPtr _Instance, Ixvotix.AudioLab.DSDriverInfo ADriverInfo, out Ixvotix.IStringArrayList _o_Result_ );

    // Create Method; ShowDeviceSelctDialog( )

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDevice_o_Method_o_ShowDeviceSelctDialog", SetLastError=true ) ]
        extern public static bool DSCaptureDevice_o_TDSDevice_o_Method_o_ShowDeviceSelctDialog( System.IntPtr _Instance );

    }

    /// <summary>
    /// Name entry points for a single item of the device collection; like the device imports, they
    /// take the item's native pointer and return names as raw pointers.
    /// </summary>
    class DSDeviceItem
    {
    // Create Property ;DeviceName

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDeviceItem_o_GetProperty_o_DeviceName", SetLastError=true ) ]
        extern public static System.IntPtr DSCaptureDevice_o_TDSDeviceItem_o_GetProperty_o_DeviceName( System.IntPtr _Instance );

        /// <summary>
        /// Same LPWStr marshaling as the device-level DeviceName setter: the text is only valid
        /// during the call.
        /// </summary>
        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDeviceItem_o_SetProperty_o_DeviceName", SetLastError=true ) ]
        extern public static void DSCaptureDevice_o_TDSDeviceItem_o_SetProperty_o_DeviceName( System.IntPtr _Instance, [ In, MarshalAs( UnmanagedType.LPWStr ) ] string _Value );

    // Create Property ;DriverName

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSDeviceItem_o_GetProperty_o_DriverName", SetLastError=true ) ]
        extern public static System.IntPtr DSCaptureDevice_o_TDSDeviceItem_o_GetProperty_o_DriverName( System.IntPtr _Instance );
    }
}

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Typed item for DSAudioCaptureDeviceItems that adds no members of its own. Its constructors
    /// forward each argument set unchanged to the base, so the collection's CreateInstance
    /// overloads can build an item with no handle, around a native pointer, or under a container
    /// with a copy source.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "DirectShow audio capture device collection item." )]
    public class DSAudioCaptureDeviceItem : Ixvotix.AudioLab.DSDeviceItem
    {
        /// <summary>
        /// Runs once before the type is first used and pairs the name TDSAudioCaptureDeviceItem
        /// with this type's full name in Vcl.TGlobalMap.
        /// </summary>
        static DSAudioCaptureDeviceItem()
        {
            Vcl.TGlobalMap.RegisterVclName( "TDSAudioCaptureDeviceItem", "Ixvotix.AudioLab.DSAudioCaptureDeviceItem" );
        }

        /// <summary>
        /// Has no body, but calling any static member first makes the runtime run the static
        /// constructor, so a call here ensures the name registration above has happened.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

#region Constructors
        public DSAudioCaptureDeviceItem()
        {
        }

        public DSAudioCaptureDeviceItem( Vcl.IVclContainer container ) : base( container )
        {
        }

        public DSAudioCaptureDeviceItem( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        public DSAudioCaptureDeviceItem( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.DSAudioCaptureDeviceItem other ) : base( container, property_name, other )
        {
        }

        public DSAudioCaptureDeviceItem( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
        }

        public DSAudioCaptureDeviceItem( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.DSAudioCaptureDeviceItem other ) : base( container, handle, other )
        {
        }

        /// <summary>
        /// Used by the collection's CreateInstance(IntPtr) overload to wrap an item the native side
        /// already holds.
        /// </summary>
        public DSAudioCaptureDeviceItem( System.IntPtr handle ) : base( handle )
        {
        }
#endregion //Constructors

    }
}

namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// UseCurrent crosses as a four-byte Win32 BOOL by default, and Value as a 32-bit int that the
    /// public Value property describes as milliseconds.
    /// </summary>
    class DSAudioLatency
    {
    // Create Property; UseCurrent

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSAudioLatency_o_GetProperty_o_UseCurrent", SetLastError=true ) ]
        extern public static bool DSCaptureDevice_o_TDSAudioLatency_o_GetProperty_o_UseCurrent( System.IntPtr _Instance );

        /// <summary>
        /// Called only when the wrapper holds no buffer; otherwise the value stays managed until it
        /// is replayed.
        /// </summary>
        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSAudioLatency_o_SetProperty_o_UseCurrent", SetLastError=true ) ]
        extern public static void DSCaptureDevice_o_TDSAudioLatency_o_SetProperty_o_UseCurrent( System.IntPtr _Instance, bool  _Value );

    // Create Property; Value

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSAudioLatency_o_GetProperty_o_Value", SetLastError=true ) ]
        extern public static int DSCaptureDevice_o_TDSAudioLatency_o_GetProperty_o_Value( System.IntPtr _Instance );

        /// <summary>
        /// Same routing as the UseCurrent setter: the wrapper reaches this call only when its
        /// buffer is null.
        /// </summary>
        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSAudioLatency_o_SetProperty_o_Value", SetLastError=true ) ]
        extern public static void DSCaptureDevice_o_TDSAudioLatency_o_SetProperty_o_Value( System.IntPtr _Instance, int  _Value );
    }
}

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Two settings that can live in either the native object or a managed buffer. Whether a read
    /// or write goes to one or the other depends on whether the buffer is allocated and whether a
    /// native handle exists.
    /// </summary>
    [System.ComponentModel.Description( "Audio latency settings property." )]
    [System.ComponentModel.ToolboxItem(false)]
    public class DSAudioLatency : Vcl.VclProperty
    {
        static DSAudioLatency()
        {
            Vcl.TGlobalMap.RegisterVclName( "TDSAudioLatency", "Ixvotix.AudioLab.DSAudioLatency" );
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Buffer for values that cannot or should not go to native code yet. IsAssigned tells a
        /// slot that was written apart from one never touched, so only written values are replayed
        /// or copied later.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public Vcl.VclTmpStorage<bool> UseCurrent;
            public Vcl.VclTmpStorage<int> Value;
        }

        /// <summary>
        /// Null means reads and writes go straight to the native handle; non-null means writes land
        /// here, even when a handle exists.
        /// </summary>
        private __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        /// <summary>
        /// Reports only whether the buffer object exists, not whether any slot in it holds a value.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return ( __VCL_TMP_Storage__ != null );
        }

        /// <summary>
        /// Snapshots the current settings into a new buffer and leaves an existing buffer
        /// untouched. The reads go through the property getters while the field is still null, so
        /// with a handle they return the native values.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if( __VCL_TMP_Storage__ == null )
            {
                __T_VCL_TMP_STORAGE__ t_VCL_TMP_Storage = new __T_VCL_TMP_STORAGE__();
                // With no handle the getters could only return the defaults, so the slots are left
                // unassigned rather than filled with true and 100.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                {
                    t_VCL_TMP_Storage.UseCurrent.Set( UseCurrent );
                    t_VCL_TMP_Storage.Value.Set( Value );
                }

                __VCL_TMP_Storage__ = t_VCL_TMP_Storage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        
        /// <summary>
        /// Replays buffered values into the native object. With no handle, or with no buffer,
        /// nothing happens here and the buffer is kept for a later call.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
          System.IntPtr Handle = Get_Own_Handle();
          if( Handle != System.IntPtr.Zero )
          {
            if( __VCL_TMP_Storage__ != null )
            {
              __T_VCL_TMP_STORAGE__ t_VCL_TMP_Storage = __VCL_TMP_Storage__;
              // The field has to be cleared before the assignments below. That makes the setters
              // see a null buffer and call native code; with the field still set they would write
              // back into the same buffer. Example: a Value of 250 set while there was no handle
              // sits in the buffer, and here the setter passes 250 to the native
              // SetProperty_o_Value.
              __VCL_TMP_Storage__ = null;
              // Unassigned slots are skipped, so native values the caller never set are left as
              // they are.
              if( t_VCL_TMP_Storage.UseCurrent.IsAssigned() )
                UseCurrent = t_VCL_TMP_Storage.UseCurrent.Get();
              if( t_VCL_TMP_Storage.Value.IsAssigned() )
                Value = t_VCL_TMP_Storage.Value.Get();
            }
          }
          base.VCL_PopulateFromStorage();
        }

        /// <summary>
        /// When neither an assigned buffer slot nor a handle supplies a value, the getter falls
        /// back to true. DefaultValue(true) matches that fallback, so the designer treats true as
        /// unchanged and does not serialize it.
        /// </summary>
        [ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
        [ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [ System.ComponentModel.Description("Specifies if the current settings will be used.") ]
        [ System.ComponentModel.DefaultValue(true) ]
        [ System.ComponentModel.Browsable(true) ]
        public virtual bool UseCurrent
        {
          get
          {
            return __VCL_Getter_UseCurrent( true );
          }

          set
          {
            // An instance with no handle gets a buffer on its first write, so the value is kept
            // instead of lost.
            if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
              __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            // An existing buffer wins over the handle: when both are present, the value is
            // buffered and reaches native code only through VCL_PopulateFromStorage.
            if( __VCL_TMP_Storage__ != null )
              __VCL_TMP_Storage__.UseCurrent.Set( value );

            else
              Ixvotix.AudioLab.LocalImports.DSAudioLatency.DSCaptureDevice_o_TDSAudioLatency_o_SetProperty_o_UseCurrent( Get_Own_Handle(), value );
          }
        }        
        
        /// <summary>
        /// Looks in the assigned buffer slot first, then asks the native getter if a handle exists,
        /// then returns the caller's default. Example: a buffer exists but UseCurrent was never
        /// written and the handle is non-zero, so the native value is returned; with no buffer and
        /// a zero handle the result is true.
        /// </summary>
        protected bool __VCL_Getter_UseCurrent( bool _default_value_  )
        {
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.UseCurrent.IsAssigned() )
              return __VCL_TMP_Storage__.UseCurrent.Get();

            else
                if( Get_Own_Handle() != System.IntPtr.Zero )
                    return Ixvotix.AudioLab.LocalImports.DSAudioLatency.DSCaptureDevice_o_TDSAudioLatency_o_GetProperty_o_UseCurrent( Get_Own_Handle() );

            return _default_value_;
        }
        /// <summary>
        /// Follows the same buffer-then-handle-then-default rules as UseCurrent, with 100 as the
        /// fallback. A fresh instance with no handle reads 100 until something is written to it.
        /// </summary>
        [ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [ System.ComponentModel.Description("Specifies the desired latency in mS.") ]
        [ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
        [ System.ComponentModel.DefaultValue(100) ]
        [ System.ComponentModel.Browsable(true) ]
        public virtual int Value
        {
          get
          {
            return __VCL_Getter_Value( 100 );
          }

          set
          {
            if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) )
              __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            if( __VCL_TMP_Storage__ != null )
              __VCL_TMP_Storage__.Value.Set( value );

            else
              Ixvotix.AudioLab.LocalImports.DSAudioLatency.DSCaptureDevice_o_TDSAudioLatency_o_SetProperty_o_Value( Get_Own_Handle(), value );
          }
        }        
        
        /// <summary>
        /// Int counterpart of __VCL_Getter_UseCurrent, with the same lookup order.
        /// </summary>
        protected int __VCL_Getter_Value( int _default_value_  )
        {
            if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.Value.IsAssigned() )
              return __VCL_TMP_Storage__.Value.Get();

            else
                if( Get_Own_Handle() != System.IntPtr.Zero )
                    return Ixvotix.AudioLab.LocalImports.DSAudioLatency.DSCaptureDevice_o_TDSAudioLatency_o_GetProperty_o_Value( Get_Own_Handle() );

            return _default_value_;
        }

        /// <summary>
        /// Discards the buffer along with any values not yet replayed. Afterwards writes go to the
        /// handle, or to a new buffer on the next write made without a handle.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
          __VCL_TMP_Storage__ = null;
          base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Called from every constructor after the base has run. If the container itself reports
        /// storage, this child gets a buffer too, so values set during setup stay managed just as
        /// the parent's do.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.AudioLab.DSAudioLatency other )
        {
            if( ( container != null ) && container.Get_Has_Storage() )
              __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            // When copying from other, its buffer is used if present, taking only the assigned
            // slots. The writes go through this instance's setters, so they follow this instance's
            // buffer-or-native rule, not other's.
            if( other != null )
            {
              if( other.__VCL_TMP_Storage__ != null )
              {
                if( other.__VCL_TMP_Storage__.UseCurrent.IsAssigned() )
                  UseCurrent = other.__VCL_TMP_Storage__.UseCurrent.Get();
                if( other.__VCL_TMP_Storage__.Value.IsAssigned() )
                  Value = other.__VCL_TMP_Storage__.Value.Get();
              }

              else
                if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ))
                {
                    // Reached when other has no buffer but reports storage or has a handle; the
                    // getters then read other's native values. If neither holds, nothing is copied
                    // and the defaults apply.
                    UseCurrent = other.UseCurrent;
                    Value = other.Value;
                }
            }
        }


#region Constructors
        /// <summary>
        /// A parameterless instance has no handle, so it starts with a buffer, and every value set
        /// on it is held there until VCL_PopulateFromStorage runs with a handle present.
        /// </summary>
        public DSAudioLatency()
        {
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();

            _VCL_InitMembers( null, null );
        }

        public DSAudioLatency( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public DSAudioLatency( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public DSAudioLatency( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.DSAudioLatency other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DSAudioLatency( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public DSAudioLatency( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.DSAudioLatency other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DSAudioLatency( System.IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }
#endregion //Constructors

    }
}

namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// The Latency and AlternativeDevices sub-objects cross as raw native pointers in both
    /// directions.
    /// </summary>
    class DSAudioCaptureDevice
    {
    // Create Property; Latency

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSAudioCaptureDevice_o_GetProperty_o_Latency", SetLastError=true ) ]
        extern public static System.IntPtr DSCaptureDevice_o_TDSAudioCaptureDevice_o_GetProperty_o_Latency( System.IntPtr _Instance );

        /// <summary>
        /// Takes a native pointer to a latency object, not a managed DSAudioLatency.
        /// </summary>
        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSAudioCaptureDevice_o_SetProperty_o_Latency", SetLastError=true ) ]
        extern public static void DSCaptureDevice_o_TDSAudioCaptureDevice_o_SetProperty_o_Latency( System.IntPtr _Instance, System.IntPtr _Value );

    // Create Property; AlternativeDevices

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSAudioCaptureDevice_o_GetProperty_o_AlternativeDevices", SetLastError=true ) ]
        extern public static System.IntPtr DSCaptureDevice_o_TDSAudioCaptureDevice_o_GetProperty_o_AlternativeDevices( System.IntPtr _Instance );

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSAudioCaptureDevice_o_SetProperty_o_AlternativeDevices", SetLastError=true ) ]
        extern public static void DSCaptureDevice_o_TDSAudioCaptureDevice_o_SetProperty_o_AlternativeDevices( System.IntPtr _Instance, System.IntPtr _Value );
    }
}

namespace Ixvotix.AudioLab
{
    /// <summary>
    /// Typed collection of DSAudioCaptureDeviceItem. The base builds items through the
    /// CreateInstance overloads, and the public methods narrow the base operations to this item
    /// type.
    /// </summary>
    [System.ComponentModel.Editor("DSAudioCaptureDeviceItemsCollectionEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
    public class DSAudioCaptureDeviceItems : Vcl.VclCollectionProperty< Ixvotix.AudioLab.DSAudioCaptureDeviceItem >
    {
        static DSAudioCaptureDeviceItems()
        {
            Vcl.TGlobalMap.RegisterVclName( "TDSAudioCaptureDeviceItems", "Ixvotix.AudioLab.DSAudioCaptureDeviceItems" );
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Factory the base calls for a new item that has no handle.
        /// </summary>
        protected override Ixvotix.AudioLab.DSAudioCaptureDeviceItem CreateInstance()
        {
          return new Ixvotix.AudioLab.DSAudioCaptureDeviceItem();
        }

        /// <summary>
        /// Factory the base calls to wrap an existing native item pointer.
        /// </summary>
        protected override Ixvotix.AudioLab.DSAudioCaptureDeviceItem CreateInstance( System.IntPtr CollectionItem )
        {
          return new Ixvotix.AudioLab.DSAudioCaptureDeviceItem( CollectionItem );
        }

        /// <summary>
        /// Factory for an item under a container; other is handed to the item's base constructor
        /// unchanged.
        /// </summary>
        protected override Ixvotix.AudioLab.DSAudioCaptureDeviceItem CreateInstance( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.DSAudioCaptureDeviceItem other )
        {
          return new Ixvotix.AudioLab.DSAudioCaptureDeviceItem( container, property_name, other );
        }

        protected override Ixvotix.AudioLab.DSAudioCaptureDeviceItem CreateInstance( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.DSAudioCaptureDeviceItem other )
        {
          return new Ixvotix.AudioLab.DSAudioCaptureDeviceItem( container, handle, other );
        }

#region Properties
        /// <summary>
        /// Reads and replaces items by position through the base's GetItem and SetItem.
        /// </summary>
        public Ixvotix.AudioLab.DSAudioCaptureDeviceItem this[ int index ]
        {
          get
          {
            return GetItem( index );
          }
          set
          {
            SetItem( index, value );
          }
        }
#endregion //Properties

#region INT

        internal Ixvotix.AudioLab.DSAudioCaptureDeviceItem IntAdd()
        {
            return base.IntAdd();
        }
#endregion

#region Methods
        public void Insert( int index, Ixvotix.AudioLab.DSAudioCaptureDeviceItem value )
        {
          base.Insert( index, value );
        }

        public override void Add( int count )
        {
          base.Add( count );
        }

        /// <summary>
        /// The new modifier hides the inherited parameterless Add. Calls through a
        /// DSAudioCaptureDeviceItems reference land here and return the added item typed as
        /// DSAudioCaptureDeviceItem.
        /// </summary>
        public new Ixvotix.AudioLab.DSAudioCaptureDeviceItem Add()
        {
          return base.Add();
        }

        public void Add( Ixvotix.AudioLab.DSAudioCaptureDeviceItem value )
        {
          base.Add( value );
        }

        public void AddRange( Ixvotix.AudioLab.DSAudioCaptureDeviceItem [] value )
        {
          base.AddRange( value );
        }

        public void Remove( Ixvotix.AudioLab.DSAudioCaptureDeviceItem value )
        {
          base.Remove( value );
        }

        public void Remove( int index )
        {
          base.Remove( index );
        }

        /// <summary>
        /// Searches the base's managed List, not the native collection.
        /// </summary>
        public int IndexOf( Ixvotix.AudioLab.DSAudioCaptureDeviceItem value )
        {
          return this.List.IndexOf( value );
        }
#endregion //Methods

#region Constructors
        public DSAudioCaptureDeviceItems()
        {
        }

        public DSAudioCaptureDeviceItems( Vcl.IVclContainer container ) : base( container )
        {
        }

        public DSAudioCaptureDeviceItems( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        public DSAudioCaptureDeviceItems( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.DSAudioCaptureDeviceItems other ) : base( container, property_name, other )
        {
        }

        public DSAudioCaptureDeviceItems( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
        }

        public DSAudioCaptureDeviceItems( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.DSAudioCaptureDeviceItems other ) : base( container, handle, other )
        {
        }

        public DSAudioCaptureDeviceItems( System.IntPtr handle ) : base( handle )
        {
        }
#endregion //Constructors

    }

    /// <summary>
    /// Device settings that own two child properties. Both fields are assigned in every constructor
    /// through _VCL_InitMembers, in either of its branches.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "Audio capture device settings class." )]
    public class DSAudioCaptureDevice : Ixvotix.AudioLab.DSDevice
    {
        /// <summary>
        /// Owned latency child, built with this device as its container under the name Latency.
        /// </summary>
        private Ixvotix.AudioLab.DSAudioLatency __m_VCL_Latency;

        /// <summary>
        /// Owned collection child, built with this device as its container under the name
        /// AlternativeDevices.
        /// </summary>
        private Ixvotix.AudioLab.DSAudioCaptureDeviceItems __m_VCL_AlternativeDevices;

        static DSAudioCaptureDevice()
        {
            Vcl.TGlobalMap.RegisterVclName( "TDSAudioCaptureDevice", "Ixvotix.AudioLab.DSAudioCaptureDevice" );
        }

        public static void ____ForceInit____()
        {
        }

        [ System.ComponentModel.Editor( "Ixvotix.Design.AudioLabBasic.LocalPropertyEditor, Ixvotix.AudioLabBasic.Design", typeof( System.Drawing.Design.UITypeEditor ))]
        [ System.ComponentModel.Description("Specifies the desired latency.") ]
        [ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Visible ) ]
        [ System.ComponentModel.Browsable(true) ]
        public virtual Ixvotix.AudioLab.DSAudioLatency Latency
        {
          get
          {
            return __m_VCL_Latency;
          }

          // Assignment copies rather than adopts. A new child is built from value, which copies
          // its assigned or native settings; the old child is detached and disposed; and value
          // itself is then disposed, so the caller must not use the assigned object afterwards.
          // Old is captured before the field is overwritten so it can still be disposed once the
          // replacement exists.
          set
          {
            System.IDisposable Old = __m_VCL_Latency;
            Remove_VCL_Child( __m_VCL_Latency );
            __m_VCL_Latency = new Ixvotix.AudioLab.DSAudioLatency( this, "Latency", value );
            Vcl.VclProperty.DisposeElement( ref Old );
            value.Dispose();
          }
        }

        /// <summary>
        /// Content visibility makes the designer serialize the items inside the collection instead
        /// of assigning a new collection object.
        /// </summary>
        [ System.ComponentModel.Description("Collection of alternative devices.") ]
        [ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Content ) ]
        [ System.ComponentModel.Browsable(true) ]
        public virtual Ixvotix.AudioLab.DSAudioCaptureDeviceItems AlternativeDevices
        {
          get
          {
            return __m_VCL_AlternativeDevices;
          }

          // Same sequence as Latency: a fresh collection owned by this device is constructed from
          // value, then the old collection and value are both disposed.
          set
          {
            System.IDisposable Old = __m_VCL_AlternativeDevices;
            Remove_VCL_Child( __m_VCL_AlternativeDevices );
            __m_VCL_AlternativeDevices = new Ixvotix.AudioLab.DSAudioCaptureDeviceItems( this, "AlternativeDevices", value );
            Vcl.VclProperty.DisposeElement( ref Old );
            value.Dispose();
          }
        }

        /// <summary>
        /// Passes the teardown to both children before the base, so buffered Latency values are
        /// discarded along with this device's own storage.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
          __m_VCL_Latency.VCL_DestroyIntStorage();
          __m_VCL_AlternativeDevices.VCL_DestroyIntStorage();
          base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// With other, each child is built from other's matching child; without it, fresh children
        /// are created. Either way the children take this device as their container, so whether
        /// Latency buffers depends on this device's Get_Has_Storage.
        /// </summary>
        void _VCL_InitMembers( Vcl.IVclContainer container, Ixvotix.AudioLab.DSAudioCaptureDevice other )
        {
            if( other != null )
            {
                __m_VCL_Latency = new Ixvotix.AudioLab.DSAudioLatency( this, "Latency", other.Latency );
                __m_VCL_AlternativeDevices = new Ixvotix.AudioLab.DSAudioCaptureDeviceItems( this, "AlternativeDevices", other.AlternativeDevices );
            }

            else
            {
                __m_VCL_Latency = new Ixvotix.AudioLab.DSAudioLatency( this, "Latency" );
                __m_VCL_AlternativeDevices = new Ixvotix.AudioLab.DSAudioCaptureDeviceItems( this, "AlternativeDevices" );
            }
        }


#region Constructors
        public DSAudioCaptureDevice()
        {
            _VCL_InitMembers( null, null );
        }

        public DSAudioCaptureDevice( Vcl.IVclContainer container ) : base( container )
        {
            _VCL_InitMembers( container, null );
        }

        public DSAudioCaptureDevice( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
            _VCL_InitMembers( container, null );
        }

        public DSAudioCaptureDevice( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.DSAudioCaptureDevice other ) : base( container, property_name, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DSAudioCaptureDevice( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
            _VCL_InitMembers( container, null );
        }

        public DSAudioCaptureDevice( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.DSAudioCaptureDevice other ) : base( container, handle, other )
        {
            _VCL_InitMembers( container, other );
        }

        public DSAudioCaptureDevice( System.IntPtr handle ) : base( handle )
        {
            _VCL_InitMembers( null, null );
        }

        /// <summary>
        /// Calls Dispose(false), the finalizer convention for cleanup during garbage collection.
        /// </summary>
        ~DSAudioCaptureDevice()
        {
            Dispose( false );
        }
#endregion //Constructors

        /// <summary>
        /// Disposes both children before the base cleanup whatever the value of disposing, so they
        /// are released on both the Dispose path and the finalizer path.
        /// </summary>
        protected override void __INT_Disposed( bool disposing )
        {
            Vcl.VclProperty.DisposeElement( ref __m_VCL_Latency );

            Vcl.VclProperty.DisposeElement( ref __m_VCL_AlternativeDevices );

          base.__INT_Disposed( disposing );
        }
    }

    /// <summary>
    /// Thin wrapper with no managed state or buffer; its only action goes straight to native code.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "Device crossbar dialog class." )]
    public class DSCrossbarDialog : Vcl.VclProperty
    {
        static DSCrossbarDialog()
        {
            Vcl.TGlobalMap.RegisterVclName( "TDSCrossbarDialog", "Ixvotix.AudioLab.DSCrossbarDialog" );
        }

        public static void ____ForceInit____()
        {
        }


#region Methods
        /// <summary>
        /// Calls native Show immediately with this object's handle; nothing is buffered or
        /// deferred.
        /// </summary>
        public void Show()
        {
            Ixvotix.AudioLab.LocalImports.DSCrossbarDialog.DSCaptureDevice_o_TDSCrossbarDialog_o_Method_o_Show( Get_Own_Handle() );
        }
#endregion //Methods

#region Constructors
        public DSCrossbarDialog()
        {
        }

        public DSCrossbarDialog( Vcl.IVclContainer container ) : base( container )
        {
        }

        public DSCrossbarDialog( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        public DSCrossbarDialog( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.DSCrossbarDialog other ) : base( container, property_name, other )
        {
        }

        public DSCrossbarDialog( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
        }

        public DSCrossbarDialog( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.DSCrossbarDialog other ) : base( container, handle, other )
        {
        }

        public DSCrossbarDialog( System.IntPtr handle ) : base( handle )
        {
        }
#endregion //Constructors

    }

    /// <summary>
    /// Read-only list of DSCrossbarDialog entries whose count comes from the native object.
    /// </summary>
    [System.ComponentModel.ToolboxItem(false)]
    [System.ComponentModel.Description( "List of available Crossbar dialogs." )]
    public class DSCrossbarDialogs : Vcl.VclGenericReadOnlyObjectListProperty< Ixvotix.AudioLab.DSCrossbarDialog >
    {
        static DSCrossbarDialogs()
        {
            Vcl.TGlobalMap.RegisterVclName( "TDSCrossbarDialogs", "Ixvotix.AudioLab.DSCrossbarDialogs" );
        }

        public static void ____ForceInit____()
        {
        }

        /// <summary>
        /// Hidden and Browsable(false) keep this live value out of the property grid and out of
        /// serialized designer output.
        /// </summary>
        [ System.ComponentModel.DesignerSerializationVisibilityAttribute( System.ComponentModel.DesignerSerializationVisibility.Hidden ) ]
        [ System.ComponentModel.Description("Count of available dialogs.") ]
        [ System.ComponentModel.Browsable(false) ]
        public virtual int Count
        {
          get
          {
            // Asks native code on every read; the count is not cached.
            return ( Ixvotix.AudioLab.LocalImports.DSCrossbarDialogs.DSCaptureDevice_o_TDSCrossbarDialogs_o_GetProperty_o_Count( Get_Own_Handle() ));
          }
        }

#region Constructors
        public DSCrossbarDialogs()
        {
        }

        public DSCrossbarDialogs( Vcl.IVclContainer container ) : base( container )
        {
        }

        public DSCrossbarDialogs( Vcl.IVclContainer container, string property_name ) : base( container, property_name )
        {
        }

        public DSCrossbarDialogs( Vcl.IVclContainer container, string property_name, Ixvotix.AudioLab.DSCrossbarDialogs other ) : base( container, property_name, other )
        {
        }

        public DSCrossbarDialogs( Vcl.IVclContainer container, System.IntPtr handle ) : base( container, handle )
        {
        }

        public DSCrossbarDialogs( Vcl.IVclContainer container, System.IntPtr handle, Ixvotix.AudioLab.DSCrossbarDialogs other ) : base( container, handle, other )
        {
        }

        public DSCrossbarDialogs( System.IntPtr handle ) : base( handle )
        {
        }
#endregion //Constructors

    }
}

namespace Ixvotix.AudioLab.LocalImports
{
    /// <summary>
    /// Takes the dialog's native pointer and returns nothing to check.
    /// </summary>
    class DSCrossbarDialog
    {
    // Create Method; Show()

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSCrossbarDialog_o_Method_o_Show", SetLastError=true ) ]
        extern public static void DSCaptureDevice_o_TDSCrossbarDialog_o_Method_o_Show( System.IntPtr _Instance );
    }

    /// <summary>
    /// Count crosses as a plain 32-bit int from the native list object.
    /// </summary>
    class DSCrossbarDialogs
    {
    // Create Property ;Count

        [ DllImport( "VSIxvotix_VCL_AudioLab_Basic260.bpl", EntryPoint = "DSCaptureDevice_o_TDSCrossbarDialogs_o_GetProperty_o_Count", SetLastError=true ) ]
        extern public static int DSCaptureDevice_o_TDSCrossbarDialogs_o_GetProperty_o_Count( System.IntPtr _Instance );
    }
}
