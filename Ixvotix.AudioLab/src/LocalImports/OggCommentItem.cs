/*
 * Wraps a native Ogg comment entry as a managed collection item with two string properties, Name
 * and Text. While a private temporary storage object exists, writes land in it and assigned values
 * are read from it. Once a handle exists and the storage is gone, reads and writes go straight
 * through the native accessors declared above. VCL_PopulateStorage snapshots native values into
 * storage, VCL_PopulateFromStorage pushes them back, and the constructors seed or copy state
 * through _VCL_InitMembers.
 */
using System;
using System.Drawing.Design;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Security.Permissions;
using System.ComponentModel;

using Vcl;

namespace Ixvotix.AudioLab.LocalImports
{
    internal class OggCommentItem
    {
//AudioLab.OggComments.TALOggCommentItem.Name
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern IntPtr ALOggComments_o_TALOggCommentItem_o_GetProperty_o_Name(IntPtr _Instance);
        /// <summary>
        /// Strings go out as UTF-16 pointers, while the getters return a native pointer that the
        /// class converts through Vcl.Imports.
        /// </summary>
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALOggComments_o_TALOggCommentItem_o_SetProperty_o_Name(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
//AudioLab.OggComments.TALOggCommentItem.Text
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern IntPtr ALOggComments_o_TALOggCommentItem_o_GetProperty_o_Text(IntPtr _Instance);
        [DllImport("VSAudioLabPkg260.bpl", SetLastError=true)]
        public static extern void ALOggComments_o_TALOggCommentItem_o_SetProperty_o_Text(IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);
    }
}
namespace Ixvotix.AudioLab
{
    [DescriptionAttribute("Comment item to be embedded in the Ogg compressed stream.")]
    [ToolboxItem(false)]
    public class OggCommentItem : VclCollectionItem
    {

        /// <summary>
        /// True exactly while the storage object exists, even if none of its slots is assigned.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            if( __VCL_TMP_Storage__ == null )
                return false;
            
            return true;
        }

        /// <summary>
        /// One slot per property; each slot tracks whether it was assigned, so unset values fall
        /// through to native or default reads.
        /// </summary>
        private class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<String> Name;
            public VclTmpStorage<String> Text;
        }

        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__ = null;
        
        /// <summary>
        /// Maps the native class name to this managed type in the global registry; calling the
        /// empty ____ForceInit____ makes the runtime run this static constructor.
        /// </summary>
        static OggCommentItem()
        {
            Vcl.TGlobalMap.RegisterVclName("TALOggCommentItem","Ixvotix.AudioLab.OggCommentItem");
        }
        public static void ____ForceInit____()
        {
        }
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            // Snapshots only when nothing is buffered, so values already waiting in storage are
            // not overwritten by native ones.
            if( __VCL_TMP_Storage__ == null )
            {
                var LStorage = new __T_VCL_TMP_STORAGE__();
                var LHandle = Get_Own_Handle();
                if( LHandle != IntPtr.Zero )
                {
                    // Name and Text are read while __VCL_TMP_Storage__ is still null, so these
                    // getters hit the native object; without a handle the slots stay unassigned.
                    LStorage.Name.Set(Name);
                    LStorage.Text.Set(Text);
                }
                __VCL_TMP_Storage__ = LStorage;
            }
        
            base.VCL_PopulateStorage(InvalidateHandle);
        }

        public override void VCL_PopulateFromStorage()
        {
            var LHandle = Get_Own_Handle();
            if( LHandle != IntPtr.Zero )
                if( __VCL_TMP_Storage__ != null )
                {
                    // Storage is detached before the setters run; otherwise the setters would see
                    // it and write back into storage instead of the native object.
                    var LStorage = __VCL_TMP_Storage__; __VCL_TMP_Storage__ = null;
                    if( LStorage.Name.IsAssigned() )
                        Name = LStorage.Name.Get();

                    if( LStorage.Text.IsAssigned() )
                        Text = LStorage.Text.Get();

                }
            
            base.VCL_PopulateFromStorage();
        
        }
//AudioLab.OggComments.TALOggCommentItem.Name
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design",typeof(System.Drawing.Design.UITypeEditor))]
        [Browsable(true)]
        [Description("Specifies the name of the comment.")]
        [DefaultValue("")]
        public virtual String Name
        {
            get { return __VCL_Getter_Name(""); }
            set
            {
                // With no handle, storage is created on demand. Whenever storage exists, even with
                // a live handle, the value is buffered and the native setter is skipped. For
                // example, setting Name to "Title" on a new item only fills the Name slot.
                var LHandle = Get_Own_Handle();
                if( LHandle == IntPtr.Zero )
                    if( __VCL_TMP_Storage__ == null )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Name.Set(value);
                    return;
                }
                Ixvotix.AudioLab.LocalImports.OggCommentItem.ALOggComments_o_TALOggCommentItem_o_SetProperty_o_Name(LHandle, value);
            }
        }

        /// <summary>
        /// Lookup order is: an assigned slot, then the native object, then _default_value_. Name
        /// passes an empty string, matching its DefaultValue.
        /// </summary>
        protected String __VCL_Getter_Name( String _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                if( __VCL_TMP_Storage__.Name.IsAssigned() )
                    return __VCL_TMP_Storage__.Name.Get();

            var LHandle = Get_Own_Handle();
            if( LHandle != IntPtr.Zero )
                return Vcl.Imports.VCL_GetStringFromInstance_Release(Ixvotix.AudioLab.LocalImports.OggCommentItem.ALOggComments_o_TALOggCommentItem_o_GetProperty_o_Name(LHandle));

            return _default_value_;
        }

//AudioLab.OggComments.TALOggCommentItem.Text
        [DefaultValue("")]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Specifies the text to be contained in the comment.")]
        [Editor("Ixvotix.Design.AudioLab.LocalPropertyEditor, Ixvotix.AudioLab.Design",typeof(System.Drawing.Design.UITypeEditor))]
        public virtual String Text
        {
            get { return __VCL_Getter_Text(""); }
            set
            {
                var LHandle = Get_Own_Handle();
                if( LHandle == IntPtr.Zero )
                    if( __VCL_TMP_Storage__ == null )
                        __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            
                if( __VCL_TMP_Storage__ != null )
                {
                    __VCL_TMP_Storage__.Text.Set(value);
                    return;
                }
                Ixvotix.AudioLab.LocalImports.OggCommentItem.ALOggComments_o_TALOggCommentItem_o_SetProperty_o_Text(LHandle, value);
            }
        }

        protected String __VCL_Getter_Text( String _default_value_ )
        {
            if( __VCL_TMP_Storage__ != null )
                if( __VCL_TMP_Storage__.Text.IsAssigned() )
                    return __VCL_TMP_Storage__.Text.Get();

            var LHandle = Get_Own_Handle();
            if( LHandle != IntPtr.Zero )
                return Vcl.Imports.VCL_GetStringFromInstance_Release(Ixvotix.AudioLab.LocalImports.OggCommentItem.ALOggComments_o_TALOggCommentItem_o_GetProperty_o_Text(LHandle));

            return _default_value_;
        }
        public override void VCL_DestroyIntStorage()
        {
            // Discards buffered values without pushing them to the native object, so later reads
            // fall back to native or default values.
            __VCL_TMP_Storage__ = null;
            base.VCL_DestroyIntStorage();
        }
        
        /// <summary>
        /// A container that has storage makes this item buffer too. Values from other go through
        /// this item's setters, so they land in storage or native according to this item's state.
        /// From other's storage only assigned slots are copied; otherwise both properties are read
        /// through other's getters when it has a handle or reports storage.
        /// </summary>
        void _VCL_InitMembers(IVclContainer container, OggCommentItem other)
        {
            if( container != null )
                if( container.Get_Has_Storage() )
                {
                    __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                }
            if( other != null )
                if( other.__VCL_TMP_Storage__ != null )
                {

                    if( other.__VCL_TMP_Storage__.Name.IsAssigned() )
                        Name = other.__VCL_TMP_Storage__.Name.Get();

                    if( other.__VCL_TMP_Storage__.Text.IsAssigned() )
                        Text = other.__VCL_TMP_Storage__.Text.Get();
                }
                else
                {
                    var LHandle = other.Get_Own_Handle();
                    if( other.Get_Has_Storage() || ( LHandle != IntPtr.Zero ) )
                    {
                        Name = other.Name;
                        Text = other.Text;

                    }
                }
        
        }
        public OggCommentItem() : base()
        {
            // Storage is created before _VCL_InitMembers, so a default-built item buffers its
            // values until VCL_PopulateFromStorage runs with a handle.
            __VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            _VCL_InitMembers(null, null);
        }

        public OggCommentItem(IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public OggCommentItem(IVclContainer container, String property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public OggCommentItem(IVclContainer container, String property_name, OggCommentItem other) : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        public OggCommentItem(IVclContainer container, IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public OggCommentItem(IVclContainer container, IntPtr handle, OggCommentItem other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        /// <summary>
        /// With no container and no source item, construction creates no storage, so reads go to
        /// the handle.
        /// </summary>
        public OggCommentItem(IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }
    }
}
