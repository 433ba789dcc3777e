/*
 * Wraps a native axis toolbar as a managed component that owns a managed Buttons collection. Each
 * constructor runs its base constructor, then _VCL_InitMembers, which either copies another
 * toolbar's buttons or makes a default set. Teardown, in both VCL_DestroyIntStorage and
 * __INT_Disposed, handles the buttons before the base class.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using Vcl;
using Ixvotix.PlotLab.LocalImports;



namespace Ixvotix.PlotLab
{
    [System.ComponentModel.ToolboxItem(false)]
    [Description("The toolbar area of the control axis.")]
    public class AxisToolBar :
        BasicDisplayToolBar
    {
        /// <summary>
        /// Owned wrapper for the toolbar buttons; the Buttons setter replaces it whole, and
        /// disposal releases it.
        /// </summary>
        private AxisToolBarButtons __m_VCL_Buttons;

        static AxisToolBar()
        {
            // Registers the native class name against this managed type's full name; it runs once,
            // before the type is first used.
            Vcl.TGlobalMap.RegisterVclName("TSLAxisToolBar", "Ixvotix.PlotLab.AxisToolBar");
        }
        /// <summary>
        /// Calling this empty method is enough to make the static constructor, and so the name
        /// registration, run.
        /// </summary>
        public static void ____ForceInit____()
        {
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [Browsable(true)]
        [Description("Specifies the button settings for the toolbar.")]
        [Editor("Ixvotix.Design.PlotLabBasic.LocalPropertyEditor, Ixvotix.PlotLabBasic.Design", typeof(System.Drawing.Design.UITypeEditor))]
        public virtual AxisToolBarButtons Buttons
        {
            get
            {
                return __m_VCL_Buttons;
            }
            set
            {
                // The old wrapper is kept aside so that it is removed as a child and disposed only
                // after its replacement exists.
                IDisposable Local = __m_VCL_Buttons;
                Remove_VCL_Child(__m_VCL_Buttons);
				__m_VCL_Buttons = new AxisToolBarButtons(this, "Buttons", value);
                VclProperty.DisposeElement(ref Local);
                // The setter builds its own copy from value and then disposes value, so callers
                // must not use the object they assigned afterwards.
                value.Dispose();
            }
        }
		
        public override void VCL_DestroyIntStorage()
        {
            __m_VCL_Buttons.VCL_DestroyIntStorage();
            base.VCL_DestroyIntStorage();
        }
        #region Constructor
        private void _VCL_InitMembers(IVclContainer container, AxisToolBar other)
        {
            if(other != null)
            {
                    __m_VCL_Buttons = new AxisToolBarButtons(this, "Buttons", other.Buttons);
            }
            else
            {
                    __m_VCL_Buttons = new AxisToolBarButtons(this, "Buttons");
			}
        }		
        public AxisToolBar()
        {
            _VCL_InitMembers(null, null);
        }

        public AxisToolBar(IVclContainer container) : base(container)
        {
            _VCL_InitMembers(container, null);
        }

        public AxisToolBar(IVclContainer container, string property_name) : base(container, property_name)
        {
            _VCL_InitMembers(container, null);
        }

        public AxisToolBar(IVclContainer container, string property_name, AxisToolBar other) : base(container, property_name, other)
        {
            _VCL_InitMembers(container, other);
        }

        public AxisToolBar(IVclContainer container, IntPtr handle) : base(container, handle)
        {
            _VCL_InitMembers(container, null);
        }

        public AxisToolBar(IVclContainer container, IntPtr handle, AxisToolBar other) : base(container, handle, other)
        {
            _VCL_InitMembers(container, other);
        }

        public AxisToolBar(IntPtr handle) : base(handle)
        {
            _VCL_InitMembers(null, null);
        }

        ~AxisToolBar() // override
        {
            Dispose(false);
        }
		
        protected override void __INT_Disposed(bool disposing)
        {
            // The buttons are released before the base class disposes the toolbar itself.
            VclProperty.DisposeElement(ref __m_VCL_Buttons);
            base.__INT_Disposed(disposing);
        }
        #endregion
    }
}
