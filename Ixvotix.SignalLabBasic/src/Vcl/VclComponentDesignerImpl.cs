/*
 * Lets a form designer drive the native component editor behind an IVclContainer component. The
 * editor handle is created on first need by GetEditorProxy and cached; GetVerbs, OnExecute and
 * DoDefaultAction all go through it and release it only on dispose. Native commands run with the
 * designer's dialog owner window set as the native application handle. Proxy notifications flow
 * into DesignerNotify, which either marks the design modified or runs a property's UITypeEditor.
 */
using System;
using Vcl.Native;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel.Design;
using System.Drawing.Design;
using System.ComponentModel;
using VclDesignerEvent = Vcl.VclDesignerProxy.VclDesignerEvent;
using VclDesignerEventArgs = Vcl.VclDesignerProxy.VclDesignerEventArgs;

namespace Vcl
{
    public class VclComponentDesignerImpl : IDisposable
    {

        #region Construction/Destruction
        /// <summary>
        /// Every instance takes one proxy reference here, and dispose releases it, so the count
        /// stays balanced.
        /// </summary>
        public VclComponentDesignerImpl(IVclDesigner aOwner)
        {
            m_Owner = aOwner;

            DesignerProxy = VclDesignerProxy.AddReff();
            DesignerProxy.Notify += new VclDesignerEvent(DesignerNotify);

        }

        ~VclComponentDesignerImpl()
        {
            Dispose(false);
        }

        #endregion

        #region Dispose Pattern Implementation
        public void Dispose()
        {
            Dispose(true);
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Detaching works with a fresh delegate because delegates compare equal on target and
        /// method.
        /// </summary>
        protected virtual void __INT_Disposed(bool disposing)
        {

            DesignerProxy.Notify -= new VclDesignerEvent(DesignerNotify);
            DesignerProxy = null;
            if (m_EditorHandle != 0)
            {
                Access.VCL_Delete(m_EditorHandle);
                m_EditorHandle = 0;
            }

            ExecuteArray = null;
            VclDesignerProxy.RemoveReff();

        }

        protected virtual void Dispose(bool disposing)
        {
            // The flag makes cleanup run once, so RemoveReff is not called twice when both Dispose
            // and the finalizer run.
            if (!m_Disosed)
            {
                m_Disosed = true;
                __INT_Disposed(disposing);
            }
        }

        #endregion

        #region Events
        private void DesignerNotify(object _sender, VclDesignerEventArgs e)
        {
            if (e.Action == DialogConsts.dnModified)
            {
                m_Owner.OnModify();
                return;
            }

            // Only events whose Instance equals the current editor component's own handle are
            // handled; others for different components are ignored.
            if (e.Action == DialogConsts.dnShowPropertyDialog)
            {
                IComponent AComponent = m_Owner.GetEditorComponent();
                if (AComponent == null)
                    return;

                IVclContainer AVclContainer = (IVclContainer)AComponent;
                if (AVclContainer.Get_Own_Handle() == e.Instance)
                {

                    // The context, built from the event's text, serves both as the type descriptor
                    // context and as the service provider passed to EditValue.
                    ITypeDescriptorContext AContext = new DesignerContext(this, AComponent.Site.Container, AComponent, e.Text);

                    UITypeEditor AEditor = (UITypeEditor)AContext.PropertyDescriptor.GetEditor(typeof(UITypeEditor));

                    object AObject = AContext.PropertyDescriptor.GetValue(AContext.Instance);
                    Type ValueType = AContext.PropertyDescriptor.PropertyType;

                    object value = AEditor.EditValue(AContext, AContext, AObject);
                    // The edited value is written back only when the property type's full name is
                    // System.Drawing.Image; for other types the result of EditValue is not stored
                    // here.
                    if (ValueType.FullName == "System.Drawing.Image")
                        AContext.PropertyDescriptor.SetValue(AContext.Instance, value);
                }
            }
        }

        #endregion

        #region Virtual Methods

        public virtual void OnModify()
        {
            m_Owner.OnModify();
        }

        /// <summary>
        /// Requests for IWindowsFormsEditorService are answered with a VclWindowService around the
        /// owner's IUIService; every other service type goes to the owner.
        /// </summary>
        public virtual object GetIntService(Type serviceType)
        {

            if (typeof(IWindowsFormsEditorService) == serviceType)
            {
                
                IUIService AUIService = (IUIService)m_Owner.GetIntService(typeof(IUIService));

                return new VclWindowService(AUIService, this);
            }

            return m_Owner.GetIntService(serviceType);
        }

        #endregion

        #region File Private Methods
        /// <summary>
        /// Lazily fetches the native editor once; zero means none. If the container's own handle is
        /// still zero, nothing is cached and the next call tries again.
        /// </summary>
        private bool  GetEditorProxy()
        {
            if (m_EditorHandle == 0)
            {
                
                IVclContainer AVclContainer = (IVclContainer)m_Owner.GetEditorComponent();

                nint AHandle = AVclContainer.Get_Own_Handle();
                if (AHandle != 0)
                    m_EditorHandle = Access.VCL_GetComponentEditor(AHandle);
            }

            return m_EditorHandle != 0;

        }

        #endregion


        #region Public Methods
        public virtual void OnExecute(int index)
        {
            if (!GetEditorProxy())
                return;

            // The dialog owner window is set as the native application handle only when an
            // IUIService exists, so native dialogs open over the designer.
            IUIService AUIService = (IUIService)m_Owner.GetIntService(typeof(IUIService));


            int AAHandle = Access.VCL_GetApplicationHandle();
            if (AUIService != null)
                Access.VCL_SetApplicationHandle((Int32)AUIService.GetDialogOwnerWindow().Handle);

            Access.VCL_ComponetEditorExecuteVerb(m_EditorHandle, index);

            if (AUIService != null)
                Access.VCL_SetApplicationHandle(AAHandle);

  
        }

        public bool DoDefaultAction()
        {
            if (GetEditorProxy())
            {
                IUIService AUIService = (IUIService)m_Owner.GetIntService(typeof(IUIService));


                int AAHandle = Access.VCL_GetApplicationHandle();
                if (AUIService != null)
                    Access.VCL_SetApplicationHandle((Int32)AUIService.GetDialogOwnerWindow().Handle);

                // Returns true only when an editor exists and the native edit reports success;
                // otherwise false.
                bool Result = Access.VCL_ComponetEditorEdit(m_EditorHandle);

                if (AUIService != null)
                    Access.VCL_SetApplicationHandle(AAHandle);

                if (Result)
                    return true;
            }

            return false;
        }

        public DesignerVerbCollection GetVerbs()
        {
            DesignerVerbCollection AVerbs = new DesignerVerbCollection();

            if (GetEditorProxy())
            {
                // Each verb keeps its native index, so a count of 3 yields verbs 0, 1 and 2 in
                // native order.
                int AVerbCount = Access.VCL_ComponetEditorGetVerbCount(m_EditorHandle);
                ExecuteArray = new VclDesignerVerbItem[AVerbCount];
                for (int i = 0; i < AVerbCount; ++i)
                {
                    VclDesignerVerbItem AVerbItem = new VclDesignerVerbItem(this, i);


                    AVerbs.Add(new DesignerVerb(Access.VCL_ComponetEditorGetVerb(m_EditorHandle, i), new EventHandler(AVerbItem.OnExecute)));
                }
            }

            return AVerbs;
        }
        #endregion

        #region Fields

        private IVclDesigner m_Owner;

        /// <summary>
        /// Zero means no native editor yet; a non-zero value is deleted with VCL_Delete on dispose.
        /// </summary>
        protected nint m_EditorHandle = 0;
        private VclDesignerProxy DesignerProxy = null;
        private VclDesignerVerbItem[] ExecuteArray = null;

        bool m_Disosed = false;
        #endregion
    }
}
