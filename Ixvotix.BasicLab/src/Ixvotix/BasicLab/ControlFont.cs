/*
 * Wraps the native control font so its Size appears as a managed ElementSize child that designers
 * can browse and edit. Every constructor goes through _VCL_InitMembers, which either builds an
 * empty Size or copies one from another ControlFont. Assigning Size replaces the child instead of
 * changing it in place. Storage teardown and disposal pass from this font to Size before they
 * reach the base class.
 */
using System;
using Vcl;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Drawing.Design;
using GPSimpleFont = Ixvotix.SignalLab.GPSimpleFont;
namespace Ixvotix.BasicLab
{
    namespace LocalImports
    {
        class ControlFont
        {
            /// <summary>
            /// Native getter for the font size. It takes the native instance handle and returns a
            /// pointer; SetLastError keeps the native error code readable through
            /// Marshal.GetLastWin32Error.
            /// </summary>
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULControlFont_o_GetProperty_o_Size", SetLastError=true)]
            public static extern System.IntPtr ULBasicTypes_o_TULControlFont_o_GetProperty_o_Size(System.IntPtr _Instance);
            [DllImport("VSIxvotix_VCL_BasicLab260.bpl", EntryPoint="ULBasicTypes_o_TULControlFont_o_SetProperty_o_Size", SetLastError=true)]
            public static extern void ULBasicTypes_o_TULControlFont_o_SetProperty_o_Size(System.IntPtr _Instance, System.IntPtr _Value);

        } // TULControlFont
    } // Ixvotix.BasicLab.LocalImports

    [ToolboxItem(false)]
    [Description(@"Control font properties class.")]
    public class ControlFont: GPSimpleFont
    {ElementSize __m_VCL_Size;

        /// <summary>
        /// Maps the native class name TULControlFont to this managed type in TGlobalMap; the
        /// runtime runs this once, before the type is first used.
        /// </summary>
        static ControlFont()
        {
            global::Vcl.TGlobalMap.RegisterVclName("TULControlFont", "Ixvotix.BasicLab.ControlFont");
        }
        /// <summary>
        /// The body is empty, but calling it still triggers the static constructor, so the name
        /// mapping can be registered early.
        /// </summary>
        public static void ____ForceInit____() {}

        [Description(@"Specifies the desired font size.")]
        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Visible)]
        [global::System.ComponentModel.Editor("Ixvotix.Design.BasicLab.LocalPropertyEditor, Ixvotix.BasicLab.Design", typeof(UITypeEditor))]
        [Browsable(true)]
        public virtual /* TUL */ ElementSize Size
        {
            get { return this.__m_VCL_Size; }
            set
            {
                // The caller's object is consumed: the property stores a new ElementSize built
                // from value and then disposes value. So value must be non-null and must not be
                // used after the assignment. The old element stays in e until the replacement
                // exists and is disposed only then.
                IDisposable e = this.__m_VCL_Size;
                this.Remove_VCL_Child(this.__m_VCL_Size);
                this.__m_VCL_Size = new /* TUL */ ElementSize((IVclContainer)this, (String)"Size", value);

                global::Vcl.VclProperty.DisposeElement<IDisposable>(ref e);
                value.Dispose();
            }
        }

        /// <summary>
        /// Cascades to the Size child first, so its storage is torn down together with this font's.
        /// </summary>
        public override void VCL_DestroyIntStorage()
        {
            this.__m_VCL_Size.VCL_DestroyIntStorage();

            base.VCL_DestroyIntStorage();
        }

        void _VCL_InitMembers(global::Vcl.IVclContainer container, /* TUL */ ControlFont other)
        {
            // With a source font, Size is copied from its Size; otherwise Size starts as a fresh
            // ElementSize.
            if(other != null)
            {
                this.__m_VCL_Size = new /* TUL */ ElementSize(this, "Size", other.Size);
            }

            else
            {
                this.__m_VCL_Size = new /* TUL */ ElementSize(this, "Size");
            }
        }

        public ControlFont() 
        {
        	this._VCL_InitMembers(null, null);
        }

        public ControlFont(global::Vcl.IVclContainer container) : base(container)
        {
        	this._VCL_InitMembers(container, null);
        }

        public ControlFont(global::Vcl.IVclContainer container, string property_name) : base(container, property_name)
        {
        	this._VCL_InitMembers(container, null);
        }

        public ControlFont(global::Vcl.IVclContainer container, string property_name, ControlFont other) : base(container, property_name, other)
        {
        	this._VCL_InitMembers(container, other);
        }

        public ControlFont(global::Vcl.IVclContainer container, System.IntPtr handle) : base(container, handle)
        {
        	this._VCL_InitMembers(container, null);
        }

        public ControlFont(global::Vcl.IVclContainer container, System.IntPtr handle, ControlFont other) : base(container, handle, other)
        {
        	this._VCL_InitMembers(container, other);
        }

        public ControlFont(System.IntPtr handle) : base(handle)
        {
        	this._VCL_InitMembers(null, null);
        }

        /// <summary>
        /// Finalizer path: Dispose(false) runs when the object was never disposed explicitly.
        /// </summary>
        ~ControlFont() { this.Dispose(false); }

        /// <summary>
        /// The Size child is passed by ref to DisposeElement before the base class finishes its own
        /// disposal.
        /// </summary>
        protected override void __INT_Disposed(bool disposing)
        {
            global::Vcl.VclProperty.DisposeElement<ElementSize>(ref this.__m_VCL_Size);

            base.__INT_Disposed(disposing);
        }
    } // Ixvotix.BasicLab.ControlFont
}
