/*
 * Declares three designer operations: report a modification, look up a service by type, and return
 * an IComponent.
 */
using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using System.CodeDom;

namespace Vcl
{
    public interface IVclDesigner
    {
        void OnModify();
        object GetIntService(Type serviceType);
        IComponent GetEditorComponent();
    }
}
