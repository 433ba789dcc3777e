/*
 * Wraps the native control text object and exposes its font as a managed ControlFont child, giving
 * the chain text, font, size. All constructors go through _VCL_InitMembers, which creates a fresh
 * Font or copies the Font of another ControlText. Assigning Font replaces the child. Storage
 * teardown and disposal pass from this object to Font before the base class.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
namespace Ixvotix.BasicLab
{
    namespace LocalImports
    {
        class ControlText
        {
            /// <summary>
            /// Native getter for the text's font; takes the instance handle and returns a pointer
            /// to the native font.
            /// </summary>
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULControlText_o_GetProperty_o_Font", SetLastError=true)]
            public static extern System.IntPtr ULBasicTypes_o_TULControlText_o_GetProperty_o_Font(System.IntPtr _Instance);
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULControlText_o_SetProperty_o_Font", SetLastError=true)]
            public static extern void ULBasicTypes_o_TULControlText_o_SetProperty_o_Font(System.IntPtr _Instance, System.IntPtr _Value);

        } // TULControlText
    } // Ixvotix.BasicLab.LocalImports

    [Description(@"Control text properties class.")]
    [ToolboxItem(false)]
    public class ControlText: BasicControlProperty
    {ControlFont __m_VCL_Font;

        /// <summary>
        /// Registers TULControlText as the native name of this managed type in TGlobalMap, once per
        /// type.
        /// </summary>
        static ControlText()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TULControlText", "Ixvotix.BasicLab.ControlText");
        }
        /// <summary>
        /// The empty body still forces the static constructor to run, so the mapping above can be
        /// registered on demand.
        /// </summary>
        public static void ____ForceInit____() {}

        [Browsable(true)]
        [Description(@"Specifies the desired Font to be used for the text.")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        public virtual /* TUL */ ControlFont Font
        {
            get { return this.__m_VCL_Font; }
            set
            {
                // The caller's font is consumed: a new ControlFont is built from value under the
                // name "Font", and then value is disposed. So value must be non-null and must not
                // be reused. The old font is detached and disposed only after the replacement
                // exists.
                IDisposable e = this.__m_VCL_Font;
                this.Remove_VCL_Child(this.__m_VCL_Font);
                this.__m_VCL_Font = new /* TUL */ ControlFont((IVclContainer)this, (String)"Font", value);

                global::Vcl.VclProperty.DisposeElement<IDisposable>(ref e);
                value.Dispose();
            }
        }

        /// <summary>
        /// Font's storage is torn down before the base class handles its own.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            this.__m_VCL_Font.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }

        void _VCL_InitMembers(global::Vcl.IVclContainer container, /* TUL */ ControlText other)
        {
            // Copy construction duplicates the source's Font as a new child; every other path
            // starts from an empty ControlFont.
            if(other != null)
            {
                this.__m_VCL_Font = new /* TUL */ ControlFont(this, "Font", other.Font);
            }

            else
            {
                this.__m_VCL_Font = new /* TUL */ ControlFont(this, "Font");
            }
        }

        public ControlText() 
        {
        	this._VCL_InitMembers(null, null);
        }

        public ControlText(global::Vcl.IVclContainer container) : base(container)
        {
        	this._VCL_InitMembers(container, null);
        }

        public ControlText(global::Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        	this._VCL_InitMembers(container, null);
        }

        public ControlText(global::Vcl.IVclContainer container, string property_name, ControlText other) : base(container, property_name, other)
        {
        	this._VCL_InitMembers(container, other);
        }

        public ControlText(global::Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        	this._VCL_InitMembers(container, null);
        }

        public ControlText(global::Vcl.IVclContainer container, System.IntPtr handle, ControlText other) : base(container, handle, other)
        {
        	this._VCL_InitMembers(container, other);
        }

        public ControlText(System.IntPtr handle) : base(handle)
        {
        	this._VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Finalizer path, reached only when Dispose was never called.
        /// </summary>
        ~ControlText() { this.Dispose(false); }

        /// <summary>
        /// The Font child is released by reference before base disposal runs.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            global::Vcl.VclProperty.DisposeElement<ControlFont>(ref this.__m_VCL_Font);

            base.__INT_Disposed(disposing);
        }
    } // Ixvotix.BasicLab.ControlText
}
