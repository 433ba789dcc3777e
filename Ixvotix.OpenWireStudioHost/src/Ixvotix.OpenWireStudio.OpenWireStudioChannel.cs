/*
 * Connects a managed channel object to a native instance through functions exported by the VS
 * package library. ComponentName is held in a temporary storage object while storage exists, and
 * goes straight to the native getter and setter otherwise. VCL_PopulateStorage copies the native
 * value into storage. VCL_PopulateFromStorage later hands a stored value back to the native
 * instance once a handle exists, then drops the storage. Each constructor decides whether storage
 * starts out present, either directly or from the container's state.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using Vcl;

namespace Ixvotix.OpenWireStudio
{
    namespace LocalImports
    {
        /// <summary>
        /// Native entry points for ComponentName, each taking the native instance handle first; the
        /// setter marshals the string as a null-terminated UTF-16 pointer.
        /// </summary>
        internal class OpenWireStudioChannel
        {
            [DllImport(Ixvotix.OpenWireStudioHost.Package.VSPackageName, CallingConvention=CallingConvention.StdCall, SetLastError=true )]
            public static extern IntPtr OpenWireStudio_o_TOpenWireStudioChannel_o_GetProperty_o_ComponentName( IntPtr _Instance );
            [DllImport(Ixvotix.OpenWireStudioHost.Package.VSPackageName, CallingConvention=CallingConvention.StdCall, SetLastError=true )]
            public static extern void OpenWireStudio_o_TOpenWireStudioChannel_o_SetProperty_o_ComponentName( IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value );
        }
    }
    [DescriptionAttribute("Basic of external OpenWire Studio channel class")]
    [ToolboxItem(false)]
    public class OpenWireStudioChannel : NamedPersistentItem
    {
        /// <summary>
        /// Holds ComponentName and whether it was ever assigned, so a value never set can be told
        /// apart from an empty string.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage< System.String > ComponentName;
        }

        /// <summary>
        /// When null, reads and writes go to the native instance; when non-null, they are kept here
        /// until VCL_PopulateFromStorage runs.
        /// </summary>
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;
        /// <summary>
        /// Maps the native class name to this managed type in the global VCL map, once, before the
        /// type is first used.
        /// </summary>
        static OpenWireStudioChannel()
        {
           Vcl.TGlobalMap.RegisterVclName("TOpenWireStudioChannel", "Ixvotix.OpenWireStudio.OpenWireStudioChannel");
        }
        /// <summary>
        /// Has no body; calling it makes the runtime run the static constructor first, and
        /// ModuleInitializer.Run calls it by reflection for that reason.
        /// </summary>
        public new static void ____ForceInit____() {}
        public override bool Get_Has_Storage() { return __VCL_TMP_Storage__ != null; }
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {            
            if( __VCL_TMP_Storage__ == null )
            {
                var ls_storage = new __T_VCL_TMP_STORAGE__();
                // Storage is still null here, so the getter reads the native value; without a
                // handle the field stays unassigned.
                if( Get_Own_Handle() != System.IntPtr.Zero )
                {
                    ls_storage.ComponentName.Set(this.ComponentName);
                }
				__VCL_TMP_Storage__ = ls_storage;
            }
            base.VCL_PopulateStorage(InvalidateHandle);
        }
        public override void VCL_PopulateFromStorage()
        {            
        	System.IntPtr l_handle = Get_Own_Handle();
            // Needs both a handle and storage; if either is absent, only the base step runs.
            if( l_handle != System.IntPtr.Zero && __VCL_TMP_Storage__ != null )
            {
            	var ls_storage = __VCL_TMP_Storage__;
                // Storage is cleared before assigning, so the setter below sees no storage and a
                // handle and writes to native code instead of back into storage.
                __VCL_TMP_Storage__ = null;
                if( ls_storage.ComponentName.IsAssigned() ) { this.ComponentName = ls_storage.ComponentName.Get();}
            }
            base.VCL_PopulateFromStorage();
        }
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [DefaultValue("")]
        [Editor("Ixvotix.Design.OpenWireStudioHost.LocalPropertyEditor, Ixvotix.OpenWireStudioHost.Design", typeof(System.Drawing.Design.UITypeEditor))]
        [DescriptionAttribute("Specifies the name of the External component from the OpenWire Studio associated with the channel")]
        public virtual System.String ComponentName
        {
            // With no assigned stored value and no handle this reads as an empty string.
            get {  return __VCL_Getter_ComponentName(""); }
            set
            {
                // With no handle, storage is created on demand so an early write is kept: setting
                // "Ch1" with no handle stores it, and a later VCL_PopulateFromStorage with a
                // handle sends "Ch1" to the native instance.
                if( ( Get_Own_Handle() == System.IntPtr.Zero ) && ( __VCL_TMP_Storage__ == null ) ) { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.ComponentName.Set(value);
                    return;
                }
                Ixvotix.OpenWireStudio.LocalImports.OpenWireStudioChannel.OpenWireStudio_o_TOpenWireStudioChannel_o_SetProperty_o_ComponentName(Get_Own_Handle(), value);
            }
        }
        protected System.String __VCL_Getter_ComponentName(string _default_value_)
        {
        	if( ( __VCL_TMP_Storage__ != null ) && __VCL_TMP_Storage__.ComponentName.IsAssigned() ) { return __VCL_TMP_Storage__.ComponentName.Get(); }
        	if( Get_Own_Handle() != System.IntPtr.Zero ) { return Vcl.Imports.VCL_GetStringFromInstance_Release( Ixvotix.OpenWireStudio.LocalImports.OpenWireStudioChannel.OpenWireStudio_o_TOpenWireStudioChannel_o_GetProperty_o_ComponentName(Get_Own_Handle()) ); }
            return _default_value_;
        }
        public override void VCL_DestroyIntStorage()
        {
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Runs in every constructor after the base constructor. If other has storage but never
        /// assigned ComponentName, nothing is copied.
        /// </summary>
        void _VCL_InitMembers(IVclContainer container, OpenWireStudioChannel other)
        {
            // A channel created inside a container that holds storage gets storage too, so its
            // first writes are kept instead of sent to native code.
            if( container != null && container.Get_Has_Storage() ) { __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__(); }
            if(other != null)
            {
                if( other.__VCL_TMP_Storage__ != null )
                {
                	if( other.__VCL_TMP_Storage__.ComponentName.IsAssigned() )
                	{
                		ComponentName = other.__VCL_TMP_Storage__.ComponentName.Get();
                	}
                }
                else if( other.Get_Has_Storage() || ( other.Get_Own_Handle() != System.IntPtr.Zero ) )
                {
                		// Reads through other's getter, then writes through this setter, which
                		// picks storage or native code by this object's own state.
                		ComponentName = other.ComponentName;
                }
            }
        }
        public OpenWireStudioChannel() : base()
        { 
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }
        public OpenWireStudioChannel(IVclContainer container) : base(container)
        { 
            _VCL_InitMembers(container, null);
        }
        public OpenWireStudioChannel(IVclContainer container, string property_name) : base(container, property_name)
        { 
            _VCL_InitMembers(container, null);
        }
        public OpenWireStudioChannel(IVclContainer container, string property_name, OpenWireStudioChannel other) : base(container, property_name, other)
        { 
            _VCL_InitMembers(container, other);
        }
        public OpenWireStudioChannel(IVclContainer container, System.IntPtr handle) : base(container, handle)
        { 
            _VCL_InitMembers(container, null);
        }
        public OpenWireStudioChannel(IVclContainer container, System.IntPtr handle, OpenWireStudioChannel other) : base(container, handle, other)
        { 
            _VCL_InitMembers(container, other);
        }
        public OpenWireStudioChannel(System.IntPtr handle) : base(handle)
        { 
            _VCL_InitMembers(null, null);
        }

    }
}
