/*
 * Wraps the native caption of a data-display component. It adds position offsets, a collection of
 * additional captions, a rotation angle and its own text on top of the font handled by
 * ControlText. Angle and Text follow a buffer-or-pass-through scheme: while there is no native
 * handle or storage is active, values sit in temporary storage. VCL_PopulateFromStorage writes
 * them to the native caption once it exists, and VCL_PopulateStorage captures native values back
 * into storage. Position and AdditionalCaptions are child elements that are replaced whole on
 * assignment and included in teardown and disposal.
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
        class Caption
        {
            /// <summary>
            /// Native position accessors; the offsets object crosses the boundary as a pointer tied
            /// to the caption's instance handle.
            /// </summary>
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaption_o_GetProperty_o_Position", SetLastError=true)]
            public static extern System.IntPtr ULBasicTypes_o_TULCaption_o_GetProperty_o_Position(System.IntPtr _Instance);
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaption_o_SetProperty_o_Position", SetLastError=true)]
            public static extern void ULBasicTypes_o_TULCaption_o_SetProperty_o_Position(System.IntPtr _Instance, System.IntPtr _Value);
            /// <summary>
            /// AdditionalCaptions travels as a pointer to the native collection in both directions.
            /// </summary>
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaption_o_GetProperty_o_AdditionalCaptions", SetLastError=true)]
            public static extern System.IntPtr ULBasicTypes_o_TULCaption_o_GetProperty_o_AdditionalCaptions(System.IntPtr _Instance);
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaption_o_SetProperty_o_AdditionalCaptions", SetLastError=true)]
            public static extern void ULBasicTypes_o_TULCaption_o_SetProperty_o_AdditionalCaptions(System.IntPtr _Instance, System.IntPtr _Value);
            /// <summary>
            /// Angle is passed by value as a float, with no pointer wrapping.
            /// </summary>
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaption_o_GetProperty_o_Angle", SetLastError=true)]
            public static extern float ULBasicTypes_o_TULCaption_o_GetProperty_o_Angle(System.IntPtr _Instance);
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaption_o_SetProperty_o_Angle", SetLastError=true)]
            public static extern void ULBasicTypes_o_TULCaption_o_SetProperty_o_Angle(System.IntPtr _Instance, float _Value);
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaption_o_GetProperty_o_Text", SetLastError=true)]
            public static extern System.IntPtr ULBasicTypes_o_TULCaption_o_GetProperty_o_Text(System.IntPtr _Instance);
            /// <summary>
            /// Text is marshalled as a null-terminated UTF-16 pointer that exists only during the
            /// call.
            /// </summary>
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULCaption_o_SetProperty_o_Text", SetLastError=true)]
            public static extern void ULBasicTypes_o_TULCaption_o_SetProperty_o_Text(System.IntPtr _Instance, [MarshalAs(UnmanagedType.LPWStr)] string _Value);

        } // TULCaption
    } // Ixvotix.BasicLab.LocalImports

    [Description(@"Control caption properties class.")]
    [ToolboxItem(false)]
    public class Caption: ControlText
    {ElementOffsets __m_VCL_Position;
        CaptionCollection __m_VCL_AdditionalCaptions;

        /// <summary>
        /// Registers TULCaption as the native name for this type in TGlobalMap, once per type.
        /// </summary>
        static Caption()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TULCaption", "Ixvotix.BasicLab.Caption");
        }
        public static void ____ForceInit____() {}

        /// <summary>
        /// Caption keeps its own Angle and Text slots, separate from any state in its base classes.
        /// Get_Has_Storage below reports only on this object. A slot that was never assigned is
        /// skipped on replay and on reads.
        /// </summary>
        class __T_VCL_TMP_STORAGE__
        {
            public VclTmpStorage<float> Angle;
            public VclTmpStorage<string> Text;
        } // __T_VCL_TMP_STORAGE__
        __T_VCL_TMP_STORAGE__ __VCL_TMP_Storage__;

        public override bool Get_Has_Storage()
        {
            return(this.__VCL_TMP_Storage__ != null);
        }

        /// <summary>
        /// Snapshots before the field is set, so the getters read native values instead of the
        /// empty new storage. Example: a native angle of 90 is captured as the stored Angle 90.
        /// Existing storage is left untouched, keeping any pending assignments.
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

            base.VCL_PopulateStorage(InvalidateHandle);
        }

        /// <summary>
        /// Replays buffered values only when a handle exists and storage is present; in every other
        /// case only the base class runs.
        /// </summary>
        public override void VCL_PopulateFromStorage()
        {
            var Temp__Handle = Get_Own_Handle();
            if((Temp__Handle != System.IntPtr.Zero)
             && (this.__VCL_TMP_Storage__ != null))
            {
                var st = this.__VCL_TMP_Storage__;
                // Clearing the field first makes the setters below bypass storage and call native
                // code, instead of storing the same values again.
                __VCL_TMP_Storage__ = null;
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

        [Browsable(true)]
        [Description(@"Specifies the desired position of the caption.")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        public virtual /* TUL */ ElementOffsets Position
        {
            get { return this.__m_VCL_Position; }
            set
            {
                // Consumes value: a copy under the name "Position" replaces the old child, and
                // then value is disposed. Pass a non-null object and don't reuse it. The old
                // offsets are disposed only after the replacement exists.
                IDisposable e = this.__m_VCL_Position;
                this.Remove_VCL_Child(this.__m_VCL_Position);
                this.__m_VCL_Position = new /* TUL */ ElementOffsets((IVclContainer)this, (String)"Position", value);

                global::Vcl.VclProperty.DisposeElement<IDisposable>(ref e);
                value.Dispose();
            }
        }

        /// <summary>
        /// Content visibility makes the designer serialize the captions inside the collection
        /// instead of assigning a new collection object.
        /// </summary>
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Content)]
        [Description(@"Specifies the desired additional captions.")]
        [Browsable(true)]
        public virtual /* TUL */ CaptionCollection AdditionalCaptions
        {
            get { return this.__m_VCL_AdditionalCaptions; }
            set
            {
                // The assigned collection is copied into a new CaptionCollection and then
                // disposed, so captions added to it afterwards are not seen by this caption. The
                // old collection is detached and disposed after the copy exists.
                IDisposable e = this.__m_VCL_AdditionalCaptions;
                this.Remove_VCL_Child(this.__m_VCL_AdditionalCaptions);
                this.__m_VCL_AdditionalCaptions = new /* TUL */ CaptionCollection((IVclContainer)this, (String)"AdditionalCaptions", value);

                global::Vcl.VclProperty.DisposeElement<IDisposable>(ref e);
                value.Dispose();
            }
        }

        /// <summary>
        /// The 0 default matches the getter's 0.0f fallback, so an angle that was never set is not
        /// written out by the designer.
        /// </summary>
        [Browsable(true)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [Description(@"Specifies the angle of rotation of the text.")]
        [DefaultValue(0f)]
        public virtual float Angle
        {
            get { return this.__VCL_Getter_Angle(0.0f); }
            set
            {
                // Without a handle, storage is created on demand. Whenever storage exists, even
                // with a handle, the value is buffered. Only with no storage does it go straight
                // to the native caption.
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
                    LocalImports.Caption.ULBasicTypes_o_TULCaption_o_SetProperty_o_Angle(this.Get_Own_Handle() /* override */, value);
                }
            }
        }

        /// <summary>
        /// Precedence: assigned stored value, then native caption, then default. Example: before
        /// creation, setting Angle to 30 makes this return 30. With nothing set and no handle it
        /// returns 0. Storage that holds only Text still reads Angle from the handle.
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
                    return LocalImports.Caption.ULBasicTypes_o_TULCaption_o_GetProperty_o_Angle(this.Get_Own_Handle() /* override */);
                }

                else
                {
                    return _default_value_;
                }
            }
        }

        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [Description(@"Specifies the desired text of the caption.")]
        [DefaultValue("")]
        [Browsable(true)]
        public virtual string Text
        {
            // The empty fallback matches DefaultValue(""), so unset text is not serialized.
            get { return this.__VCL_Getter_Text(""); }
            set
            {
                // Same routing as Angle: buffered without a handle or while storage exists,
                // otherwise sent to the native caption.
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
                    LocalImports.Caption.ULBasicTypes_o_TULCaption_o_SetProperty_o_Text(this.Get_Own_Handle() /* override */, value);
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
                    // The returned pointer goes to VCL_GetStringFromInstance_Release, which
                    // produces the managed string.
                    return global::Vcl.Imports.VCL_GetStringFromInstance_Release(LocalImports.Caption.ULBasicTypes_o_TULCaption_o_GetProperty_o_Text(this.Get_Own_Handle() /* override */));
                }

                else
                {
                    return _default_value_;
                }
            }
        }


        /// <summary>
        /// Pending Angle and Text are dropped, not replayed. The Position and AdditionalCaptions
        /// children are torn down next, then the base class.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            this.__VCL_TMP_Storage__ = null;
            this.__m_VCL_Position.VCL_DestroyIntStorage();
            this.__m_VCL_AdditionalCaptions.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }

        /// <summary>
        /// Runs after the ControlText constructor has set up Font. A buffering container makes this
        /// caption buffer as well, so the Angle and Text assignments below are stored instead of
        /// sent to native code.
        /// </summary>
        void _VCL_InitMembers(global::Vcl.IVclContainer container, /* TUL */ Caption other)
        {
            if((container != null) 
             && container.Get_Has_Storage())
            {
                this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
            }

            if(other != null)
            {
                this.__m_VCL_Position = new /* TUL */ ElementOffsets(this, "Position", other.Position);
                this.__m_VCL_AdditionalCaptions = new /* TUL */ CaptionCollection(this, "AdditionalCaptions", other.AdditionalCaptions);
                // Position and AdditionalCaptions are copied as new children. For the scalars,
                // only what the source holds is copied: assigned storage slots while it buffers,
                // otherwise live values if it reports storage or has a handle. With neither, Angle
                // and Text keep their defaults.
                if(other.__VCL_TMP_Storage__ != null)
                {
                    if(other.__VCL_TMP_Storage__.Angle.IsAssigned())
                    {
                        this.Angle = other.__VCL_TMP_Storage__.Angle.Get();
                    }

                    if(other.__VCL_TMP_Storage__.Text.IsAssigned())
                    {
                        // Goes through the setter, so this caption's own buffering state decides
                        // where the copied text ends up.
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
                this.__m_VCL_Position = new /* TUL */ ElementOffsets((IVclContainer)this, (String)"Position");
                this.__m_VCL_AdditionalCaptions = new /* TUL */ CaptionCollection((IVclContainer)this, (String)"AdditionalCaptions");
            }
        }

        /// <summary>
        /// ControlText's parameterless constructor runs first. Storage is then created before the
        /// members, so Get_Has_Storage is true from the start and values set before a native
        /// caption exists are held.
        /// </summary>
        public Caption() 
        {
            this.__VCL_TMP_Storage__ = new __T_VCL_TMP_STORAGE__();
        	this._VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Buffers only if the container does; see _VCL_InitMembers.
        /// </summary>
        public Caption(global::Vcl.IVclContainer container) : base(container)
        {
        	this._VCL_InitMembers(container, null);
        }

        public Caption(global::Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        	this._VCL_InitMembers(container, null);
        }

        public Caption(global::Vcl.IVclContainer container, string property_name, Caption other) : base(container, property_name, other)
        {
        	this._VCL_InitMembers(container, other);
        }

        public Caption(global::Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        	this._VCL_InitMembers(container, null);
        }

        public Caption(global::Vcl.IVclContainer container, System.IntPtr handle, Caption other) : base(container, handle, other)
        {
        	this._VCL_InitMembers(container, other);
        }

        /// <summary>
        /// With no container there is nothing to take buffering from, and Position and
        /// AdditionalCaptions start empty.
        /// </summary>
        public Caption(System.IntPtr handle) : base(handle)
        {
        	this._VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Finalizer path, reached only when Dispose was never called.
        /// </summary>
        ~Caption() { this.Dispose(false); }

        /// <summary>
        /// Releases Position and then AdditionalCaptions by reference, before ControlText disposes
        /// Font in the base call.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            global::Vcl.VclProperty.DisposeElement<ElementOffsets>(ref this.__m_VCL_Position);
            global::Vcl.VclProperty.DisposeElement<CaptionCollection>(ref this.__m_VCL_AdditionalCaptions);

            base.__INT_Disposed(disposing);
        }
    } // Ixvotix.BasicLab.Caption
}
