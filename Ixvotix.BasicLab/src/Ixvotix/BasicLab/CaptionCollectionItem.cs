/*
 * Represents one caption in a caption collection: its text, rotation angle, font and position
 * offsets. Angle and Text are held in a temporary storage object while the native item has no
 * handle, or while storage is still active. Otherwise they are read from and written to the native
 * item directly. VCL_PopulateStorage snapshots native values into storage, and
 * VCL_PopulateFromStorage replays them once a handle exists. Font and Position are managed child
 * elements. They are replaced whole on assignment, recreated by VCLUpdate, and included in storage
 * teardown and disposal.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using ElementOffsets = Ixvotix.SignalLab.ElementOffsets;
namespace Ixvotix.BasicLab
{
    namespace LocalImports
    {
        class CaptionCollectionItem
        {
            /// <summary>
            /// Native font accessors; the font crosses the boundary as a pointer paired with the
            /// item's instance handle.
            /// </summary>
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaptionCollectionItem_o_GetProperty_o_Font", SetLastError=true)]
            public static extern System.IntPtr ULBasicTypes_o_TULCaptionCollectionItem_o_GetProperty_o_Font(System.IntPtr _Instance);
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaptionCollectionItem_o_SetProperty_o_Font", SetLastError=true)]
            public static extern void ULBasicTypes_o_TULCaptionCollectionItem_o_SetProperty_o_Font(System.IntPtr _Instance, System.IntPtr _Value);
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaptionCollectionItem_o_GetProperty_o_Position", SetLastError=true)]
            public static extern System.IntPtr ULBasicTypes_o_TULCaptionCollectionItem_o_GetProperty_o_Position(System.IntPtr _Instance);
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaptionCollectionItem_o_SetProperty_o_Position", SetLastError=true)]
            public static extern void ULBasicTypes_o_TULCaptionCollectionItem_o_SetProperty_o_Position(System.IntPtr _Instance, System.IntPtr _Value);
            /// <summary>
            /// Angle crosses the boundary as a plain float, with no pointer wrapping.
            /// </summary>
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaptionCollectionItem_o_GetProperty_o_Angle", SetLastError=true)]
            public static extern float ULBasicTypes_o_TULCaptionCollectionItem_o_GetProperty_o_Angle(System.IntPtr _Instance);
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaptionCollectionItem_o_SetProperty_o_Angle", SetLastError=true)]
            public static extern void ULBasicTypes_o_TULCaptionCollectionItem_o_SetProperty_o_Angle(System.IntPtr _Instance, float _Value);
            /// <summary>
            /// Text comes back as a pointer that __VCL_Getter_Text turns into a managed string.
            /// </summary>
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaptionCollectionItem_o_GetProperty_o_Text", SetLastError=true)]
            public static extern System.IntPtr ULBasicTypes_o_TULCaptionCollectionItem_o_GetProperty_o_Text(System.IntPtr _Instance);
            /// <summary>
            /// The managed string is marshalled as a null-terminated UTF-16 pointer for the length
            /// of the call.
            /// </summary>
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaptionCollectionItem_o_SetProperty_o_Text", SetLastError=true)]
            public static extern void ULBasicTypes_o_TULCaptionCollectionItem_o_SetProperty_o_Text(System.IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);

        } // TULCaptionCollectionItem
    } // Ixvotix.BasicLab.LocalImports

    [ToolboxItem(false)]
    [Description(@"Text caption collection item.")]
    public class CaptionCollectionItem: global::Vcl.VclCollectionItem
    {ControlFont __m_VCL_Font;
        ElementOffsets __m_VCL_Position;

        /// <summary>
        /// Registers TULCaptionCollectionItem as the native name for this type, once, before first
        /// use.
        /// </summary>
        static CaptionCollectionItem()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TULCaptionCollectionItem", "Ixvotix.BasicLab.CaptionCollectionItem");
        }
        public static void ____ForceInit____() {}

        /// <summary>
        /// Holds Angle and Text while they cannot, or should not yet, go to the native item. Each
        /// slot records whether it was assigned. Unset values therefore fall through to the native
        /// item or the default instead of being replayed as zero or empty text.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<float> Angle;
            public VclTmpStorage<string> Text;
        } // __T_VCL_TMP_STORAGE__
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        /// <summary>
        /// True exactly while the temporary storage exists. _VCL_InitMembers checks a container's
        /// answer, so an item created inside a buffering container buffers as well.
        /// </summary>
        public override bool Get_Has_Storage()
        {
            return(this.__VCL_TMP_Storage__ != null);
        }

        /// <summary>
        /// Begins buffering. Current values are snapshotted before the new storage is stored in the
        /// field, so the Angle and Text getters still read from the native item. With no handle,
        /// the storage starts empty. If storage already exists, nothing is re-read and pending
        /// values are kept.
        /// </summary>
        public override void VCL_PopulateStorage(bool InvalidateHandle)
        {
            if(this.__VCL_TMP_Storage__ == null)
            {
                __T_VCL_TMP_STORAGE__ st = new __T_VCL_TMP_STORAGE__();
                if(Get_Own_Handle() != System.IntPtr.Zero)
                {
                    st.Angle.Set(this.Angle /* override */);
                    st.Text.Set(this.Text /* override */);
                }

                this.__VCL_TMP_Storage__ = st;
            }

            // InvalidateHandle is not read here and is only passed on to the base class.
            base.VCL_PopulateStorage(InvalidateHandle);
        }

        /// <summary>
        /// Replays buffered values once a native handle exists. Without a handle, or with nothing
        /// stored, only the base class runs.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            var Temp__Handle = Get_Own_Handle();
            if((Temp__Handle != System.IntPtr.Zero)
             && (this.__VCL_TMP_Storage__ != null))
            {
                var st = this.__VCL_TMP_Storage__;
                // The field is cleared before replaying so the setters below see no storage and
                // write straight to the native item instead of buffering again. Example: Angle 45,
                // stored before the native item existed, becomes SetProperty_o_Angle(handle, 45)
                // here.
                __VCL_TMP_Storage__ = null;
                // Only assigned slots are replayed, so a Text that was never set leaves the native
                // text unchanged.
                if(st.Angle.IsAssigned())
                {
                    this.Angle = st.Angle.Get() /* override */;
                }

                if(st.Text.IsAssigned())
                {
                    this.Text = st.Text.Get() /* override */;
                }
            }

            base.VCL_PopulateFromStorage();
        }

        [Description(@"Specifies the font of the caption.")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        public virtual /* TUL */ ControlFont Font
        {
            get { return this.__m_VCL_Font; }
            set
            {
                // The caller's font is consumed: a copy becomes the new child and value is then
                // disposed. Pass a non-null font and don't use it afterwards. The previous font is
                // detached and disposed only after the replacement is built.
                IDisposable e = this.__m_VCL_Font;
                this.Remove_VCL_Child(this.__m_VCL_Font);
                this.__m_VCL_Font = new /* TUL */ ControlFont((IVclContainer)this, (String)"Font", value);

                global::Vcl.VclProperty.DisposeElement<IDisposable>(ref e);
                value.Dispose();
            }
        }

        [Description(@"Specifies the position of the text of the caption.")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        public virtual /* TUL */ ElementOffsets Position
        {
            get { return this.__m_VCL_Position; }
            set
            {
                // Same replace-and-consume sequence as Font: the old offsets are detached, a copy
                // of value takes their place, and both the old offsets and value are disposed.
                IDisposable e = this.__m_VCL_Position;
                this.Remove_VCL_Child(this.__m_VCL_Position);
                this.__m_VCL_Position = new /* TUL */ ElementOffsets((IVclContainer)this, (String)"Position", value);

                global::Vcl.VclProperty.DisposeElement<IDisposable>(ref e);
                value.Dispose();
            }
        }

        [Description(@"Specifies the angle of rotation of the text.")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        public virtual float Angle
        {
            // Reads through __VCL_Getter_Angle, with 0 as the result when neither storage nor a
            // handle can supply a value.
            get { return this.__VCL_Getter_Angle(0.0f); }
            set
            {
                // With no handle, storage is created on demand so the value is kept until the
                // native item exists. An existing storage also wins when a handle is present, as
                // between VCL_PopulateStorage and VCL_PopulateFromStorage. Only when there is no
                // storage does the value go to native code.
                if( this.Get_Own_Handle() == System.IntPtr.Zero) 
                {
                    if(this.__VCL_TMP_Storage__ == null)
                    {
                        this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                    }
                }

                if(this.__VCL_TMP_Storage__ != null)
                {
                    this.__VCL_TMP_Storage__.Angle.Set(value);
                }

                else
                {
                    LocalImports.CaptionCollectionItem.ULBasicTypes_o_TULCaptionCollectionItem_o_SetProperty_o_Angle(this.Get_Own_Handle() /* override */, value);
                }
            }
        }

        /// <summary>
        /// Precedence: an assigned stored value, then the native item, then the caller's default.
        /// Storage that exists with Angle unassigned still defers to the handle, so buffering only
        /// Text does not hide the native angle.
        /// </summary>
        protected float __VCL_Getter_Angle(float _default_value_) 
        {
            if((this.__VCL_TMP_Storage__ != null) 
             && (this.__VCL_TMP_Storage__.Angle.IsAssigned()))
            {
                return this.__VCL_TMP_Storage__.Angle.Get();
            }
            else
            {
                if( this.Get_Own_Handle() != System.IntPtr.Zero) 
                {
                    return LocalImports.CaptionCollectionItem.ULBasicTypes_o_TULCaptionCollectionItem_o_GetProperty_o_Angle(this.Get_Own_Handle() /* override */);
                }

                else
                {
                    return _default_value_;
                }
            }
        }

        [Description(@"Specifies the text of the caption.")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [DefaultValue("")]
        [Browsable(true)]
        public virtual string Text
        {
            // The empty fallback matches DefaultValue(""), so the designer does not serialize a
            // caption whose text was never set.
            get { return this.__VCL_Getter_Text(""); }
            set
            {
                // Routed exactly like Angle: buffered without a handle or while storage exists,
                // otherwise sent to the native item.
                if( this.Get_Own_Handle() == System.IntPtr.Zero) 
                {
                    if(this.__VCL_TMP_Storage__ == null)
                    {
                        this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
                    }
                }

                if(this.__VCL_TMP_Storage__ != null)
                {
                    this.__VCL_TMP_Storage__.Text.Set(value);
                }

                else
                {
                    LocalImports.CaptionCollectionItem.ULBasicTypes_o_TULCaptionCollectionItem_o_SetProperty_o_Text(this.Get_Own_Handle() /* override */, value);
                }
            }
        }

        protected string __VCL_Getter_Text(string _default_value_) 
        {
            if((this.__VCL_TMP_Storage__ != null) 
             && (this.__VCL_TMP_Storage__.Text.IsAssigned()))
            {
                return this.__VCL_TMP_Storage__.Text.Get();
            }
            else
            {
                if( this.Get_Own_Handle() != System.IntPtr.Zero) 
                {
                    // The native call returns a pointer, which VCL_GetStringFromInstance_Release
                    // converts into the managed string returned here.
                    return global::Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.CaptionCollectionItem.ULBasicTypes_o_TULCaptionCollectionItem_o_GetProperty_o_Text(this.Get_Own_Handle() /* override */));
                }

                else
                {
                    return _default_value_;
                }
            }
        }

        /// <summary>
        /// Pending Angle and Text values are discarded, not replayed. The Font and Position
        /// children are then torn down, followed by the base class.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            this.__VCL_TMP_Storage__ = null;
            this.__m_VCL_Font.VCL_DestroyIntStorage();
            this.__m_VCL_Position.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Shared by all constructors. When the container is buffering, this item buffers too, so
        /// the Angle and Text assignments below are stored instead of sent to native code.
        /// </summary>
        void _VCL_InitMembers(global::Vcl.IVclContainer container, /* TUL */ CaptionCollectionItem other)
        {
            if((container != null) 
             && container.Get_Has_Storage())
            {
                this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            // Font and Position are always copied as new children. For the scalars, only what the
            // source actually holds is copied: its assigned storage slots if it is buffering,
            // otherwise its live values if it reports storage or has a handle. A source with
            // neither leaves Angle and Text at their defaults.
            if(other != null)
            {
                this.__m_VCL_Font = new /* TUL */ ControlFont(this, "Font", other.Font);
                this.__m_VCL_Position = new /* TUL */ ElementOffsets(this, "Position", other.Position);
                if(other.__VCL_TMP_Storage__ != null)
                {
                    if(other.__VCL_TMP_Storage__.Angle.IsAssigned())
                    {
                        // Assigned through the setter, so the value lands in this item's storage
                        // or native item according to this item's own state, not the source's.
                        this.Angle = other.__VCL_TMP_Storage__.Angle.Get();
                    }

                    if(other.__VCL_TMP_Storage__.Text.IsAssigned())
                    {
                        this.Text = other.__VCL_TMP_Storage__.Text.Get();
                    }
                }

                else
                if(other.Get_Has_Storage()
                || (other.Get_Own_Handle() != System.IntPtr.Zero))
                {
                    this.Angle = other.Angle;
                    this.Text = other.Text;
                }
            }

            else
            {
                this.__m_VCL_Font = new /* TUL */ ControlFont(this, "Font");
                this.__m_VCL_Position = new /* TUL */ ElementOffsets(this, "Position");
            }
        }

        /// <summary>
        /// A standalone item always starts buffering, so Get_Has_Storage reports true from
        /// construction on, and Angle and Text are held until VCL_PopulateFromStorage replays them.
        /// </summary>
        public CaptionCollectionItem() 
        {
            this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        	this._VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Buffers only if the container does, as decided in _VCL_InitMembers.
        /// </summary>
        public CaptionCollectionItem(global::Vcl.IVclContainer container) : base(container)
        {
        	this._VCL_InitMembers(container, null);
        }

        public CaptionCollectionItem(global::Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        	this._VCL_InitMembers(container, null);
        }

        public CaptionCollectionItem(global::Vcl.IVclContainer container, string property_name, CaptionCollectionItem other) : base(container, property_name, other)
        {
        	this._VCL_InitMembers(container, other);
        }

        public CaptionCollectionItem(global::Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        	this._VCL_InitMembers(container, null);
        }

        public CaptionCollectionItem(global::Vcl.IVclContainer container, System.IntPtr handle, CaptionCollectionItem other) : base(container, handle, other)
        {
        	this._VCL_InitMembers(container, other);
        }

        /// <summary>
        /// No container is passed along, so this item never takes buffering from one and starts
        /// with empty Font and Position.
        /// </summary>
        public CaptionCollectionItem(System.IntPtr handle) : base(handle)
        {
        	this._VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Finalizer path, reached only when Dispose was never called.
        /// </summary>
        ~CaptionCollectionItem() { this.Dispose(false); }

        /// <summary>
        /// Font and Position are each released by reference before base disposal.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            global::Vcl.VclProperty.DisposeElement<ControlFont>(ref this.__m_VCL_Font);
            global::Vcl.VclProperty.DisposeElement<ElementOffsets>(ref this.__m_VCL_Position);

            base.__INT_Disposed(disposing);
        }

        /// <summary>
        /// After the base update, Font and Position are replaced by fresh children built with the
        /// constructor that copies nothing, so no state carries over from the old wrappers. The old
        /// wrappers go to DisposeElement, so re-read Font or Position after this call instead of
        /// keeping earlier references.
        /// </summary>
        public override void VCLUpdate()
        {
            base.VCLUpdate();

            {
                IDisposable ob = this.__m_VCL_Font;
                this.Remove_VCL_Child(this.__m_VCL_Font);
                this.__m_VCL_Font = new /* TUL */ ControlFont((IVclContainer)this, (String)"Font");

                global::Vcl.VclProperty.DisposeElement<IDisposable>(ref ob);
            }

            {
                IDisposable ob = this.__m_VCL_Position;
                this.Remove_VCL_Child(this.__m_VCL_Position);
                this.__m_VCL_Position = new /* TUL */ ElementOffsets((IVclContainer)this, (String)"Position");

                global::Vcl.VclProperty.DisposeElement<IDisposable>(ref ob);
            }
        }
    } // Ixvotix.BasicLab.CaptionCollectionItem
}
